/*
 * Walks an expression tree and emits register-machine operations that keep the running value in
 * the register. An operation is emitted first and the leaf visited next fills in its operand,
 * which InstructionCodeGen does by writing into the latest instruction; the leaf overloads here
 * emit nothing. Memory is used when both operands are subexpressions, or when a subtraction or
 * division has a subexpression on the right and a leaf on the left.
 */
namespace Calvotro.ModuleConfigurator.MK22CellFormula.MathExpression
{
	internal abstract class ICodeGenerator : ICodeInterpretator, IVisitor
	{
		#region Methods

		public virtual void Visit(UnaryExpression expression)
		{
			// A leaf operand needs a MoveToReg for its visit to fill, so -ch1 becomes MoveToReg
			// ch1, UnaryMinus.
			if (expression.Operand.GetType() == typeof(Variable)
				|| expression.Operand.GetType() == typeof(FloatValue)) {
				MoveToReg();
			}
			expression.Operand.Accept(this);
			switch (expression.Operation) {
				case UnaryExpression.EOperation.eUnaryMinus: {
					Negate();
					break;
				}
			}
		}
		
		
		public virtual void Visit(BinaryExpression expression)
		{
			bool lOpIsSimple = expression.LeftOperand.GetType() == typeof(Variable)
				|| expression.LeftOperand.GetType() == typeof(FloatValue);
			bool rOpIsSimple = expression.RightOperand.GetType() == typeof(Variable)
				|| expression.RightOperand.GetType() == typeof(FloatValue);
			// Only two leaves need a load first: ch1 + 3.0 becomes MoveToReg ch1, then Add with
			// the constant.
			bool leftCanBeComputedFirst = !(lOpIsSimple && rOpIsSimple);

			if (!leftCanBeComputedFirst) {
				MoveToReg();
			}
			
			if (rOpIsSimple) {
				expression.LeftOperand.Accept(this);
				switch (expression.Operation) {
					case BinaryExpression.EOperation.eAddition: {
						Add();
						break;
					}
					case BinaryExpression.EOperation.eSubtraction: {
						Subtract();
						break;
					}
					case BinaryExpression.EOperation.eMultiplication: {
						Multiply();
						break;
					}
					case BinaryExpression.EOperation.eDivision: {
						Divide();
						break;
					}
				}
				expression.RightOperand.Accept(this);
			}
			// With priority of addition and multiplication left operand can be operated as right
			else {
				// The right subexpression goes into the register first; for + and * the left leaf
				// then simply becomes the operand.
				expression.RightOperand.Accept(this);
				if (lOpIsSimple) {
					switch (expression.Operation) {
						case BinaryExpression.EOperation.eAddition: {
							Add();
							expression.LeftOperand.Accept(this);
							break;
						}
						case BinaryExpression.EOperation.eSubtraction: {
							// Here order matters: ch1 - (ch2 * ch3) becomes MoveToReg ch2, Mul
							// ch3, MoveRegToMem, MoveToReg ch1, Sub with the memory slot as
							// operand.
							PushToMemory();
							MoveToReg();
							expression.LeftOperand.Accept(this);
							Subtract();
							PullFromMemory();
							break;
						}
						case BinaryExpression.EOperation.eMultiplication: {
							Multiply();
							expression.LeftOperand.Accept(this);
							break;
						}
						case BinaryExpression.EOperation.eDivision: {
							PushToMemory();
							MoveToReg();
							expression.LeftOperand.Accept(this);
							Divide();
							PullFromMemory();
							break;
						}
					}
				}
				else {
					// The right result is parked in memory, the left side is computed in the
					// register, and the pulled slot becomes the operation's operand.
					PushToMemory();
					expression.LeftOperand.Accept(this);
					switch (expression.Operation) {
						case BinaryExpression.EOperation.eAddition: {
							Add();
							break;
						}
						case BinaryExpression.EOperation.eSubtraction: {
							Subtract();
							break;
						}
						case BinaryExpression.EOperation.eMultiplication: {
							Multiply();
							break;
						}
						case BinaryExpression.EOperation.eDivision: {
							Divide();
							break;
						}
					}
					PullFromMemory();
				}
			}
		}
		

		public virtual void Visit(Variable variable)
		{
		}

		public virtual void Visit(FloatValue constant)
		{
		}

		#endregion
	}
}
