namespace Calvotro.ModuleConfigurator.MK22CellFormula.MathExpression
{
	using System;
	using System.Diagnostics;
	using System.Collections.Generic;
	
	internal class Decompiler : ICodeInterpretator
	{
		#region Constants

		private const string c_strParenthesisTemplate = "({0})";
		private const string c_strUnaryActionTemplate = "{0}({1})";
		/// <summary>
		/// The register side is always parenthesised, e.g. accumulator "ch1" plus constant 3 gives
		/// "(ch1) + 3.0"; operands are wrapped only when they come from memory.
		/// </summary>
		private const string c_strBinaryActionTemplate = "({1}) {0} {2}";
		
		#endregion
		
		#region Static members
		
		private static SortedDictionary<byte, string> s_mapCodeOperation;
		
		static Decompiler()
		{
			s_mapCodeOperation = new SortedDictionary<byte, string>();
			s_mapCodeOperation.Add((byte)EAction.eAddition, "+");
			s_mapCodeOperation.Add((byte)EAction.eSubtraction, "-");
			s_mapCodeOperation.Add((byte)EAction.eMultiplication, "*");
			s_mapCodeOperation.Add((byte)EAction.eDivision, "/");
			s_mapCodeOperation.Add((byte)EAction.eUnaryMinus, "-");
		}
		
		#endregion
		
		#region Attributes
		
		private float[] m_arConstants;
		private Stack<string> m_Stack;
		private string m_strAccumulator;
		private EAction m_eAction;
		private EData m_eOperandType;
		private byte m_cOperandIndex;
		/// <summary>
		/// A fixed en-US culture keeps a dot as the decimal separator whatever the user's locale.
		/// </summary>
		private System.Globalization.CultureInfo m_Culture;
		
		#endregion
		
		#region Constructors

		public Decompiler()
		{
			m_arConstants = null;
			m_Stack = new Stack<string>();
			m_strAccumulator = null;
			m_Culture = new System.Globalization.CultureInfo("en-US");
		}

		#endregion

		#region Methods

		protected override void PullFromMemory()
		{
			// Pops happen only when a memory operand is read, so pushes and reads pair up
			// last-in-first-out, as the generator fills and frees slots.
			m_Stack.Pop();
		}


		protected override void PushToMemory()
		{
			m_Stack.Push(m_strAccumulator);
		}


		protected override void MoveToReg()
		{
			m_strAccumulator = GetOperand(m_eOperandType, m_cOperandIndex);
		}


		protected override void Add()
		{
			m_strAccumulator = String.Format(c_strBinaryActionTemplate, "+", m_strAccumulator,
			                                 GetOperand(m_eOperandType, m_cOperandIndex));
		}
		
		
		protected override void Subtract()
		{
			m_strAccumulator = String.Format(c_strBinaryActionTemplate, "-", m_strAccumulator,
			                                 GetOperand(m_eOperandType, m_cOperandIndex));
		}
		
		
		protected override void Multiply()
		{
			m_strAccumulator = String.Format(c_strBinaryActionTemplate, "*", m_strAccumulator,
			                                 GetOperand(m_eOperandType, m_cOperandIndex));
		}

		protected override void Divide()
		{
			m_strAccumulator = String.Format(c_strBinaryActionTemplate, "/", m_strAccumulator,
			                                 GetOperand(m_eOperandType, m_cOperandIndex));
		}

		protected override void Negate()
		{
			m_strAccumulator = String.Format(c_strUnaryActionTemplate, "-", m_strAccumulator);
		}


		public void Decompile(ushort[] arInstructions, float[] arConstants)
		{
			Debug.Assert(!ReferenceEquals(null, arInstructions));
			Debug.Assert(!ReferenceEquals(null, arConstants));
			
			m_strAccumulator = null;
			m_arConstants = arConstants;

			byte[] instr;
			int index = 0;
			// Stops at the end code, at a zero word or after the last word; a zero or end code as
			// the first word leaves Formula null.
			while ((index < arInstructions.Length)
			       && (arInstructions[index] != (byte)EAction.eEndOperation)
			       && (arInstructions[index] != (byte)EAction.eNoAction)) {
				// On a little-endian machine byte 0 is the action, and byte 1 has the operand type
				// in its low nibble and the index in its high nibble. Example: 0x2104 gives 04 and
				// 21, so the action is eAddition, the type is (0x21 << 4) cut to a byte = 0x10 =
				// eChannel, and index 2 is shown as ch3.
				instr = BitConverter.GetBytes(arInstructions[index]);
				m_eAction = (EAction)instr[0];
				m_eOperandType = (EData)(byte)(instr[1] << 4);
				m_cOperandIndex = (byte)(instr[1] >> 4);
				// eMoveRegToMem pushes without reading its operand; codes not listed are skipped.
				switch (m_eAction) {
					case EAction.eMoveToReg: {
						MoveToReg();
						break;
					}
					case EAction.eMoveRegToMem: {
						PushToMemory();
						break;
					}
					case EAction.eAddition: {
						Add();
						break;
					}
					case EAction.eSubtraction: {
						Subtract();
						break;
					}
					case EAction.eMultiplication: {
						Multiply();
						break;
					}
					case EAction.eDivision: {
						Divide();
						break;
					}
					case EAction.eUnaryMinus: {
						Negate();
						break;
					}
				}
				
				index++;
			}
		}

		
		private string GetOperand(EData eOperandType, byte cOperandIndex)
		{
			// An unknown type nibble leaves the operand null, which String.Format writes as empty
			// text.
			string strOperand = null;

			switch(eOperandType) {
				case EData.eNoData: {
					strOperand = String.Empty;
					break;
				}
				case EData.eChannel : {
					strOperand = String.Format("ch{0}", cOperandIndex + 1);
					break;
				}
				case EData.eCurrent : {
					strOperand = String.Format("i{0}", cOperandIndex + 1);
					break;
				}
				case EData.eMemory : {
					// Takes the latest pushed text in parentheses and removes it; an empty stack
					// makes Peek throw InvalidOperationException.
					strOperand = String.Format(c_strParenthesisTemplate, m_Stack.Peek());
					PullFromMemory();
					break;
				}
				case EData.eConstant : {
					// Shows one to four decimals, e.g. 3 as "3.0" and 0.25 as "0.25".
					strOperand = m_arConstants[cOperandIndex].ToString("##0.0###", m_Culture);
					break;
				}
			}
			
			return strOperand;
		}

		#endregion

		#region Properties

		public string Formula {
			get {
				return m_strAccumulator;
			}
		}
		
		#endregion
	}
}
