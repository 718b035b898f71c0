using System;
using com.calitha.goldparser;

namespace Calvotro.ModuleConfigurator.MK22CellFormula.MathExpression
{
	/// <summary>
	/// Thrown by the parser for a constant that finds no free slot (a formula stores at most 8);
	/// Token is the constant, for the editor to select it.
	/// </summary>
	public class ConstantOverflowException : Exception
	{
		private readonly TerminalToken m_Token;

		public ConstantOverflowException(TerminalToken token)
			: base(String.Format(Properties.Resources.ConstantOverflow, MyParser.MAX_CONSTANT_NUM))
		{
			m_Token = token;
		}

		public TerminalToken Token {
			get {
				return m_Token;
			}
		}
	}
}
