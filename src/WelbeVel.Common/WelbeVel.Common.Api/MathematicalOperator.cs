/*
 * Names the four arithmetic operations that Calculate can choose between.
 */
namespace WelbeVel.Common.Api
{
    public enum MathematicalOperator
    {
        ADD,
        SUBTRACT,
        MULTIPLY,
        DIVIDE
    }
}
