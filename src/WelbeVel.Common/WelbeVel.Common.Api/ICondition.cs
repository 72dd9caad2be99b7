/*
 * Declares a condition that reports its outcome as a bool through Check.
 */
namespace WelbeVel.Common.Api
{
    public interface ICondition
    {
        bool Check();
    }
}
