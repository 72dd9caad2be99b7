/*
 * Builds an ICondition that compares two ints under a chosen EqualityOperator. The builder owns
 * one Condition<int> wired to an EqualityComparer, and WithEquality writes the operator and both
 * operands into it. Build hands out that same object, whose Check defers to the comparer.
 */
using System;
using WelbeVel.Common.Api;

namespace WelbeVel.Common.Impl
{
    public class ConditionBuilder : IBuilder
    {
        private IEquality               _equality;

        private Condition<int>          _condition;

        public ConditionBuilder()
        {
            _equality = new EqualityComparer();
            _condition = new Condition<int>(_equality);
        }

        /// <summary>
        /// Mutates the single shared condition and returns the builder for chaining, so a condition
        /// already returned by Build sees the new values too.
        /// </summary>
        public ConditionBuilder WithEquality(EqualityOperator type, int value1, int value2)
        {
            _condition.SetType(type);
            _condition.SetValue1(value1);
            _condition.SetValue2(value2);
            return this;
        }

        /// <summary>
        /// Returns the same instance on every call. Before any WithEquality, it holds the enum's
        /// default operator and 0 for both operands.
        /// </summary>
        public ICondition Build()
        {
            return _condition;
        }
    }

    public class Condition<T> : ICondition where T : IComparable
    {
        private IEquality           _equality;

        private EqualityOperator    _type;
        private T                   _value1;
        private T                   _value2;

        public Condition(IEquality equality)
        {
            _equality = equality;
        }

        public void SetType(EqualityOperator type)
        {
            _type = type;
        }

        public void SetValue1(T value1)
        {
            _value1 = value1;
        }

        public void SetValue2(T value2)
        {
            _value2 = value2;
        }

        public bool Check()
        {
            return _equality.Check(_type, _value1, _value2);
        }
    }
}
