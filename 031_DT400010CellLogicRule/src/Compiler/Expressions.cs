/*
 * Defines the expression tree the compiler works on: Variable leaves, plus UnaryExpression and
 * BinaryExpression nodes built from an operation code and child expressions. Each node's Accept
 * calls the IVisitor overload for its own type, so a visitor such as ICodeGenerator can walk the
 * tree without type tests on the nodes. Constructors store their arguments without checks.
 */
namespace DT400_010_CellLogicRule.Compiler
{
    public abstract class Expression
    {
        #region Methods

        /// <summary>
        /// Implementations must call the visitor overload matching their own type; this double
        /// dispatch is what lets ICodeGenerator choose the encoding for each node.
        /// </summary>
        public abstract void Accept(IVisitor visitor);

        #endregion Methods

        #region Constructors

        protected Expression()
        {
        }

        #endregion Constructors
    }

    public class UnaryExpression : Expression
    {
        #region Nested Types

        /// <summary>
        /// Negation is the only member, and ICodeGenerator's switch ignores any other value.
        /// </summary>
        public enum EOperation : byte
        {
            eNegation = 0
        }

        #endregion Nested Types
        #region Properties

        public EOperation Operation
        {
            get { return (m_Operation); }
        }

        public virtual Expression Operand
        {
            get { return (m_Operand); }
        }

        #endregion Properties

        #region Methods

        public override void Accept(IVisitor visitor)
        {
            visitor.Visit(this);
        }

        public UnaryExpression(EOperation operation, Expression operand)
        {
            m_Operation = operation;
            m_Operand = operand;
        }

        #endregion Methods
        #region Fields

        private readonly EOperation m_Operation;
        private Expression m_Operand;

        #endregion Fields
    }

    public class BinaryExpression : Expression
    {
        #region Nested Types

        public enum EOperation : byte
        {
            eAssign = 0,
            eBitwiseOr,
            eBitwiseXor,
            eBitwiseAnd
        }

        #endregion Nested Types
        #region Properties

        public EOperation Operation
        {
            get { return (m_Operation); }
        }

        /// <summary>
        /// For assignment, the right operand is the target. ICodeGenerator emits the store only
        /// when RightOperand is a Variable and throws otherwise.
        /// </summary>
        public virtual Expression LeftOperand
        {
            get { return (m_LeftOperand); }
        }

        public virtual Expression RightOperand
        {
            get { return (m_RightOperand); }
        }

        #endregion Properties

        #region Methods

        public override void Accept(IVisitor visitor)
        {
            visitor.Visit(this);
        }

        public BinaryExpression(EOperation operation, Expression leftOp, Expression rightOp)
        {
            m_Operation = operation;
            m_LeftOperand = leftOp;
            m_RightOperand = rightOp;
        }

        #endregion Methods
        #region Fields

        private readonly EOperation m_Operation;
        private Expression m_LeftOperand;
        private Expression m_RightOperand;

        #endregion Fields
    }

    public class Variable : Expression
    {
        #region Nested Types

        /// <summary>
        /// Each member except eMemoryPort maps to a matching EData operand type in
        /// InstructionCodeGen.Visit. eMemoryPort has no case there, so its operand field stays
        /// zero.
        /// </summary>
        public enum EType : byte
        {
            eSysStatusGlobal = 0,
            eSysStatusError,
            eSysStatusWarning,
            eMemorySetPC,
            eMemoryGlobal,
            eMemoryCycle,
            eMemoryPort,
            eStatusFrequency,
            eStatusVariable,
            ecnTestPoint,
            ecnTestStability,
            ecnTestJumpFlag,
            ecnTestJumpActive,
            ecnTestTrend
        }

        #endregion Nested Types
        #region Properties

        public EType Type
        {
            get { return (m_Type); }
        }

        /// <summary>
        /// Only the low six bits of an instruction word hold the index, so only 0 to 63 fit the
        /// encoding.
        /// </summary>
        public byte Index
        {
            get { return (m_Index); }
        }

        #endregion Properties

        #region Methods

        public override void Accept(IVisitor visitor)
        {
            visitor.Visit(this);
        }

        public Variable(EType type, byte index)
        {
            m_Type = type;
            m_Index = index;
        }

        #endregion Methods

        #region Fields

        private readonly EType m_Type;
        private readonly byte m_Index;

        #endregion Fields
    }
}
