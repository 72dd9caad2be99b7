/*
 * Calls the condition's Check exactly once and then runs only the matching callback, given either
 * as delegates or as ICommand objects.
 */
using System;
using WelbeVel.Common.Api;

namespace WelbeVel.Common.Impl
{
    public class ConditionResult : IConditionResult
    {
        public void Result(ICondition condition, Action isTrue, Action isFalse)
        {
            Action result = condition.Check() ? isTrue : isFalse;
            result();
        }

        public void Result(ICondition condition, ICommand isTrue, ICommand isFalse)
        {
            ICommand command = condition.Check() ? isTrue : isFalse;
            command.Execute();
        }
    }
}
