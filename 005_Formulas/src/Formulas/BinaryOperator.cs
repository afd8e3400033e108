/*
 * Base for two-operand formula tokens. Each subclass evaluates a two-element operands array in
 * ApplyBinary and passes strict on to the value conversion, while this class exposes one shared
 * instance per operator as a static field.
 */
using System;

namespace Formulas
{
    // Binary operators
    internal abstract class BinaryOperator : FormulaToken
    {
        public abstract object ApplyBinary(object[] operands, bool strict);
        protected BinaryOperator()
        {
        }
        /// <summary>
        /// Each field holds a single instance created during static initialization. Their
        /// precedences span 0 for the comparisons up to 9 for Range.
        /// </summary>
        public static BinaryOperator Range = new RangeOperator();
        public static BinaryOperator ListSeparator = new ListSeparatorOperator();
        public static BinaryOperator Whitespace = new WhitespaceOperator();
        public static BinaryOperator Add = new AddOperator();
        public static BinaryOperator Power = new PowerOperator();
        public static BinaryOperator Multiply = new MultiplyOperator();
        public static BinaryOperator Divide = new DivideOperator();
        public static BinaryOperator Subtract = new SubtractOperator();
        public static BinaryOperator Concat = new ConcatOperator();
        public static BinaryOperator Equal = new EqualOperator();
        public static BinaryOperator NotEqual = new NotEqualOperator();
        public static BinaryOperator Greater = new GreaterThanOperator();
        public static BinaryOperator Less = new LessThanOperator();
        public static BinaryOperator GreaterOrEqual = new GreaterOrEqualOperator();
        public static BinaryOperator LessOrEqual = new LessOrEqualOperator();
    }
}
