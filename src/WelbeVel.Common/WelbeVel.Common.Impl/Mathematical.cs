/*
 * Supplies add, subtract, multiply and divide for int, float, double and byte through explicit
 * IMathematical<T> implementations, so callers reach them only through an IMathematical<T>
 * reference. Each type's Calculate picks the operation from a MathematicalOperator. It repeats the
 * arithmetic inline instead of calling the named methods, so a change to one must be made in both.
 * The class holds no state.
 */
using WelbeVel.Common.Api;

namespace WelbeVel.Common.Impl
{
    public sealed class Mathematical : IMathematical, IMathematical<int>, IMathematical<float>, IMathematical<double>, IMathematical<byte>
    {        
        #region IMathematical<int>
        int IMathematical<int>.Add(int value1, int value2)
        {
            // In the default unchecked context, int overflow wraps without an error: int.MaxValue
            // + 1 gives int.MinValue.
            return value1 + value2;
        }

        int IMathematical<int>.Subtract(int value1, int value2)
        {
            return value1 - value2;
        }

        int IMathematical<int>.Multiply(int value1, int value2)
        {
            return value1 * value2;
        }

        int IMathematical<int>.Divide(int value1, int value2)
        {
            // Integer division truncates toward zero, so -7 / 2 is -3, and a zero divisor throws
            // DivideByZeroException.
            return value1 / value2;
        }
        
        int IMathematical<int>.Calculate(MathematicalOperator type, int value1, int value2)
        {
            switch (type)
            {
                case MathematicalOperator.ADD:
                    return value1 + value2;
                case MathematicalOperator.DIVIDE:
                    return value1 / value2;
                case MathematicalOperator.MULTIPLY:
                    return value1 * value2;
                case MathematicalOperator.SUBTRACT:
                    return value1 - value2;
                // Any operator outside the four named cases adds rather than throwing, and the
                // float, double and byte versions do the same.
                default:
                    return value1 + value2;
            }
        }        
        #endregion

        #region IMathematical<float>
        float IMathematical<float>.Add(float value1, float value2)
        {
            return value1 + value2;
        }

        float IMathematical<float>.Subtract(float value1, float value2)
        {
            return value1 - value2;
        }

        float IMathematical<float>.Multiply(float value1, float value2)
        {
            return value1 * value2;
        }

        float IMathematical<float>.Divide(float value1, float value2)
        {
            // Floating-point division never throws: 1f / 0f is positive infinity and 0f / 0f is
            // NaN. The double version behaves the same way.
            return value1 / value2;
        }

        float IMathematical<float>.Calculate(MathematicalOperator type, float value1, float value2)
        {
            switch (type)
            {
                case MathematicalOperator.ADD:
                    return value1 + value2;
                case MathematicalOperator.DIVIDE:
                    return value1 / value2;
                case MathematicalOperator.MULTIPLY:
                    return value1 * value2;
                case MathematicalOperator.SUBTRACT:
                    return value1 - value2;
                default:
                    return value1 + value2;
            }
        }
        #endregion

        #region IMathematical<double>
        double IMathematical<double>.Add(double value1, double value2)
        {
            return value1 + value2;
        }

        double IMathematical<double>.Subtract(double value1, double value2)
        {
            return value1 - value2;
        }

        double IMathematical<double>.Multiply(double value1, double value2)
        {
            return value1 * value2;
        }

        double IMathematical<double>.Divide(double value1, double value2)
        {
            return value1 / value2;
        }

        double IMathematical<double>.Calculate(MathematicalOperator type, double value1, double value2)
        {
            switch (type)
            {
                case MathematicalOperator.ADD:
                    return value1 + value2;
                case MathematicalOperator.DIVIDE:
                    return value1 / value2;
                case MathematicalOperator.MULTIPLY:
                    return value1 * value2;
                case MathematicalOperator.SUBTRACT:
                    return value1 - value2;
                default:
                    return value1 + value2;
            }
        }
        #endregion

        #region IMathematical<byte>
        /// <summary>
        /// Byte operands are promoted to int, and the cast keeps the low 8 bits, so results wrap
        /// modulo 256: 200 + 100 = 300 becomes 44.
        /// </summary>
        byte IMathematical<byte>.Add(byte value1, byte value2)
        {
            return (byte)(value1 + value2);
        }

        byte IMathematical<byte>.Subtract(byte value1, byte value2)
        {
            // A negative difference wraps as well: 3 - 5 = -2 becomes 254.
            return (byte)(value1 - value2);
        }

        byte IMathematical<byte>.Multiply(byte value1, byte value2)
        {
            // Products wrap the same way: 20 * 20 = 400 becomes 144.
            return (byte)(value1 * value2);
        }

        byte IMathematical<byte>.Divide(byte value1, byte value2)
        {
            // A quotient of two bytes always fits in a byte, but a zero divisor still throws
            // DivideByZeroException.
            return (byte)(value1 / value2);
        }

        byte IMathematical<byte>.Calculate(MathematicalOperator type, byte value1, byte value2)
        {
            // Every branch follows the same promotion and truncation rules as the named byte
            // methods above.
            switch (type)
            {
                case MathematicalOperator.ADD:
                    return (byte)(value1 + value2);
                case MathematicalOperator.DIVIDE:
                    return (byte)(value1 / value2);
                case MathematicalOperator.MULTIPLY:
                    return (byte)(value1 * value2);
                case MathematicalOperator.SUBTRACT:
                    return (byte)(value1 - value2);
                default:
                    return (byte)(value1 + value2);
            }
        }
        #endregion
    }
}
