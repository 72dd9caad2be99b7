/*
 * Declares a parameterless Execute action, which the tests pass to ConditionResult as a branch.
 */
namespace WelbeVel.Common.Api
{
    public interface ICommand
    {
        void Execute();
    }
}
