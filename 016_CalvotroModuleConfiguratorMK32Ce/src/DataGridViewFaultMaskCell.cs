using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;

namespace Calvotro.ModuleConfigurator.MK32CellFaultMask
{
    /// <summary>
    /// Grid cell that shows the set fault flags of an XmlParameter as text and edits them with
    /// FaultMaskEditor.
    /// </summary>
    [CellTypeName( "MK32CellFaultMask" )]
    public class DataGridViewFaultMaskCell : DataGridViewTextBoxCell, IParameterEditor
    {
        public DataGridViewFaultMaskCell()
        {

        }

        public override void InitializeEditingControl( int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle )
        {
            // Mono's DataGridViewTextBoxCell puts its own TextBox in place of (and disposes) the
            // grid's editing control, so there the text-box base is skipped; on .NET it leaves a
            // control that is no TextBox as it is.
            if ( Type.GetType( "Mono.Runtime" ) == null )
                base.InitializeEditingControl( rowIndex, initialFormattedValue, dataGridViewCellStyle );

            FaultMaskEditor editor = DataGridView.EditingControl as FaultMaskEditor;
            // The row height is saved before the row is grown to the editor's height, so
            // DetachEditingControl can restore it.
            m_nRowHeightBefore = OwningRow.Height;
            OwningRow.Height = editor.Height;
            DataGridView.Invalidate();

            // The editor gets the XmlParameter itself, not the formatted text, because it needs
            // RegType to build the checklist.
            editor.EditingControlFormattedValue = ( XmlParameter )GetValue( rowIndex );
        }

        public override void DetachEditingControl()
        {
            // Restores the height saved in InitializeEditingControl before the base class detaches
            // the editor.
            OwningRow.Height = m_nRowHeightBefore;
            base.DetachEditingControl();
        }

        protected override object GetFormattedValue( object value, int rowIndex,
            ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter,
            TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context )
        {
            XmlParameter parameter = value as XmlParameter;
            if ( ReferenceEquals( null, parameter ) )
            {
                return "";
            }

            // Changed values are shown on a light steel blue background; unchanged ones use the
            // window colour.
            cellStyle.BackColor = parameter.IsValueChanged ? Color.LightSteelBlue : SystemColors.Window;

            return GetDescription( parameter );
        }

        /// <summary>
        /// The editor has already written its fields into the parameter, and its formatted value is that
        /// parameter: the grid's commit keeps the same object as the cell's value. (The text-box base takes
        /// only text, and Mono's grid raises no CellParsing before it, so the edit could never end.)
        /// </summary>
        public override object ParseFormattedValue( object formattedValue, DataGridViewCellStyle cellStyle,
            TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter )
        {
            return formattedValue is XmlParameter ? formattedValue : base.ParseFormattedValue( formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter );
        }

        public override Type EditType
        {
            get
            {
                return typeof( FaultMaskEditor );
            }
        }

        public override Type ValueType
        {
            get
            {
                return typeof( XmlParameter );
            }
            // The setter is empty, so the value type is always XmlParameter whatever is assigned.
            set { }
        }

        #region IParameterEditor Members

        string IParameterEditor.GetText()
        {
            // A null cell value gives empty text here, whereas GetDescription throws on null.
            if ( ReferenceEquals( null, Value ) )
            {
                return "";
            }
            
            return GetDescription( Value as XmlParameter );
        }

        #endregion

        /// <summary>
        /// Lists every set flag as "name; ", so two set flags give "A; B; " with a trailing
        /// separator. A parameter with no value is shown as the parameter itself.
        /// </summary>
        private string GetDescription( XmlParameter parameter )
        {
            if ( ReferenceEquals( null, parameter ) )
            {
                throw new NullReferenceException();
            }

            StringBuilder sb = new StringBuilder( 32 );

            if ( ReferenceEquals( null, parameter.Value ) )
            {
                sb.Append( parameter );
            }
            else
            {
                // строка под маску неисправностей
                // бежим по всем расшифровкам
                UnionDataType udt = parameter.RegType as UnionDataType;
                // A flag is listed only when its extracted value converts to true, that is, when
                // it is nonzero.
                foreach ( EnumDataType edt in udt.Values )
                {
                    // цепляем значения
                    object pValue = edt.ExtractValue( parameter.Value );
                    // расшифровываем значение в строке
                    if ( Convert.ToBoolean( pValue ) )
                    {
                        sb.AppendFormat( "{0}; ", ( edt as DataType ).ConvertToString( pValue, parameter.Format ) );
                    }
                }
            }

            return sb.ToString();
        }

        private int m_nRowHeightBefore;
    }
}
