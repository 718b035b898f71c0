namespace Calvotro.ModuleConfigurator.MK22CellFormula.MathExpression
{
	/// <summary>
	/// Visitor over the four expression node kinds built by the parser.
	/// </summary>
	public interface IVisitor
	{
		void Visit(UnaryExpression expression);
		void Visit(BinaryExpression expression);
		void Visit(Variable variable);
		void Visit(FloatValue constant);
	}
}
