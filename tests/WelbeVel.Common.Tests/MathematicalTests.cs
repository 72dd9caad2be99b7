/*
 * Exercises Mathematical through its generic interfaces for int, double, float and byte, covering
 * how Calculate picks an operator, its fallback to addition for an unknown operator, byte
 * wraparound and integer division by zero.
 */
using System;
using WelbeVel.Common.Api;
using WelbeVel.Common.Impl;
using Xunit;

namespace WelbeVel.Common.Tests
{
    public class MathematicalTests
    {
        [Fact]
        public void CalculateAppliesEachOperator()
        {
            IMathematical<int> mathematical = new Mathematical();

            Assert.Equal(17, mathematical.Calculate(MathematicalOperator.ADD, 12, 5));
            Assert.Equal(7, mathematical.Calculate(MathematicalOperator.SUBTRACT, 12, 5));
            Assert.Equal(60, mathematical.Calculate(MathematicalOperator.MULTIPLY, 12, 5));
            // Integer division truncates, so 12 / 5 gives 2, not 2.4.
            Assert.Equal(2, mathematical.Calculate(MathematicalOperator.DIVIDE, 12, 5));
            Assert.Equal(2.5, ((IMathematical<double>)mathematical).Divide(5, 2));
            Assert.Equal(1.5f, ((IMathematical<float>)mathematical).Subtract(4, 2.5f));
        }

        [Fact]
        public void CalculateAddsOnAnOperatorOutsideTheEnum()
        {
            IMathematical<int> mathematical = new Mathematical();

            // 99 matches no operator, and the expected 17 is 12 + 5.
            Assert.Equal(17, mathematical.Calculate((MathematicalOperator)99, 12, 5));
        }

        [Fact]
        public void ByteArithmeticWraps()
        {
            IMathematical<byte> mathematical = new Mathematical();

            // Byte results wrap modulo 256: 250 + 10 = 260 - 256 = 4, 0 - 1 = 255, and 20 * 15 =
            // 300 - 256 = 44.
            Assert.Equal((byte)4, mathematical.Add(250, 10));
            Assert.Equal((byte)255, mathematical.Subtract(0, 1));
            Assert.Equal((byte)44, mathematical.Calculate(MathematicalOperator.MULTIPLY, 20, 15));
        }

        [Fact]
        public void IntDivideByZeroThrows()
        {
            IMathematical<int> mathematical = new Mathematical();

            Assert.Throws<DivideByZeroException>(() => mathematical.Divide(1, 0));
        }
    }
}
