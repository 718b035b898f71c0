using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using com.calitha.goldparser;

using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using DT400_010_CellLogicRule.Compiler;

namespace DT400_010_CellLogicRule
{
    [CellTypeName("DT400_010_CellLogicRule")]
    public class DataGridViewFormulaCell : DataGridViewTextBoxCell, IParameterEditor
    {
        public DataGridViewFormulaCell()
        {
        }

        public override void InitializeEditingControl(
           int rowIndex, object initialFormattedValue,
           DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Set the value of the editing control to the current cell value.
            // Mono's DataGridViewTextBoxCell puts a text box of its own in place of EditType's control (its
            // DataGridViewCell part only checks), so there the text box part is left out.
            if (null == Type.GetType("Mono.Runtime"))
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            // EditType makes the grid create a FormulaEditor, so this cast matches. Assigning the
            // value resets the editor and fills its text box.
            FormulaEditor ctl = DataGridView.EditingControl as FormulaEditor;

            ctl.EditingControlFormattedValue = (XmlParameter)GetValue(rowIndex);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, 
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            XmlParameter prm = value as XmlParameter;
            if (Object.ReferenceEquals(null, prm))
            {
                // A null value, or one that is not an XmlParameter, shows as empty and leaves the
                // style unchanged.
                return "";
            }

            // A changed parameter is tinted so unsaved edits stand out.
            cellStyle.BackColor = prm.IsValueChanged ? Color.LightSteelBlue : SystemColors.Window;

            return GetFormula(prm);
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

        String IParameterEditor.GetText()
        {
            if (Object.ReferenceEquals(null, Value))
            {
                return "";
            }
            else
            {
                return GetFormula(Value as XmlParameter);
            }
        }



        private string GetFormula(XmlParameter parameter) 
        {
            if (Object.ReferenceEquals(null, parameter))
            {
                // Both callers check for null before calling.
                throw new NullReferenceException();
            }

            byte[] aBuffer = parameter.Value as byte[];
            if (null == aBuffer)
            {
                return parameter.ToString();
            }

            ushort[] aRule = new ushort[ICodeInterpretator.MAX_INSTRUCTION_NUM];
            // Word i comes from bytes 2i and 2i+1 in the machine's byte order. The buffer needs at
            // least 28 bytes or BitConverter throws, and any bytes beyond 28 are ignored.
            for (int nIndex = 0, nInstrNum = 0; nInstrNum < aRule.Length; nInstrNum++, nIndex += 2)
            {
                aRule[nInstrNum] = BitConverter.ToUInt16(aBuffer, nIndex);
            }

            Decompiler dec = new Decompiler();
            dec.Decompile(aRule);

            return dec.Formula;
        }

    }


}
