/*
 * Parses two integers from the command line and prints the results of running them through the
 * bitwise, arithmetic, comparison and condition helpers, ending with a built condition that picks
 * one of two console actions.
 */
using System;
using WelbeVel.Common.Api;
using WelbeVel.Common.Impl;

namespace WelbeVel.Common.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Both arguments must be present and parse as int, since int.Parse throws otherwise
            // and nothing is printed.
            int value1 = int.Parse(args[0]);
            int value2 = int.Parse(args[1]);

            IBitwise<int> bitwise = new Bitwise();
            Console.WriteLine($"Bitwise: {value1} And {value2} = {bitwise.And(value1, value2)}, Or = {bitwise.Or(value1, value2)}, Xor = {bitwise.Xor(value1, value2)}");

            IMathematical<int> mathematical = new Mathematical();
            Console.WriteLine($"Mathematical: {value1} + {value2} = {mathematical.Calculate(MathematicalOperator.ADD, value1, value2)}, "
                + $"- = {mathematical.Calculate(MathematicalOperator.SUBTRACT, value1, value2)}, "
                + $"* = {mathematical.Calculate(MathematicalOperator.MULTIPLY, value1, value2)}, "
                + $"/ = {mathematical.Calculate(MathematicalOperator.DIVIDE, value1, value2)}");

            IEquality equality = new EqualityComparer();
            Console.WriteLine($"Equality: {value1} > {value2} is {equality.Check(EqualityOperator.GREATER_THAN, value1, value2)}");

            // The comparison is held in the built condition and checked inside Result, which the
            // tests show running only the action that matches the outcome.
            ICondition condition = new ConditionBuilder().WithEquality(EqualityOperator.GREATER_THAN, value1, value2).Build();
            new ConditionResult().Result(condition,
                () => Console.WriteLine($"Condition: {value1} > {value2}, the true action ran"),
                () => Console.WriteLine($"Condition: {value1} <= {value2}, the false action ran"));
        }
    }
}
