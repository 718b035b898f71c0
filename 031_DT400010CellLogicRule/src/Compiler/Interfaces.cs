/*
 * Declares the visitor contract over the expression tree and ICodeGenerator, which turns a tree
 * into an ordered sequence of abstract actions. The walk keeps one working register, and a
 * variable operand is attached to the action emitted just before it, so the order is always action
 * first, then operand. When both operands of a binary node are compound, the right result is saved
 * with PushToMemory, the left is computed, and PullFromMemory supplies the saved value to the
 * operation. Subclasses such as InstructionCodeGen decide how each action is recorded.
 */
using System;

using DT400_010_CellLogicRule.Properties;

namespace DT400_010_CellLogicRule.Compiler
{
    public interface IVisitor
    {
        #region Methods

        void Visit(UnaryExpression expression);

        void Visit(BinaryExpression expression);

        void Visit(Variable variable);
        #endregion Methods
    }

    internal abstract class ICodeGenerator : ICodeInterpretator, IVisitor
    {
        #region Methods

        public virtual void Visit(UnaryExpression expression)
        {
            // A variable operand needs a MoveToReg word to land in, while a compound operand emits
            // its own first instruction. The check compares exact types, so subclasses of Variable
            // do not count as variables.
            if (typeof(Variable) == expression.Operand.GetType())
                MoveToReg();
            expression.Operand.Accept(this);
            switch (expression.Operation)
            {
                case UnaryExpression.EOperation.eNegation:
                    // Negate follows the operand, so it applies to the value already in the
                    // register.
                    Negate();
                    break;
                default:
                    break;
            }
        }

        public virtual void Visit(BinaryExpression expression)
        {
            // Each of the four operand combinations produces a different action order. Assignment
            // is allowed only when the right operand, the target, is a variable.
            bool isLeftOperandVar = typeof(Variable) == expression.LeftOperand.GetType();
            bool isRightOperandVar = typeof(Variable) == expression.RightOperand.GetType();
            // With two variables, MoveToReg opens the word that the left variable will fill.
            if (isLeftOperandVar && isRightOperandVar)
                MoveToReg();              
            // Right is a variable: compute the left side, emit the operation, then let the right
            // variable become its operand, so a & b gives MoveToReg a, And b. For assignment, that
            // right variable is the store target.
            if (isRightOperandVar)
            {   
                expression.LeftOperand.Accept(this);
                switch (expression.Operation)
                {
                    case BinaryExpression.EOperation.eAssign:
                        Assign();
                        break;
                    case BinaryExpression.EOperation.eBitwiseOr:
                        BitwiseOr();
                        break;
                    case BinaryExpression.EOperation.eBitwiseXor:
                        BitwiseXor();
                        break;
                    case BinaryExpression.EOperation.eBitwiseAnd:
                        BitwiseAnd();
                        break;
                    default:
                        break;
                }
                expression.RightOperand.Accept(this);
            }
            else
            {
                expression.RightOperand.Accept(this);
                if (isLeftOperandVar)
                {
                    switch (expression.Operation)
                    {
                        case BinaryExpression.EOperation.eAssign:
                            throw new ArgumentException(Resources.AssignError);
                        case BinaryExpression.EOperation.eBitwiseOr:
                            BitwiseOr();
                            expression.LeftOperand.Accept(this);
                            break;
                        case BinaryExpression.EOperation.eBitwiseXor:
                            BitwiseXor();
                            expression.LeftOperand.Accept(this);
                            break;
                        case BinaryExpression.EOperation.eBitwiseAnd:
                            BitwiseAnd();
                            expression.LeftOperand.Accept(this);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    PushToMemory();
                    expression.LeftOperand.Accept(this);
                    switch (expression.Operation)
                    {
                        case BinaryExpression.EOperation.eAssign:
                            throw new ArgumentException(Resources.AssignError);
                        case BinaryExpression.EOperation.eBitwiseOr:
                            BitwiseOr();
                            break;
                        case BinaryExpression.EOperation.eBitwiseXor:
                            BitwiseXor();
                            break;
                        case BinaryExpression.EOperation.eBitwiseAnd:
                            BitwiseAnd();
                            break;
                        default:
                            break;
                    }
                    PullFromMemory();
                }
            }
        }

        /// <summary>
        /// Leaves produce no action in the base walk; a subclass that records operands, such as
        /// InstructionCodeGen, overrides this.
        /// </summary>
        public virtual void Visit(Variable variable)
        {
        }

        #endregion Methods
    }
}
