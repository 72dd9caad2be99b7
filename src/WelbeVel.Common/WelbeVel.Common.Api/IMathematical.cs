/*
 * Declares arithmetic over a type parameter: four direct operations plus Calculate, which picks
 * one of them by MathematicalOperator, beside an empty non-generic interface.
 */
namespace WelbeVel.Common.Api
{
    public interface IMathematical
    {
    }

    public interface IMathematical<T>
    {
        T Add(T value1, T value2);

        T Subtract(T value1, T value2);

        T Multiply(T value1, T value2);

        T Divide(T value1, T value2);

        T Calculate(MathematicalOperator type, T value1, T value2);
    }
}
