/*
 * Names the six comparisons IEquality.Check can apply to two values.
 */
namespace WelbeVel.Common.Api
{
    public enum EqualityOperator
    {
        EQUAL,
        NOT_EQUAL,
        GREATER_THAN,
        LESS_THAN,
        GREATER_THAN_OR_EQUAL,
        LESS_THAN_OR_EQUAL
    }
}
