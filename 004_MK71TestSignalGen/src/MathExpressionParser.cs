/*
 * Parses a formula in one variable T, built from numbers, +, -, *, /, brackets, SIN and COS, into
 * a tree of Node objects, and evaluates that tree for a given value of T. Parse cleans up the text
 * and hands it to Parse1. Each ParseN level either splits the text at its operator or passes it
 * down to the next level, so lower levels bind tighter. Calc on the root recurses through
 * Operation and Function nodes down to Value and Parameter leaves, passing the same argument
 * everywhere. Malformed text raises ParseException.
 */
using System;

namespace MK71TestSignal_Gen
{
    abstract class MathExpressionParser
    {
        /// <summary>
        /// Lowest level. Empty text becomes 0, which lets a leading minus such as "-3" parse as 0 -
        /// 3. Anything else must be one number that double.TryParse accepts under the current
        /// culture, or a ParseException is thrown.
        /// </summary>
        private static Node Parse6(string S)
        {
            double dD;
            if (S.Length == 0)
            {
                return new Value(0);
            }
            else
            {
                if (double.TryParse(S, out dD))
                {
                    return new Value(dD);
                }
                else
                {
                    throw new ParseException("Неизвестная конструкция '" + S + "'.");
                }
            }
        }
        /// <summary>
        /// Because Parse uppercases the text, both t and T arrive here as "T" and become the
        /// variable leaf; anything else is tried as a number.
        /// </summary>
        private static Node Parse5(string S)
        {
            if (S == "T")
                return new Parameter();
            else
                return Parse6(S);
        }
        private static Node Parse4(string S)
        {
            if (S.Length == 0)
            {
                return Parse6(S);
            }
            else
            {
                // A group is unwrapped only when the text both starts and ends with a bracket, so
                // "(T+1)" is reparsed from the top level as T+1.
                if ((S[0] == '(') && (S[S.Length - 1] == ')'))
                {
                    return Parse1(S.Substring(1, S.Length - 2));
                }
                else
                {
                    return Parse5(S);
                }
            }
        }
        private static Node Parse3(string S)
        {
            // The function name must be at the very start of the text. The rest, e.g. "(T*2)" in
            // "SIN(T*2)", goes to Parse4, so the argument is expected to be bracketed or a single
            // term.
            if (S.IndexOf("SIN") == 0)
            {
                return new Function(Function.TFunctionType.ftSin, Parse4(S.Substring(3, S.Length - 3)));
            }
            else
            {
                if (S.IndexOf("COS") == 0)
                {
                    return new Function(Function.TFunctionType.ftCos, Parse4(S.Substring(3, S.Length - 3)));
                }
                else
                {
                    return Parse4(S);
                }
            }
        }
        /// <summary>
        /// Handles * and / the way Parse1 handles + and -, splitting at the rightmost one outside
        /// brackets. So "8/4/2" becomes (8/4)/2, which is 1; the right side is always a single
        /// factor for Parse3.
        /// </summary>
        private static Node Parse2(string S)
        {
            int n = 0;
            for (int i = S.Length - 1; i >= 0; i--)
            {
                switch (S[i])
                {
                    case '(':
                        // Scanning right to left, ')' opens a level and '(' closes one, so a '('
                        // with no ')' to its right drives n below zero.
                        if (--n < 0)
                        {
                            throw (new ParseException("Для открывающей скобки не найдена закрывающая."));
                        }
                        break;
                    case ')':
                        ++n;
                        break;
                    case '*':
                        if (n == 0)
                        {
                            return new Operation(Operation.TOperationType.otMultiplier, Parse2(S.Substring(0, i)), Parse3(S.Substring(i + 1, S.Length - i - 1)));
                        }
                        break;
                    case '/':
                        if (n == 0)
                        {
                            return new Operation(Operation.TOperationType.otDivider, Parse2(S.Substring(0, i)), Parse3(S.Substring(i + 1, S.Length - i - 1)));
                        }
                        break;
                }
            }
            // A positive count here means some ')' was never matched by a '('.
            if (n != 0)
                throw new ParseException("Для закрывающей скобки не найдена открывающая.");
            return Parse3(S);
        }
        /// <summary>
        /// Top level for + and -. Splitting at the rightmost operator outside brackets makes them
        /// left-associative: "5-2-1" becomes Parse1("5-2") minus Parse2("1"), which is 2. Likewise
        /// "2*T+1" splits at '+' into 2*T and 1, so Calc(3) gives 7.
        /// </summary>
        private static Node Parse1(string S)
        {
            int n = 0;
            for (int i = S.Length - 1; i >= 0; i--)
            {

                switch (S[i])
                {
                    case '(':
                        if (--n < 0)
                        {
                            throw (new ParseException("Для открывающей скобки не найдена закрывающая."));
                        }
                        break;
                    case ')':
                        ++n;
                        break;
                    case '+':
                        if (n == 0)
                        {
                            return new Operation(Operation.TOperationType.otPlus, Parse1(S.Substring(0, i)), Parse2(S.Substring(i + 1, S.Length - i - 1)));
                        }
                        break;
                    case '-':
                        // A minus right after * or / is a sign, not a subtraction. So "2*-3" is
                        // left for Parse2 to split at '*', and "-3" then reaches double.TryParse
                        // as one number.
                        if (n == 0 && (i == 0 || (S[i - 1] != '*' && S[i - 1] != '/')))
                        {
                            return new Operation(Operation.TOperationType.otMinus, Parse1(S.Substring(0, i)), Parse2(S.Substring(i + 1, S.Length - i - 1)));
                        }
                        break;
                }
            }
            if (n != 0)
                throw new ParseException("Для закрывающей скобки не найдена открывающая.");
            return Parse2(S);
        }
        public static Node Parse(string S)
        {
            // Spaces are removed and the text is uppercased before parsing, so "sin( t )" and
            // "SIN(T)" give the same tree.
            return Parse1(S.Replace(" ", "").ToUpper());
        }
    }

    /// <summary>
    /// Base of the expression tree: Calc evaluates the subtree for the given value of the variable.
    /// </summary>
    abstract class Node
    {
        public abstract double Calc(double Param);
    }

    class Operation : Node
    {
        public enum TOperationType { otPlus, otMinus, otMultiplier, otDivider }

        private TOperationType operationType;
        private Node left;
        private Node right;

        public Operation(TOperationType OperationType, Node Left, Node Right)
        {
            operationType = OperationType;
            left = Left;
            right = Right;
        }

        /// <summary>
        /// Both children get the same argument. Division follows double rules, so dividing by zero
        /// yields infinity or NaN rather than an exception.
        /// </summary>
        public override double Calc(double Param)
        {
            switch (operationType)
            {
                case TOperationType.otPlus:
                    return left.Calc(Param) + right.Calc(Param);
                case TOperationType.otMinus:
                    return left.Calc(Param) - right.Calc(Param);
                case TOperationType.otMultiplier:
                    return left.Calc(Param) * right.Calc(Param);
                case TOperationType.otDivider:
                    return left.Calc(Param) / right.Calc(Param);
                default:
                    throw (new System.Exception("Неизвестный тип операции"));
            }
        }
    }

    class Function : Node
    {
        public enum TFunctionType { ftSin, ftCos}

        private TFunctionType functionType;
        private Node operand;

        public Function(TFunctionType FunctionType, Node Operand)
        {
            functionType = FunctionType;
            operand = Operand;
        }

        /// <summary>
        /// Math.Sin and Math.Cos take their argument in radians.
        /// </summary>
        public override double Calc(double Param)
        {
            switch (functionType)
            {
                case TFunctionType.ftSin:
                    return Math.Sin(operand.Calc(Param));
                case TFunctionType.ftCos:
                    return Math.Cos(operand.Calc(Param));
                default:
                    throw (new System.Exception("Неизвестный тип функции"));
            }
        }
    }

    /// <summary>
    /// Raised by the parser for text it cannot read and for unbalanced brackets.
    /// </summary>
    class ParseException : System.Exception
    {
        public ParseException(string message)
            : base(message)
        {
        }
    }

    class Value : Node
    {
        private double val;

        public Value(double Val)
        {
            val = Val;
        }

        /// <summary>
        /// Constant leaf: the argument is ignored.
        /// </summary>
        public override double Calc(double Param)
        {
            return val;
        }
    }

    class Parameter : Node
    {
        /// <summary>
        /// Variable leaf: returns the argument passed down from the root's Calc.
        /// </summary>
        public override double Calc(double Param)
        {
            return Param;
        }
    }
}
