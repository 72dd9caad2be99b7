/*
 * Builds conditions with ConditionBuilder comparing 12 against 5, then checks both the bare Check
 * result and that ConditionResult runs the true or false branch, given either as lambdas or as
 * ICommand objects.
 */
using WelbeVel.Common.Api;
using WelbeVel.Common.Impl;
using Xunit;

namespace WelbeVel.Common.Tests
{
    public class ConditionTests
    {
        /// <summary>
        /// Counts how many times Execute ran, so a test can tell which branch fired and that it
        /// fired only once.
        /// </summary>
        private class CountingCommand : ICommand
        {
            public int Count { get; private set; }

            public void Execute()
            {
                Count++;
            }
        }

        [Fact]
        public void BuiltConditionComparesItsValues()
        {
            Assert.True(new ConditionBuilder().WithEquality(EqualityOperator.GREATER_THAN, 12, 5).Build().Check());
            Assert.False(new ConditionBuilder().WithEquality(EqualityOperator.LESS_THAN, 12, 5).Build().Check());
        }

        [Theory]
        [InlineData(EqualityOperator.GREATER_THAN, "true")]
        [InlineData(EqualityOperator.LESS_THAN, "false")]
        public void ResultRunsTheMatchingAction(EqualityOperator type, string expected)
        {
            ICondition condition = new ConditionBuilder().WithEquality(type, 12, 5).Build();
            // Starts as null, so a branch that never ran leaves the assertion failing instead of
            // passing by default.
            string ran = null;

            new ConditionResult().Result(condition, () => ran = "true", () => ran = "false");

            Assert.Equal(expected, ran);
        }

        [Theory]
        [InlineData(EqualityOperator.GREATER_THAN, 1, 0)]
        [InlineData(EqualityOperator.LESS_THAN, 0, 1)]
        public void ResultExecutesTheMatchingCommand(EqualityOperator type, int trueCount, int falseCount)
        {
            ICondition condition = new ConditionBuilder().WithEquality(type, 12, 5).Build();
            CountingCommand isTrue = new CountingCommand();
            CountingCommand isFalse = new CountingCommand();

            // GREATER_THAN makes 12 > 5 true, which expects counts 1 and 0; LESS_THAN makes it
            // false, which expects 0 and 1.
            new ConditionResult().Result(condition, isTrue, isFalse);

            Assert.Equal(trueCount, isTrue.Count);
            Assert.Equal(falseCount, isFalse.Count);
        }
    }
}
