/*
 * Produces the 16-bit instruction words for a formula tree. Each operation appends a word holding
 * only its action code, and the leaf visits and PullFromMemory then write an operand into the high
 * byte of the latest word. Limits are enforced with IndexOutOfRangeException: four memory slots,
 * and instruction indices 0 to 30, which leaves word 31 for the end code the editor appends.
 */
using System;

namespace Calvotro.ModuleConfigurator.MK22CellFormula.MathExpression
{
	internal class InstructionCodeGen : ICodeGenerator
	{
		#region Constants
		
		private const byte c_cMemoryCapacity = 4; // Number of floats in memory
		private const byte c_cInstrCapacity = 30; // Number of instructions
		
		#endregion
		
		#region Attributes
		
		private byte m_cMemoryIndex;
		private int m_nInstrIndex;
		private ushort[] m_arInstructions; // Instructions to bytsheight machine
		
		#endregion

		#region Constructors

		public InstructionCodeGen()
		{
			m_cMemoryIndex = 0;
			m_nInstrIndex = -1;

			// Two spare words: the index may reach 30, and the caller writes the end code at
			// InstrNum, which is at most 31.
			m_arInstructions = new ushort[c_cInstrCapacity + 2];
		}
		
		#endregion
		
		#region Methods

		public override void Visit(Variable variable)
		{
			// A formula that is a single leaf has no instruction yet, so it gets a MoveToReg to
			// attach to.
			if (m_nInstrIndex < 0) {
				MoveToReg();
			}
			switch (variable.Type) {
				case Variable.EType.eChannel: {
					// Keeps the action byte, then sets the type in bits 8–11 and the index in bits
					// 12–15; channel 2 on Add (4) gives 4 | 0x100 | 0x2000 = 0x2104.
					m_arInstructions[m_nInstrIndex] &= 0xFF;
					m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eChannel << 4) | (variable.Index << 12));
					break;
				}
				case Variable.EType.eCurrent: {
					m_arInstructions[m_nInstrIndex] &= 0xFF;
					m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eCurrent << 4) | (variable.Index << 12));
					break;
				}
			}
		}
		

		public override void Visit(FloatValue constant)
		{
			if (m_nInstrIndex < 0) {
				MoveToReg();
			}
			m_arInstructions[m_nInstrIndex] &= 0xFF;
			m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eConstant << 4) | (constant.Index << 12));
		}
		
		
		protected override void PullFromMemory()
		{
			// Slots are released last-in-first-out, and the slot just released becomes the operand
			// of the latest instruction.
			if (m_cMemoryIndex > 0) {
				m_cMemoryIndex--;
				if (m_nInstrIndex < 0) {
					MoveToReg();
				}
				m_arInstructions[m_nInstrIndex] &= 0xFF;
				m_arInstructions[m_nInstrIndex] |= (ushort)(((byte)EData.eMemory << 4) | (m_cMemoryIndex << 12));
			}
			else {
				throw new IndexOutOfRangeException(Properties.Resources.StackEmpty);
			}
		}

		
		protected override void PushToMemory()
		{
			if (m_cMemoryIndex < c_cMemoryCapacity) {
				IncrInstrIndex();
				// The slot index is recorded in the MoveRegToMem word itself; the counter then
				// points at the next free slot.
				m_arInstructions[m_nInstrIndex] = (ushort)((byte)EAction.eMoveRegToMem | ((byte)EData.eMemory << 4) | (m_cMemoryIndex << 12));
				m_cMemoryIndex++;
			}
			else {
				throw new IndexOutOfRangeException(Properties.Resources.StackOverflow);
			}
		}
		
		
		protected override void MoveToReg()
		{
			DoAction(EAction.eMoveToReg);
		}
		

		protected override void Add()
		{
			DoAction(EAction.eAddition);
		}
		

		protected override void Subtract()
		{
			DoAction(EAction.eSubtraction);
		}
		

		protected override void Multiply()
		{
			DoAction(EAction.eMultiplication);
		}
		

		protected override void Divide()
		{
			DoAction(EAction.eDivision);
		}


		protected override void Negate()
		{
			DoAction(EAction.eUnaryMinus);
		}
		
		
		private void DoAction(EAction eAction)
		{
			IncrInstrIndex();
			m_arInstructions[m_nInstrIndex] = (byte)eAction;
		}
		
		
		private void IncrInstrIndex()
		{
			if (m_nInstrIndex < c_cInstrCapacity) {
				m_nInstrIndex++;
			}
			else {
				throw new IndexOutOfRangeException(Properties.Resources.LongFormula);
			}
		}

		#endregion
		
		#region Properties

		public ushort[] Instructions {
			get {
				return m_arInstructions;
			}
		}
		
		/// <summary>
		/// Number of words emitted, 0 before any; the end code goes at this index.
		/// </summary>
		public int InstrNum {
			get {
				return m_nInstrIndex + 1;
			}
		}

		#endregion
	}
}
