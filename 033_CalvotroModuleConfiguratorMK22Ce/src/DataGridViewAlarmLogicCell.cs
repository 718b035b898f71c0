using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;


namespace Calvotro.ModuleConfigurator.MK22CellAlarmLogic
{
    [CellTypeName("MK22CellAlarmLogic")]
    public class DataGridViewAlarmLogicCell : DataGridViewTextBoxCell, IParameterEditor
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public DataGridViewAlarmLogicCell()
            : base()
        {}

        /// <summary>
        /// Подготовка ячейки к редактированию
        /// </summary>
        /// <param name="rowIndex">Номер строки в гриде</param>
        /// <param name="initialFormattedValue">Форматнутое значение</param>
        /// <param name="dataGridViewCellStyle">Стили ячейки</param>
        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's DataGridViewTextBoxCell puts its own TextBox in place of (and disposes) the
            // grid's editing control, so there the text-box base is skipped; on .NET it leaves a
            // control that is no TextBox as it is.
            if (Type.GetType("Mono.Runtime") == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);

            // The grid has already created this control from EditType, so the cast gives an
            // AlarmLogicEditor.
            AlarmLogicEditor editor = DataGridView.EditingControl as AlarmLogicEditor;

            // The column is only ever widened, never narrowed. The grid grows by the same amount,
            // so the other columns keep their width. For example, an editor 250 wide in a column
            // 180 wide adds 70 to both.
            if (OwningColumn.Width < editor.Size.Width)
            {
                DataGridView.Width += editor.Size.Width - OwningColumn.Width;
                OwningColumn.Width = editor.Size.Width;
            }
            DataGridView.Invalidate();

            // The parameter is read from the cell's own value, and initialFormattedValue is not
            // used, because the formatted value is only the text description.
            editor.EditingControlFormattedValue = (XmlParameter)this.GetValue(rowIndex);
        }

        /// <summary>
        /// Форматирование данных для отображения 
        /// </summary>
        /// <param name="value">Данные для отрисовки</param>
        /// <param name="rowIndex">№ строки в гриде</param>
        /// <param name="cellStyle">Стиль ячейки</param>
        /// <param name="valueTypeConverter">Конвертет</param>
        /// <param name="formattedValueTypeConverter">Форматнутый конвертер</param>
        /// <param name="context">Контекст</param>
        /// <returns>Данные для отрисовки</returns>
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // The value is normally an XmlParameter; an empty cell is shown as empty text.
            XmlParameter xmlParam = value as XmlParameter;
            if (xmlParam == null)
                { return ""; }
            // A changed parameter is shown with a light blue background until the flag is cleared
            // elsewhere.
            cellStyle.BackColor = xmlParam.IsValueChanged ? Color.LightSteelBlue : SystemColors.Window;

            return GetDescription(xmlParam);
        }

        /// <summary>
        /// The editor has already written its fields into the parameter, and its formatted value is that
        /// parameter: the grid's commit keeps the same object as the cell's value. (The text-box base takes
        /// only text, and Mono's grid raises no CellParsing before it, so the edit could never end.)
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            return formattedValue is XmlParameter ? formattedValue : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }

        /// <summary>
        /// Тип значения
        /// </summary>
        public override Type EditType
        {
            get { return typeof(AlarmLogicEditor); }
        }

        /// <summary>
        /// Тип хранения значения.
        /// </summary>
        public override Type ValueType
        {
            get { return typeof(XmlParameter); }
            set { /*  не устанавливается  */ }
        }

        // -----------------
        // IParameterEditor:


        /// <summary>
        /// Получить текстовое представление данных
        /// </summary>
        /// <returns>Данные в виде строки</returns>
        string IParameterEditor.GetText()
        {
            // An empty cell gives an empty string, so GetDescription never receives null from
            // here.
            return Value == null ? "" : GetDescription(Value as XmlParameter);
        }


        /// <summary>
        /// Получить описание параметра
        /// </summary>
        /// <param name="parameter">Параметр</param>
        /// <returns>Описание</returns>
        /// <exception cref="System.NullReferenceException">Выводится, если на вход передан параметр Null</exception>
        private string GetDescription(XmlParameter parameter)
        {
            if (null ==  parameter)
                { throw new NullReferenceException(); }

            // 29 is only the starting capacity; a longer text still fits.
            StringBuilder description = new StringBuilder(29);
            UnionDataType unionDataType;

            if (null == parameter.Value)
            {
                // A parameter with no value is shown by its own ToString.
                description.Append(parameter);
            }
            else
            {
                unionDataType = (parameter.RegType as UnionDataType);
                EnumDataType numOutGroup1Type = unionDataType["Выход в группе 1"];
                EnumDataType numOutGroup2Type = unionDataType["Выход в группе 2"];

                // An inverted group is shown with a combining tilde after the output name, so it
                // appears over the name's last character. Example: output "3"
                // inverted in group 1 and output "5" in group 2, with both lights on, gives "3̃;
                // 5; War; Alarm;".
                description.AppendFormat("{1}{0};", Convert.ToBoolean(unionDataType.ExtractField("Инверсия для группы 1", parameter.Value)) ? "̃" : "", numOutGroup1Type.ConvertToString(numOutGroup1Type.ExtractValue(parameter.Value), parameter.Format));
                description.AppendFormat(" {1}{0};", Convert.ToBoolean(unionDataType.ExtractField("Инверсия для группы 2", parameter.Value)) ? "̃" : "", numOutGroup2Type.ConvertToString(numOutGroup2Type.ExtractValue(parameter.Value), parameter.Format));
                // The lights are listed only when switched on; a light that is off adds nothing.
                description.Append(Convert.ToBoolean(unionDataType.ExtractField("Включение светодиода 'War'", parameter.Value)) ? " War;"   : "");
                description.Append(Convert.ToBoolean(unionDataType.ExtractField("Включение светодиода 'Alarm'", parameter.Value)) ? " Alarm;" : "");
            }

            return description.ToString();
        }
    }
}
