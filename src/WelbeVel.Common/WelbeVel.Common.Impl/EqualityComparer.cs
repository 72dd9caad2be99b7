/*
 * Compares two IComparable values of one type by the sign of value1.CompareTo(value2). Check maps
 * an EqualityOperator onto the matching comparison.
 */
using System;
using WelbeVel.Common.Api;

namespace WelbeVel.Common.Impl
{
    public class EqualityComparer : IEquality
    {        
        public bool Equal<T>(T value1, T value2) where T : IComparable
        {
            // Only the sign of CompareTo matters, not its magnitude. A null value1 of a reference
            // type throws NullReferenceException here and in every comparison below.
            return value1.CompareTo(value2) == 0;
        }

        public bool NotEqual<T>(T value1, T value2) where T : IComparable
        {
            return value1.CompareTo(value2) != 0;
        }

        public bool GreaterThan<T>(T value1, T value2) where T : IComparable
        {
            return value1.CompareTo(value2) > 0;
        }

        public bool LessThan<T>(T value1, T value2) where T : IComparable
        {
            return value1.CompareTo(value2) < 0;
        }


        public bool GreaterThanOrEqual<T>(T value1, T value2) where T : IComparable
        {
            return value1.CompareTo(value2) >= 0;
        }

        public bool LessThanOrEqual<T>(T value1, T value2) where T : IComparable
        {
            return value1.CompareTo(value2) <= 0;
        }

        public bool Check<T>(EqualityOperator type, T value1, T value2) where T : IComparable
        {
            // Example: Check(GREATER_THAN, 5, 3) goes to GreaterThan, where 5.CompareTo(3) is
            // positive, so it returns true.
            switch (type)
            {
                case EqualityOperator.EQUAL:
                    return Equal(value1, value2);
                case EqualityOperator.NOT_EQUAL:
                    return NotEqual(value1, value2);
                case EqualityOperator.GREATER_THAN:
                    return GreaterThan(value1, value2);
                case EqualityOperator.LESS_THAN:
                    return LessThan(value1, value2);
                case EqualityOperator.GREATER_THAN_OR_EQUAL:
                    return GreaterThanOrEqual(value1, value2);
                case EqualityOperator.LESS_THAN_OR_EQUAL:
                    return LessThanOrEqual(value1, value2);
            }

            // An operator value outside the six cases, such as an integer cast to the enum, falls
            // back to equality rather than throwing.
            return Equal(value1, value2);
        }
    }
}
