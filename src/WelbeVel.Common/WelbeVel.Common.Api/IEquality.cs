/*
 * Declares a comparison of two IComparable values chosen by an EqualityOperator.
 */
using System;

namespace WelbeVel.Common.Api
{
    public interface IEquality
    {
        bool Check<T>(EqualityOperator type, T value1, T value2) where T : IComparable;
    }
}
