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

    /// <summary>
    /// Base for both directions of translation; each subclass implements the same primitive steps
    /// over either instruction words or formula text.
    /// </summary>
    internal abstract class ICodeInterpretator
    {
        #region Enumerations

        public enum EAction : byte
        {
            /// <summary>
            /// Values are 5-bit fields; 0x1F and 0x00 both terminate a program.
            /// </summary>
            eNoAction       = 0x1F,
            eEndOperation   = 0x00,
            eMoveToReg      = 0x01,
            eMoveRegToMem   = 0x02,
            eNegation       = 0x03,
            eBitwiseOr      = 0x04,
            eBitwiseAnd     = 0x05,
            eBitwiseXor     = 0x06
        }

        public enum EData : byte
        {
            eNoData             = 0x00,
            /// <summary>
            /// Local memory (the temporary stack) sits at 7, between the cycle memory and frequency
            /// status codes.
            /// </summary>
            eMemoryLocal        = 0x07,
            eSysStatusGlobal    = 0x01,
            eSysStatusError     = 0x02,
            eSysStatusWarning   = 0x03,
            eMemorySetPC        = 0x04,
            eMemoryGlobal       = 0x05,
            eMemoryCycle        = 0x06,
            eStatusFrequency    = 0x08,
            eStatusVariable     = 0x09,
            ecnTestPoint        = 0x0A,
            ecnTestStability    = 0x0B,
            ecnTestJumpFlag     = 0x0C,
            ecnTestJumpActive   = 0x0D,
            ecnTestTrend        = 0x0E
        }
        #endregion Enumerations

        #region Methods

        protected abstract void PullFromMemory();
        
        protected abstract void PushToMemory();

        protected abstract void MoveToReg();

        protected abstract void Assign();

        protected abstract void BitwiseOr();

        protected abstract void BitwiseXor();

        protected abstract void BitwiseAnd();

        protected abstract void Negate();

        #endregion Methods
    }

    internal abstract class ICodeGenerator : ICodeInterpretator, IVisitor
    {
        #region Methods

        public virtual void Visit(UnaryExpression expression)
        {
            // A lone variable operand first needs a move-to-register instruction to hold it.
            if (typeof(Variable) == expression.Operand.GetType())
                MoveToReg();
            expression.Operand.Accept(this);
            switch (expression.Operation)
            {
                case UnaryExpression.EOperation.eNegation:
                    Negate();
                    break;
                default:
                    break;
            }
        }

        public virtual void Visit(BinaryExpression expression)
        {
            bool isLeftOperandVar = typeof(Variable) == expression.LeftOperand.GetType();
            bool isRightOperandVar = typeof(Variable) == expression.RightOperand.GetType();
            // With two variables the left one loads the register, the operator instruction
            // follows, and the right one becomes its operand.
            if (isLeftOperandVar && isRightOperandVar)
                MoveToReg();              
            // Right variable: the left side is computed first and the right variable becomes the
            // operand of the operator, which is how an assignment target is encoded.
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
                // Right side is compound, so it is evaluated first into the register.
                expression.RightOperand.Accept(this);
                if (isLeftOperandVar)
                {
                    switch (expression.Operation)
                    {
                        case BinaryExpression.EOperation.eAssign:
                            // Assignment needs a variable on the right, so it is rejected.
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
                    // Both sides compound: the right result is saved to local memory, the left
                    // evaluated, then the operator takes the saved slot as its operand.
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
                    // Must follow the operator so the pop writes the slot into that operator's
                    // operand field.
                    PullFromMemory();
                }
            }
        }

        /// <summary>
        /// Variables emit nothing by default; subclasses encode them.
        /// </summary>
        public virtual void Visit(Variable variable)
        {
        }

        #endregion Methods
    }
}
