/*
 * Checks Bitwise through its IBitwise interfaces: the int operations on fixed inputs, then Not on
 * several widths to show each result stays within its own type.
 */
using WelbeVel.Common.Api;
using WelbeVel.Common.Impl;
using Xunit;

namespace WelbeVel.Common.Tests
{
    public class BitwiseTests
    {
        [Fact]
        public void IntOperationsWorkThroughTheInterface()
        {
            IBitwise<int> bitwise = new Bitwise();

            // 12 is 1100 and 5 is 0101, giving And 0100 = 4, Or 1101 = 13 and Xor 1001 = 9.
            Assert.Equal(4, bitwise.And(12, 5));
            Assert.Equal(13, bitwise.Or(12, 5));
            Assert.Equal(9, bitwise.Xor(12, 5));
            // In two's complement ~x equals -x - 1, so ~12 = -13.
            Assert.Equal(-13, bitwise.Not(12));
        }

        [Fact]
        public void NotKeepsEachTypesWidthAndSign()
        {
            Bitwise bitwise = new Bitwise();

            Assert.False(((IBitwise<bool>)bitwise).Not(true));
            Assert.Equal((byte)0xF0, ((IBitwise<byte>)bitwise).Not(0x0F));
            Assert.Equal((sbyte)-1, ((IBitwise<sbyte>)bitwise).Not(0));
            Assert.Equal(uint.MaxValue, ((IBitwise<uint>)bitwise).Not(0u));
            Assert.Equal(-1L, ((IBitwise<long>)bitwise).Not(0L));
            Assert.Equal(ulong.MaxValue, ((IBitwise<ulong>)bitwise).Not(0UL));
        }
    }
}
