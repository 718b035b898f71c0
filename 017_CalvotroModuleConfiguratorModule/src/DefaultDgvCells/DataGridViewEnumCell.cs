/*
 * A grid cell that edits one XmlParameter through a drop-down list. Each time a parameter is set
 * into the cell, it fills the list from that parameter's enum type. When a choice is committed,
 * the text goes back into the same parameter object through its Parse method. On display the
 * parameter is shown as its ToString text, on a highlighted background when its value has changed.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.ModuleProfiles;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration.DefaultDgvCells
{
    [CellTypeName("EnumCell")]
    public class DataGridViewEnumCell : DataGridViewComboBoxCell, IParameterEditor
    {
        public DataGridViewEnumCell()
        {
            // ComboBox style draws the drop-down button all the time, not only while the cell is
            // being edited.
            this.DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
        }


        protected override bool  SetValue(int rowIndex, object value)
        {
            // Anything other than an XmlParameter is refused: false is returned and nothing is
            // stored.
            if (value is XmlParameter)
            {
                // The item list is rebuilt on every set, so a cell never keeps choices from the
                // parameter it held before; a parameter that is not an enum ends up with an empty
                // list but is still stored.
                this.Items.Clear();
                XmlParameter param = (XmlParameter)value;
                DataType dataType = param.RegType;

                EnumDataType enumType = dataType as EnumDataType;
                if (!ReferenceEquals(null, enumType))
                {
                    if (enumType.Values.Count > 0)
                    {
                        foreach (string enumStr in enumType.Names)
                        {
                            this.Items.Add(enumStr);
                        }
                    }
                    else
                    {
                        // With no named values, the choices are every number the bit field can
                        // hold: BitLength 3 gives 1 << 3 = 8 items, "0" through "7".
                        if (enumType.BitLength.HasValue)
                        {
                            for (int i = 0; i < 1 << enumType.BitLength.Value; i++)
                            {
                                this.Items.Add(i.ToString());
                            }
                        }
                    }
                }

                return base.SetValue(rowIndex, value);
            }
            else
            {
                return false;
            }
        }
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            try
            {
                // The edited text is parsed into the parameter already in the cell, and that same
                // object is returned as the new value.
                XmlParameter par = (XmlParameter)this.GetValue(this.RowIndex);
                par.Parse(formattedValue as string);
                return par;
            }
            catch (Exception ex)
            {
                // Any parse or cast failure is only written to debug output, and the cell receives
                // null.
                System.Diagnostics.Debug.WriteLine(ex.Message + " " + ex.StackTrace);
                return null;
            }

        }


        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // A changed value is shown on LightSteelBlue; otherwise the default window colour is
            // used.
            cellStyle.BackColor = (value as XmlParameter).IsValueChanged ? Color.LightSteelBlue : SystemColors.Window;
            return value.ToString();
        }

        public override Type ValueType
        {
            get
            {
                // Tells the grid that the cell's values are XmlParameter objects, not the strings
                // shown in the list.
                return typeof(XmlParameter);
            }
        }


        #region IParameterEditor Members
        string IParameterEditor.GetText()
        {
            // An empty cell yields an empty string rather than null.
            if (ReferenceEquals(null, this.Value))
            {
                return "".ToString();
            }
            else
            {
                return this.Value.ToString();
            }
        }
        #endregion
    }

}
