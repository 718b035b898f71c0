/*
 * Defines the 16-bit instruction word that compiled logic rules are stored in. EShift and EMask
 * put the action in bits 11 to 15, the data source in bits 6 to 10 and the bit index in bits 0 to
 * 5. EAction and EData give the codes for the first two fields, and derived interpreters supply
 * the abstract register and memory steps.
 */
namespace DT400_010_CellLogicRule.Compiler
{
	internal abstract class ICodeInterpretator
	{
		public enum EData : byte
		{
			eNoData,
			eSysStatusGlobal,
			eSysStatusError,
			eSysStatusWarning,
			eMemorySetPC,
			eMemoryGlobal,
			eMemoryCycle,
			eMemoryLocal,
			eStatusFrequency,
			eStatusVariable,
			ecnTestPoint,
			ecnTestStability,
			ecnTestJumpFlag,
			ecnTestJumpActive,
			ecnTestTrend
		};

		public enum EAction : byte
		{
			eNoAction,
			/// <summary>
			/// Code 31 fills the whole action field: 31 &lt;&lt; 11 = 0xF800.
			/// </summary>
			eEndOperation = 31,
			eMoveToReg = 1,
			eMoveRegToMem = 2,
			eNegation = 4,
			eBitwiseOr,
			eBitwiseAnd,
			eBitwiseXor
		};

		public enum EShift : int
		{
			eAction = 11,
			eData = 6,
			eIndex = 0
		}

		public enum EMask : int
		{
			eAction = 0xF800,
			eData = 0x7C0,
			eIndex = 0x3F
		}

		/// <summary>
		/// A rule is stored as 14 words, which is 28 bytes.
		/// </summary>
		public const int MAX_INSTRUCTION_NUM = 14;
		public const int MAX_MEMORY_CAPACITY = 16;

		#region Private Methods

		protected abstract void PullFromMemory();
		protected abstract void PushToMemory();
		protected abstract void MoveToReg();
		protected abstract void Assign();
		protected abstract void BitwiseOr();
		protected abstract void BitwiseXor();
		protected abstract void BitwiseAnd();
		protected abstract void Negate();

		#endregion

	}
}
