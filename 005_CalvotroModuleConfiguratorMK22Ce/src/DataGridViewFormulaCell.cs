using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.MK22CellFormula.MathExpression;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace Calvotro.ModuleConfigurator.MK22CellFormula
{
	[CellTypeNameAttribute("MK22CellFormula")]
	public class DataGridViewFormulaCell : DataGridViewTextBoxCell, IParameterEditor	
	{
		#region Constructors
		public DataGridViewFormulaCell()
		{
		}
		#endregion

		#region DataGridViewTextBoxCell implementation
		public override void InitializeEditingControl(int rowIndex,
		                                              object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			// Mono's DataGridViewTextBoxCell puts a text box of its own in place of EditType's control (its
			// DataGridViewCell part only checks), so there the text box part is left out.
			if (null == Type.GetType("Mono.Runtime"))
				base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
			// EditType makes the grid create a FormulaEditor, so this cast finds one. The editor
			// receives the parameter itself rather than its text, so code the editor stores ends
			// up in the cell's value.
			FormulaEditor control = DataGridView.EditingControl as FormulaEditor;

			control.EditingControlFormattedValue = (XmlParameter)GetValue(rowIndex);
		}

		protected override object GetFormattedValue(object value, int rowIndex,
		                                            ref DataGridViewCellStyle cellStyle,
		                                            TypeConverter valueTypeConverter,
		                                            TypeConverter formattedValueTypeConverter,
		                                            DataGridViewDataErrorContexts context)
		{
			XmlParameter parameter = value as XmlParameter;
			// Null or non-XmlParameter values show as an empty cell; otherwise the background
			// marks parameters whose IsValueChanged is set.
			if (ReferenceEquals(null, parameter)) {
				return String.Empty;
			}
			cellStyle.BackColor = parameter.IsValueChanged ? Color.LightSteelBlue : SystemColors.Window;
			return GetFormula(parameter);
		}
		
		public override Type EditType {
			get {
				return typeof(FormulaEditor);
			}
		}
		
		public override Type ValueType {
			get {
				return typeof(XmlParameter);
			}
		}
		#endregion
		
		#region IParameterEditor implementation
		string IParameterEditor.GetText()
		{
			if (ReferenceEquals(null, Value)) {
				return String.Empty;
			}
			return GetFormula(Value as XmlParameter);
		}
		#endregion

		#region Private methods
		
		private string GetFormula(XmlParameter parameter)
		{
			if (ReferenceEquals(null, parameter)) {
				throw new NullReferenceException();
			}
			// Restore string
			byte[] code = parameter.Value as byte[];
			// Any other Value type is shown through its ToString.
			if (ReferenceEquals(null, code)) {
				return parameter.ToString();
			}

			ushort[] instr = new ushort[32];
			float[] consts = new float[8];

			// Bytes 0–31 hold eight floats and bytes 32–95 hold thirty-two 16-bit instruction
			// words, read in the machine's byte order; an array shorter than 96 bytes makes
			// BitConverter throw.
			int sourceIndex = 0;
			for (int destIndex = 0; destIndex < 8; destIndex++) {
				consts[destIndex] = BitConverter.ToSingle(code, sourceIndex);
				sourceIndex += 4;
			}

			for (int destIndex = 0; destIndex < 32; destIndex++) {
				instr[destIndex] = BitConverter.ToUInt16(code, sourceIndex);
				sourceIndex += 2;
			}
			
			// Formula stays null when the first instruction word is 0 or 1, as in the 96 zero
			// bytes stored for an empty formula.
			Decompiler decompiller = new Decompiler();
			decompiller.Decompile(instr, consts);
			
			return decompiller.Formula;
		}
			
		#endregion
	}
}
