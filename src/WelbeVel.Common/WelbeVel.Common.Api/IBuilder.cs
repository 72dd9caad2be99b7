/*
 * Declares an empty interface, so implementing it adds no members to a type.
 */
namespace WelbeVel.Common.Api
{
    public interface IBuilder
    {
    }
}
