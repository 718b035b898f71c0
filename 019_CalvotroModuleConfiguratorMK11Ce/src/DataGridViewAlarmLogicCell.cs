using System;
using System.Drawing;
using System.Windows.Forms;

using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;

using System.ComponentModel;

namespace Calvotro.ModuleConfigurator.MK11CellAlarmLogic
{
    /// <summary>
    /// Grid cell that edits one alarm setting as an XmlParameter, shows it as short text and tints
    /// the cell when the value has been changed.
    /// </summary>
    [CellTypeName("MK11CellAlarmLogic")]
    public class DataGridViewAlarmLogicCell : DataGridViewTextBoxCell, IParameterEditor
    {
        #region Methods

        public DataGridViewAlarmLogicCell()
        {
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's DataGridViewTextBoxCell puts its own TextBox in place of (and disposes) the
            // grid's editing control, so there the text-box base is skipped; on .NET it leaves a
            // control that is no TextBox as it is.
            if (Type.GetType("Mono.Runtime") == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            AlarmLogicEditor control = DataGridView.EditingControl as AlarmLogicEditor;

            // The editor is fixed at 141 pixels wide, so a narrower column is widened to fit it
            // and the grid grows by the same amount to keep the other columns in view.
            if (OwningColumn.Width < control.Size.Width)
            {
                DataGridView.Width += control.Size.Width - OwningColumn.Width;
                OwningColumn.Width = control.Size.Width;
            }
            DataGridView.Invalidate();

            // The parameter object itself, not a string, is passed to the editor, which reads and
            // writes its fields in place.
            control.EditingControlFormattedValue = (XmlParameter)GetValue(rowIndex);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // The value is expected to be an XmlParameter here; any other value is shown as
            // empty text.
            XmlParameter xmlValue = value as XmlParameter;
            if (xmlValue == null)
                return "";
            cellStyle.BackColor = xmlValue.IsValueChanged ? System.Drawing.Color.LightSteelBlue : SystemColors.Window;
            return GetDescription(xmlValue);
        }

        #endregion Methods

        /// <summary>
        /// The editor has already written its fields into the parameter, and its formatted value is that
        /// parameter: the grid's commit keeps the same object as the cell's value. (The text-box base takes
        /// only text, and Mono's grid raises no CellParsing before it, so the edit could never end.)
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return formattedValue is XmlParameter ? formattedValue : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        #region IParameterEditor Members

        public override Type EditType
        {
            get
            {
                return typeof(AlarmLogicEditor);
            }
        }

        /// <summary>
        /// The setter ignores assignments, so the value type always stays XmlParameter.
        /// </summary>
        public override Type ValueType
        {
            get
            {
                return typeof(XmlParameter);
            }
            set
            {
            }
        }

        /// <summary>
        /// An empty cell gives an empty string rather than reaching GetDescription, which throws on
        /// null.
        /// </summary>
        string IParameterEditor.GetText()
        {
            if (object.ReferenceEquals(default(object), Value))
                return "";
            else
                return GetDescription(Value as XmlParameter);
        }

        #endregion IParameterEditor Members

        /// <summary>
        /// Builds text such as "3; War; Alarm;": the output in group 1, then each lamp that is on.
        /// When the parameter has no value yet, the parameter's own text is shown instead.
        /// </summary>
        private string GetDescription(XmlParameter parameter)
        {
            if (object.ReferenceEquals(default(XmlParameter), parameter))
                throw new System.NullReferenceException();

            System.Text.StringBuilder description = new System.Text.StringBuilder(29);
            if (object.ReferenceEquals(default(object), parameter.Value))
            {
                description.Append(parameter);
                return description.ToString();
            }

            UnionDataType unionType = parameter.RegType as UnionDataType;
            // The field names must match the union field names in the module profile exactly, or
            // the lookup fails.
            EnumDataType numOut = unionType["Выход в группе 1"];
            description.AppendFormat("{0};", numOut.ConvertToString(numOut.ExtractValue(parameter.Value), parameter.Format));
            description.Append(System.Convert.ToBoolean(unionType.ExtractField("Включение светодиода 'War'", parameter.Value)) ? " War;" : "");
            description.Append(System.Convert.ToBoolean(unionType.ExtractField("Включение светодиода 'Alarm'", parameter.Value)) ? " Alarm;" : "");

            return description.ToString();
        }
    }
}
