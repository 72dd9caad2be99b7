/*
 * Declares per-type bitwise Not, Or, And and Xor, beside an empty non-generic interface.
 */
namespace WelbeVel.Common.Api
{
    public interface IBitwise
    {
    }

    public interface IBitwise<T>
    {
        T Not(T value);

        T Or(T value1, T value2);

        T And(T value1, T value2);

        T Xor(T value1, T value2);
    }
}
