using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration.DefaultDgvCells {
    [CellTypeName("SimpleCell")]
    public class DataGridViewSimpleCell : DataGridViewTextBoxCell, IParameterEditor {

        public DataGridViewSimpleCell() {
        }

        /// <summary>
        /// Any failure while reading or parsing the text is written to the debug output and then
        /// rethrown, so the grid keeps the old value and raises its DataError event.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter) {
            try
            {
                // The cell's stored value must be an XmlParameter; this cast fails on anything
                // else and the catch passes that on to the grid.
                XmlParameter parameter = (XmlParameter)GetValue(this.RowIndex);
                // A format string starting with X or x means the text is hex; for example "FF" is
                // parsed to 255 and passed on as decimal text.
                if (parameter.Format != null && !string.IsNullOrEmpty(parameter.Format.StringFormat) && parameter.Format.StringFormat.Length>0 &&
                    parameter.Format.StringFormat.ToUpper()[0]=='X')
                {
                    // это hex-формат. смотрим в стандартном только бит знака
                    object val = Int64.Parse(formattedValue as string, NumberStyles.AllowHexSpecifier);
                    parameter.Parse(val.ToString());
                }
                else
                {
                    parameter.Parse(formattedValue as string);
                }
                // The same parameter object is returned after Parse has changed it in place.
                return parameter;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.Message + " " + e.StackTrace);
                throw;
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof(XmlParameter);
            }
        }

        #region IParameterEditor members

        /// <summary>
        /// A null value shows as an empty string; otherwise the parameter's own ToString text is
        /// used.
        /// </summary>
        string IParameterEditor.GetText() {
            if (object.ReferenceEquals(null, this.Value)) {
                return "";
            }
            return this.Value.ToString();
        }
        #endregion
    }
}
