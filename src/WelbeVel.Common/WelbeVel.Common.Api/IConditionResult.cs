/*
 * Declares an interface that has no members of its own.
 */
namespace WelbeVel.Common.Api
{
    public interface IConditionResult
    {
    }
}
