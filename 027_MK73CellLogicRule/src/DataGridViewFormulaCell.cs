using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using MK73CellLogicRule.Compiler;
using System.Security.Permissions;
using System.Security;

namespace MK73CellLogicRule
{
    [CellTypeName("MK73CellLogicRule")]
    public class DataGridViewFormulaCell : DataGridViewTextBoxCell, IParameterEditor
    {
        /// <summary>
        /// The editor receives the XmlParameter object itself, and setting
        /// EditingControlFormattedValue is what loads its text.
        /// </summary>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's DataGridViewTextBoxCell puts a text box of its own in place of EditType's control (its
            // DataGridViewCell part only checks), so there the text box part is left out.
            if (null == Type.GetType("Mono.Runtime"))
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            FormulaEditor ctl = DataGridView.EditingControl as FormulaEditor;
            ctl.EditingControlFormattedValue = (XmlParameter)GetValue(rowIndex);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // The value should be an XmlParameter. Otherwise the cell shows an empty value.
            XmlParameter param = value as XmlParameter;
            if (null == param)
            {
                return string.Empty;
            }
            cellStyle.BackColor = (param.IsValueChanged) ? Color.LightSteelBlue : SystemColors.Window;
            return GetFormula(param);
        }

        #region IParameterEditor Members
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

        /// <summary>
        /// A Value that is not an XmlParameter reaches GetFormula as null, which throws
        /// NullReferenceException.
        /// </summary>
        string IParameterEditor.GetText()
        {
            if (null != Value)
            {
                return GetFormula(Value as XmlParameter);
            }
            return "";
        }

        #endregion IParameterEditor Members

        private string GetFormula(XmlParameter parameter)
        {
            if (null == parameter)
            {
                throw new NullReferenceException();
            }

            // A parameter whose value is not a byte array is shown by its own ToString text
            // instead of a formula.
            byte[] byBuffer = (parameter.Value as byte[]);
            if (null == byBuffer)
            {
                return parameter.ToString();
            }

            // Reads 16 words from the first 32 bytes in the platform byte order that
            // BitConverter.GetBytes used when FormulaEditor wrote them; a buffer shorter than 32
            // bytes makes ToUInt16 throw.
            ushort[] usBuffer = new ushort[16];

            for (int index = 0, i = 0; i < usBuffer.Length; i++)
            {
                usBuffer[i] = BitConverter.ToUInt16(byBuffer, index);
                index += sizeof(ushort);
            }

            Decompiler Dcmpl = new Decompiler();
            Dcmpl.Decompile(usBuffer);
            return LogicMatrix.AssembleNames(Dcmpl.Formula);
        }
    }
}
