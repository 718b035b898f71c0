namespace Calvotro.ModuleConfigurator.MK22CellFormula.MathExpression
{
	internal abstract class ICodeInterpretator
	{
		#region Nested types

		public enum EAction : byte {
			eNoAction = 0,
			eEndOperation = 1,
			eMoveToReg,
			eMoveRegToMem,
			eAddition,
			eSubtraction,
			eMultiplication,
			eDivision,
			eUnaryMinus,
		};

		/// <summary>
		/// Values sit in the high nibble; the generator shifts them 4 more bits into bits 8–11,
		/// e.g. eChannel 0x10 becomes 0x100.
		/// </summary>
		public enum EData : byte {
			eNoData = 0x00,
			eChannel = 0x01 << 4,
			eCurrent = 0x02 << 4,
			eMemory = 0x03 << 4,
			eConstant = 0x04 << 4,
		};

		#endregion
		
		#region Methods
		
		protected abstract void PullFromMemory();
		
		protected abstract void PushToMemory();
		
		protected abstract void MoveToReg();
		
		protected abstract void Add();
		
		protected abstract void Subtract();
		
		protected abstract void Multiply();
		
		protected abstract void Divide();

		protected abstract void Negate();
		
		#endregion
	}
}
