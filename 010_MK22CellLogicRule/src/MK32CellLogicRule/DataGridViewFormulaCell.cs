/*
 * Shows and edits a grid cell whose value is an XmlParameter, displaying it as formula text. The
 * grid display, editor setup and parameter-editor text all go through GetFormula. GetFormula
 * either uses the parameter's ToString or rebuilds a formula from a byte value read as sixteen
 * 16-bit words. Parameters whose value has changed get a light steel blue background.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using MK22CellLogicRule;
using MK22CellLogicRule.Compiler;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using IParameterEditor = Calvotro.ModuleConfigurator.InterfacesForPlugins.IParameterEditor;

namespace MK32CellLogicRule
{
	[CellTypeName("MK22CellLogicRule")]
    public class DataGridViewFormulaCell : DataGridViewTextBoxCell, IParameterEditor
    {
        public DataGridViewFormulaCell()
        {
        }

		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, 
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
			FormulaEditor ctl = this.DataGridView.EditingControl as FormulaEditor;
			// The editor receives the cell's raw XmlParameter rather than the formatted text
			// passed in initialFormattedValue.
			ctl.EditingControlFormattedValue = (XmlParameter)GetValue(rowIndex);
        }

		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
			XmlParameter xpar = value as XmlParameter;
			cellStyle.BackColor = xpar.IsValueChanged ? Color.LightSteelBlue : SystemColors.Window;
			return GetFormula(xpar);
        }

		public override Type EditType
        {
            get
            {
				return typeof(FormulaEditor);
            }
        }

		public override Type ValueType
        {
            get 
            {
				return typeof(XmlParameter);
            }
        }

		#region IParameterEditor Members

		string IParameterEditor.GetText()
		{
			/* If set to null, return the empty string */
			if(object.ReferenceEquals(null, this.Value))
			{
				return "";
			}

			return GetFormula(this.Value as XmlParameter);
		}

		#endregion

		/* Return formula from editor parameter. */
		private string GetFormula(XmlParameter parameter)
		{
			if (object.ReferenceEquals(null, parameter))
			{
				throw new NullReferenceException();
			}

			// A value that is not a byte array is shown as plain text via ToString.
			byte[] bytes = parameter.Value as byte[];
			if (object.ReferenceEquals(null, bytes))
			{
				return parameter.ToString();
			}

			// The first 32 bytes become sixteen 16-bit words in machine byte order, so bytes 2 and
			// 3 form matrix[1].
			ushort[] matrix = new ushort[16];
			int j = 0;
			for (int i = 0; i < matrix.Length; i++)
			{
				matrix[i] = BitConverter.ToUInt16(bytes, j);
				j += 2;
			}

			Decompiler dc = new Decompiler();
			dc.Decompile(matrix);
		
			// The rebuilt formula goes through LogicMatrix.AssembleNames before being returned for
			// display.
			return LogicMatrix.AssembleNames(dc.Formula);
		}
    }
}
