/*
 * Shows an XmlParameter's value as a grid check box and writes the user's choice back into that
 * parameter. GetFormattedValue turns a non-null value into a plain checked or unchecked state and
 * a null value into an undecided state, switching ThreeState to match. It also tints the
 * background of changed parameters. ParseFormattedValue reads ThreeState to decide how to
 * interpret the state it receives, so it depends on the mode the last format call left.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace Calvotro.ModuleConfigurator.CellFlag
{
    [CellTypeName("CellFlag")]
    public class DataGridViewFlagCell : DataGridViewCheckBoxCell, IParameterEditor
    {
        public DataGridViewFlagCell()
        {
            // Starts in three-state mode so a cell with no value yet can show as undecided;
            // GetFormattedValue resets this for each value it formats.
            ThreeState = true;
        }
        #region IParameterEditor Members

        string IParameterEditor.GetText()
        {
            // A null value gives empty text instead of throwing.
            if (object.ReferenceEquals(null, this.Value))
            {
                return "";
            }
            else
            {
                return this.Value.ToString();
            }
        }

        #endregion

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            // The cell's stored value is the XmlParameter itself; it is updated in place and
            // returned as the parsed value.
            XmlParameter xmlParam = (XmlParameter)GetValue(RowIndex);
            if (!object.ReferenceEquals(null, formattedValue))
            { 
                if (ThreeState)
                {
                    switch ((CheckState)formattedValue)
                    {
                        case CheckState.Unchecked:
                            {
                                // The value is converted to RegType's base type, so for an int
                                // base type unchecked stores 0 and checked stores 1.
                                xmlParam.Value = Convert.ChangeType(0, xmlParam.RegType.GetBaseType());
                            }break;
                        case CheckState.Checked:
                            {
                                xmlParam.Value = Convert.ChangeType(1, xmlParam.RegType.GetBaseType());
                            }break;
                        // An undecided state leaves the parameter's value as it was.
                        case CheckState.Indeterminate:
                            {

                            }break;
                    }
                }
                else
                {
                    // In two-state mode, for an int base type, true is converted to 1 and false to
                    // 0.
                    xmlParam.Value = Convert.ChangeType( (bool)formattedValue, xmlParam.RegType.GetBaseType());
                }
            }
            return xmlParam;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            XmlParameter xmlParam = value as XmlParameter;
            // Changed parameters are painted light steel blue; the rest use the window colour.
            cellStyle.BackColor = xmlParam.IsValueChanged ? Color.LightSteelBlue : SystemColors.Window;
            if (!object.ReferenceEquals(null, xmlParam.Value))
            {
                // Any non-null value is shown as two-state; for example, Convert.ToBoolean maps 0
                // to false and 5 to true.
                ThreeState = false;
                return Shown(Convert.ToBoolean(xmlParam.Value));
            }
            else
            {
                ThreeState = true;
                return Shown(CheckState.Indeterminate);
            }
        }
        /// <summary>
        /// Mono's check box cell paints and toggles the state from its raw value (here the
        /// XmlParameter, which it takes as undecided) unless an edited state is set, so outside an
        /// edit the state shown is handed to it as that edited state. .NET uses the formatted value.
        /// </summary>
        private object Shown(object formattedValue)
        {
            // Type.GetType("Mono.Runtime") finds a type only when the code runs on Mono.
            if (Type.GetType("Mono.Runtime") != null && !IsInEditMode)
            {
                EditingCellFormattedValue = formattedValue;
                EditingCellValueChanged = true;
            }
            return formattedValue;
        }
        /// <summary>
        /// Declaring XmlParameter as the value type lets the grid hold the whole parameter as the
        /// cell value.
        /// </summary>
        public override Type ValueType
        {
            get
            {
                return typeof(XmlParameter);
            }
        }
    }
}
