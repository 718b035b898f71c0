/*
  Expression	::= LogicalORExpr
                | Assignment
                | '(' Expression ')'
  Assignment	::= Variable '=' Expression
  LogicalORExpr	::= LogicalANDExpr	// PROD(X)	1.8.
                | LogicalORExpr '|' LogicalANDExpr
  LogicalANDExpr::= ANDXORExpr		// PROD(X)	1.4.
                | LogicalANDExpr '&' ANDXORExpr
  ANDXORExpr	::= BitwiseExpr	// PROD(X)	1.6.
                | ANDXORExpr '^' BitwiseExpr
  BitwiseExpr	::= UnaryExpr
                | ~' BitwiseExpr
  UnaryExpr		::= Variable
  Variable		::= 'var_index'
                | 'e_index'
  index         ::= const(=0..n)
 */
using System;

namespace MK73CellLogicRule.Compiler
{
    /// <summary>
    /// Root of the formula tree built from the grammar above. Nodes hold no behaviour of their own
    /// and hand themselves to an IVisitor, which is how InstructionCodeGen walks a tree.
    /// </summary>
    public abstract class Expression
    {
        /// <summary>
        /// Each subclass implements this as visitor.Visit(this), so C# overload resolution picks
        /// the Visit overload for the concrete node type.
        /// </summary>
        public abstract void Accept(IVisitor visitor);
    }//abstract class Expression

    /// <summary>
    /// Node for '~' applied to one subexpression; the code generator emits the operand's words
    /// first and the negation word after them.
    /// </summary>
    public class UnaryExpression : Expression
    {
        /// <summary>
        /// Only negation exists, so every UnaryExpression is encoded with the eNegation action.
        /// </summary>
        public enum EOperation : byte
        {
            // BitwiseExpr	::= '~' BitwiseExpr
            eNegation = 0,
        }

        #region Member Data
        private readonly EOperation m_Operation;

        private Expression m_Operand;
        #endregion Member Data

        public UnaryExpression(EOperation operation, Expression operand)
        {
            m_Operation = operation;
            m_Operand = operand;
        }

        #region Expression Members
        public override void Accept(IVisitor visitor)
        {
            visitor.Visit(this);
        }
        #endregion Expression Members

        #region Properties
        public EOperation Operation 
        {
            get 
            { 
                return m_Operation; 
            }
        }
                
        /// <summary>
        /// A Variable operand makes the code generator open a move-to-register word before it,
        /// which the variable then fills with its operand bits.
        /// </summary>
        public virtual Expression Operand
        {
            get
            {
                return m_Operand;
            }
        }
        #endregion Properties
    }//class UnaryExpression

    /// <summary>
    /// Node for '=', '|', '^' and '&amp;'. The generator chooses the emitted order from which of
    /// the two operands are Variable nodes, not from their position alone.
    /// </summary>
    public class BinaryExpression : Expression
    {
        /// <summary>
        /// The order here differs from ICodeInterpretator.EAction, where And comes before Xor, so
        /// the generator maps each case through a switch rather than by numeric value.
        /// </summary>
        public enum EOperation : byte
        {
            // Assignment	::= Variable '=' Expression
            eAssign = 0,
            // LogicalOR	::= LogicalANDExpr '|' LogicalANDExpr
            eBitwiseOr,
            // ANDXOR		::= BitwiseExpr '^' BitwiseExpr
            eBitwiseXor,
            // LogicalAND	::= ANDXORExpr '&' ANDXORExpr
            eBitwiseAnd
        }

        #region Member Data
        private readonly EOperation m_Operation;

        private Expression m_LeftOperand;
        private Expression m_RightOperand;
        #endregion Member Data

        public BinaryExpression(EOperation operation, Expression leftOp, Expression rightOp)
        {
            m_Operation = operation;
            m_LeftOperand = leftOp;
            m_RightOperand = rightOp;
        }

        #region Expression Members
        public override void Accept(IVisitor visitor)
        {
            visitor.Visit(this);
        }
        #endregion Expression Members

        #region Properties
        public EOperation Operation
        {
            get 
            {
                return m_Operation;
            }
        }

        public virtual Expression LeftOperand
        {
            get
            {
                return m_LeftOperand;
            }
        }

        /// <summary>
        /// For eAssign the code generator accepts only a Variable here; any other right operand
        /// makes encoding throw ArgumentException with AssignError.
        /// </summary>
        public virtual Expression RightOperand
        {
            get
            {
                return m_RightOperand;
            }
        }
        #endregion Properties
    }//class BinaryExpression : Expression

    /// <summary>
    /// Leaf naming one source by kind and index; the code generator writes it into the operand bits
    /// of the word emitted just before it is visited.
    /// </summary>
    public class Variable : Expression
    {
        /// <summary>
        /// InstructionCodeGen has data codes for eChannelStateReg0 to eChannelStateReg7,
        /// eeStatusSys and eeStatusSysAdd; for eGlobalMemory and eChannelStateReg8 it writes no
        /// operand bits, leaving only the action.
        /// </summary>
        public enum EType : byte
        {
            eGlobalMemory = 0,
            eChannelStateReg0,
            eChannelStateReg1,
            eChannelStateReg2,
            eChannelStateReg3,
            eChannelStateReg4,
            eChannelStateReg5,
            eChannelStateReg6,
            eChannelStateReg7,
            eChannelStateReg8,
            eeStatusSys,
            eeStatusSysAdd
        };

        #region Member Data
        private readonly EType m_Type;
        /// <summary>
        /// Must fit the 7-bit index field (0 to 127, EMask.eIndex), since the code generator ORs it
        /// into the word without masking.
        /// </summary>
        private readonly byte m_Index;
        #endregion Member Data

        public Variable(EType type, byte index)
        {
            m_Type = type;
            m_Index = index;
        }

        #region Expression Members
        public override void Accept(IVisitor visitor)
        {
            visitor.Visit(this);
        }
        #endregion Expression Members

        #region Properties
        public EType Type
        {
            get 
            {
                return m_Type;
            }
        }

        public byte Index
        {
            get
            {
                return m_Index;
            }
        }
        #endregion Properties
    }//class Variable
}
