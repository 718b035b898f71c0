/*
 * Defines the expression tree that the formula parser returns and that code generators walk. Each
 * node's Accept calls the IVisitor overload for its own type, so the visitor alone decides the
 * order in which code is emitted. Leaves are channel or current variables and constants referred
 * to by index; inner nodes are unary minus and the four binary operations.
 */
using System;
using com.calitha.goldparser;

namespace Calvotro.ModuleConfigurator.MK22CellFormula.MathExpression
{
	/// <summary>
	/// Base of every node; it carries no data, only the entry point for double dispatch.
	/// </summary>
	public abstract class Expression
	{
		//*************************************
		// Abstract Methods
		//*************************************
		public abstract void Accept(IVisitor visitor);
	}
	
	#region Unary expression
	public class UnaryExpression : Expression
	{
		//*************************************
		// Enums
		//*************************************
		public enum EOperation : byte {
			/// <summary>
			/// The only unary operation; ICodeGenerator emits Negate after the operand's code.
			/// </summary>
			eUnaryMinus
		};

		//*************************************
		// Atributes
		//*************************************
		private readonly EOperation m_Operation;
		private Expression m_Operand;
	
		//*************************************
		// Constructors
		//*************************************
		public UnaryExpression (
			EOperation operation, Expression operand)
		{
			m_Operation = operation;
			m_Operand = operand;
		}
	
		//*************************************
		// Properties
		//*************************************
		public EOperation Operation {
			get {
				return m_Operation;
			}
		}
		
		/// <summary>
		/// ICodeGenerator treats an operand as a leaf only when its runtime type is exactly
		/// Variable or FloatValue, so a subclass of either counts as a subexpression.
		/// </summary>
		public virtual Expression Operand {
			get {
				return m_Operand;
			}
		}
	
		//*************************************
		// Methods
		//*************************************
		public override void Accept(IVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
	#endregion
	
	#region Binary expression
	public class BinaryExpression : Expression
	{
		//*************************************
		// Nested types
		//*************************************
		public enum EOperation : byte {
			/// <summary>
			/// These values 0 to 3 are not instruction codes; generators map them by switch to
			/// EAction codes 4 to 7.
			/// </summary>
			eAddition, eSubtraction, eMultiplication, eDivision
		};

		//*************************************
		// Atributes & constructors
		//*************************************
		private readonly EOperation m_Operation;
		private Expression m_LeftOperand;
		private Expression m_RightOperand;
		
		public BinaryExpression (
			EOperation operation, Expression leftOp, Expression rightOp)
		{
			m_Operation = operation;
			m_LeftOperand = leftOp;
			m_RightOperand = rightOp;
		}
	
		//*************************************
		// Properties
		//*************************************
		public EOperation Operation {
			get {
				return m_Operation;
			}
		}
		
		public virtual Expression LeftOperand {
			get {
				return m_LeftOperand;
			}
		}
		
		public virtual Expression RightOperand {
			get {
				return m_RightOperand;
			}
		}
	
		//*************************************
		// Methods
		//*************************************
		public override void Accept(IVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
	#endregion
	
	#region Variable
	public class Variable : Expression
	{
		//*************************************
		// Nested Types
		//*************************************
		public enum EType : byte {
			eChannel,
			eCurrent
		};
		
		//*************************************
		// Atributes & constructors
		//*************************************
		private readonly EType m_Type;
		private readonly byte m_Index;
		
		public Variable(EType type, byte index)
		{
			m_Type = type;
			m_Index = index;
		}
	
		//*************************************
		// Properties
		//*************************************
		public EType Type {
			get {
				return m_Type;
			}
		}
		
		public byte Index {
			get {
				return m_Index;
			}
		}
		
		//*************************************
		// Methods
		//*************************************
		public override void Accept(IVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
	#endregion
	
	#region Float value
	public class FloatValue : Expression
	{
		//*************************************
		// Atributes & constructors
		//*************************************
		private readonly byte m_Index;
		public FloatValue(byte index)
		{
			m_Index = index;
		}
		
		//*************************************
		// Properties
		//*************************************
		public byte Index {
			get {
				return m_Index;
			}
		}
		
		//*************************************
		// Methods
		//*************************************
		public override void Accept(IVisitor visitor)
		{
			visitor.Visit(this);
		}
	}
	#endregion
}
