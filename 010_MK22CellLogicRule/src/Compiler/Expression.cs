/*
 * Defines the tree a formula is parsed into. Negation has one operand; assign, or, xor and and
 * have two; a Variable is a leaf holding a storage kind and a byte index. Each node's Accept calls
 * the visitor overload for its own type, so a visitor chooses its behavior by node type without
 * casts. Nodes never walk their own children, so the visitor decides the traversal order.
 */
using System;

namespace MK22CellLogicRule.Compiler
{
    public abstract class Expression
    {
        /// <summary>
        /// Each subclass passes itself to visitor.Visit, and overload resolution on its static type
        /// picks the matching method.
        /// </summary>
        public abstract void Accept(IVisitor visitor);

        protected Expression()
        {
        }
    }

    public class UnaryExpression : Expression
    {
        public enum EOperation : byte { eNegation }

        private readonly EOperation m_Operation;
        private Expression m_Operand;

        public UnaryExpression(EOperation operation, Expression operand)
        {
            this.m_Operation = operation;
            this.m_Operand = operand;
        }

        public override void Accept(IVisitor visitor)
        {
            visitor.Visit(this);
        }

        public EOperation Operation
        {
            get { return m_Operation; }
        }

        public virtual Expression Operand
        {
            get { return m_Operand; }
        }
    }

    public class BinaryExpression : Expression
    {
        public enum EOperation : byte { eAssign, eBitwiseOr, eBitwiseXor, eBitwiseAnd };

        private readonly EOperation m_Operation;
        private Expression m_LeftOperand;
        private Expression m_RightOperand;

        public BinaryExpression(EOperation operation, Expression leftOp, Expression rightOp)
        {
            this.m_Operation = operation;
            this.m_LeftOperand = leftOp;
            this.m_RightOperand = rightOp;
        }

        public override void Accept(IVisitor visitor)
        {
            visitor.Visit(this);
        }

        public EOperation Operation
        {
            get { return m_Operation; }
        }

        public virtual Expression LeftOperand
        {
            get { return m_LeftOperand; }
        }

        public virtual Expression RightOperand
        {
            get { return m_RightOperand; }
        }
    }

    public class Variable : Expression
    {
        /// <summary>
        /// These numbers are not the data codes written into instructions. InstructionCodeGen maps
        /// each one to an ICodeInterpretator.EData value: eChannelStateReg1 is 1 here but 4 there.
        /// </summary>
        public enum EType : byte
        {
            eGlobalMemory = 0,
            eChannelStateReg1 = 1,
            eChannelStateReg2,
            eChannelStateReg3,
            eChannelStateReg4,
            eeStatusSys,
            eeStatusSysAdd
        }

        private readonly EType m_Type;
        private readonly byte m_Index;

        public Variable(EType type, byte index)
        {
            this.m_Type = type;
            this.m_Index = index;
        }

        public override void Accept(IVisitor visitor)
        {
            visitor.Visit(this);
        }

        public EType Type
        {
            get { return m_Type; }
        }

        public byte Index
        {
            get { return m_Index; }
        }
    }
}
