/*
 * Runs every EqualityOperator over a greater pair of strings and an equal pair of doubles, then
 * shows an operator value outside the enum falling back to an equality test.
 */
using WelbeVel.Common.Api;
using WelbeVel.Common.Impl;
using Xunit;

namespace WelbeVel.Common.Tests
{
    public class EqualityComparerTests
    {
        [Theory]
        [InlineData(EqualityOperator.EQUAL, false, true)]
        [InlineData(EqualityOperator.NOT_EQUAL, true, false)]
        [InlineData(EqualityOperator.GREATER_THAN, true, false)]
        [InlineData(EqualityOperator.LESS_THAN, false, false)]
        [InlineData(EqualityOperator.GREATER_THAN_OR_EQUAL, true, true)]
        [InlineData(EqualityOperator.LESS_THAN_OR_EQUAL, false, true)]
        public void CheckAppliesEachOperator(EqualityOperator type, bool whenGreater, bool whenEqual)
        {
            IEquality equality = new EqualityComparer();

            // "b" sorts after "a", so whenGreater is each operator's result for a larger first
            // value; for example, LESS_THAN gives false.
            Assert.Equal(whenGreater, equality.Check(type, "b", "a"));
            Assert.Equal(whenEqual, equality.Check(type, 3.5, 3.5));
        }

        [Fact]
        public void CheckComparesForEqualityOnAnOperatorOutsideTheEnum()
        {
            IEquality equality = new EqualityComparer();

            // 99 names no member, and the expectations treat it like EQUAL: 5 against 5 is true.
            Assert.True(equality.Check((EqualityOperator)99, 5, 5));
            Assert.False(equality.Check((EqualityOperator)99, 12, 5));
        }
    }
}
