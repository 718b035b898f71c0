/*
 * Shows a fault-mask parameter inside a grid cell as a checked list with one box per part of its
 * union type, and writes the boxes back into the parameter's value. When the grid sets
 * EditingControlFormattedValue, the list is cleared and rebuilt from the type's keys, and each box
 * is ticked from the value that part extracts. When the control is validated, every box is folded
 * back into the value through IntroduceValue, the result is stored on the same parameter object,
 * and the changed flag is set. The grid reads that same parameter object back as the formatted
 * value, so a parameter must be assigned before validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;

namespace Calvotro.ModuleConfigurator.MK32CellFaultMask
{
    public class FaultMaskEditor : UserControl, IDataGridViewEditingControl
    {
        #region Members

        private CheckedListBox checkedListBoxMask;
        private IContainer components = null;

        public FaultMaskEditor()
        {
            InitializeComponent();
            // Clears the fourteen placeholder items added in InitializeComponent, so the list
            // stays empty until a parameter is assigned.
            ResetState();
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.checkedListBoxMask = new CheckedListBox();
            this.SuspendLayout();
            // 
            // checkedListBoxMask
            // 
            this.checkedListBoxMask.BorderStyle = BorderStyle.FixedSingle;
            this.checkedListBoxMask.CheckOnClick = true;
            this.checkedListBoxMask.Dock = DockStyle.Fill;
            this.checkedListBoxMask.FormattingEnabled = true;
            this.checkedListBoxMask.HorizontalScrollbar = true;
            this.checkedListBoxMask.IntegralHeight = false;
            this.checkedListBoxMask.Items.AddRange( new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14"} );
            this.checkedListBoxMask.Location = new System.Drawing.Point( 0, 0 );
            this.checkedListBoxMask.Margin = new Padding( 1 );
            this.checkedListBoxMask.MinimumSize = new Size( 2, 77 );
            this.checkedListBoxMask.Name = "checkedListBoxMask";
            this.checkedListBoxMask.Size = new Size( 270, 82 );
            this.checkedListBoxMask.TabIndex = 2;
            // 
            // FaultMaskEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add( this.checkedListBoxMask );
            this.Margin = new Padding( 1 );
            this.MinimumSize = new Size( 0, 77 );
            this.Name = "FaultMaskEditor";
            this.Size = new Size( 270, 82 );
            this.Validating += FaultMaskEditor_Validating;
            this.Validated += FaultMaskEditor_Validated;
            this.ResumeLayout( false );
        }

        #endregion

        #region IDataGridViewEditingControl Members

        public void ApplyCellStyleToEditingControl( DataGridViewCellStyle dataGridViewCellStyle )
        {
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return m_dgvOwner;
            }
            set
            {
                m_dgvOwner = value;
            }
        }

        public object EditingControlFormattedValue
        {
            get
            {
                return m_EditingParameter;
            }
            set
            {
                // Resetting first drops the previous parameter, its list items and the changed
                // flag; a value that is not an XmlParameter leaves the editor empty with a null
                // parameter.
                ResetState();

                if ( value is XmlParameter )
                {
                    m_EditingParameter = ( XmlParameter )value;

                    // потащили маску неисправностей со значениями
                    UnionDataType udt = m_EditingParameter.RegType as UnionDataType;
                    if ( !ReferenceEquals( null, udt ) )
                    {
                        foreach ( string key in udt.Keys )
                        {
                            checkedListBoxMask.Items.Add( key );
                        }
                        // With a null value every box stays unchecked.
                        if ( !ReferenceEquals( null, m_EditingParameter.Value ) )
                        {
                            // расцепляем объедененные неисправности
                            // проматываем по добавленным типам списка
                            int i = 0;
                            // Box i is paired with the i-th entry of Values because the items were
                            // added from Keys; that pairing holds only while Keys and Values
                            // enumerate in the same order.
                            foreach ( EnumDataType edt in udt.Values )
                            {
                                checkedListBoxMask.SetItemChecked( i, Convert.ToBoolean( edt.ExtractValue( m_EditingParameter.Value ) ) );
                                ++i;
                            }
                        }
                    }
                }
            }
        }

        public int EditingControlRowIndex
        {
            get
            {
                return m_nRowIndex;
            }
            set
            {
                m_nRowIndex = value;
            }
        }

        public bool EditingControlValueChanged
        {
            get
            {
                return m_bValueChanged;
            }
            set
            {
                m_bValueChanged = value;
            }
        }

        public bool EditingControlWantsInputKey( Keys keyData, bool dataGridViewWantsInputKey )
        {
            // Toggle and navigation keys always stay with the list, so Space ticks a box instead
            // of the grid taking it; for other keys, such as Tab when the grid wants it, the grid
            // gets the key.
            switch ( keyData & Keys.KeyCode )
            {
                case Keys.Return:
                case Keys.Space:
                case Keys.End:
                case Keys.Home:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    return true;
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        public Cursor EditingPanelCursor
        {
            get
            {
                return Cursor;
            }
        }

        public object GetEditingControlFormattedValue( DataGridViewDataErrorContexts context )
        {
            return m_EditingParameter;
        }

        public void PrepareEditingControlForEdit( bool selectAll )
        {
        }

        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                // The cell's size and position do not depend on the value, so the grid need not
                // move the control after a change.
                return false;
            }
        }

        #endregion

        #region Internals

        #region Utils

        private void ResetState()
        {
            m_EditingParameter = null;
            m_bValueChanged = false;
            checkedListBoxMask.Items.Clear();
        }

        #endregion

        #region CheckedListBox Events

        private void FaultMaskEditor_Validating( object sender, CancelEventArgs e )
        {
        }

        private void FaultMaskEditor_Validated( object sender, EventArgs e )
        {
            // Validation without an assigned parameter changes nothing.
            Debug.Assert( !ReferenceEquals( null, m_EditingParameter ) );
            if ( ReferenceEquals( null, m_EditingParameter ) )
            {
                return;
            }

            // достаем значение
            object Value = m_EditingParameter.Value;
            // складываем маску неисправностей, точнее, разбираем внутри списка элементов
            UnionDataType udt = m_EditingParameter.RegType as UnionDataType;
            // поехали сдвигать биты
            int i = 0;
            // Starting from the stored value, each part writes 1 or 0, converted to the register's
            // base type, into the running value; IntroduceValue returns the combined value that
            // the next part builds on.
            foreach ( EnumDataType edt in udt.Values )
            {
                Value = edt.IntroduceValue( checkedListBoxMask.GetItemChecked( i ) ?
                    Convert.ChangeType( 1, m_EditingParameter.RegType.GetBaseType() ) :
                    Convert.ChangeType( 0, m_EditingParameter.RegType.GetBaseType() ),
                    Value );
                ++i;
            }

            // The check compares object references, not numbers, so the flag follows whether
            // IntroduceValue produced a different object from the one already stored; a null
            // result is never stored.
            if ( !ReferenceEquals( null, Value ) && !ReferenceEquals( Value, m_EditingParameter.Value ) )
            {
                m_EditingParameter.Value = Value;
                m_bValueChanged = true;
            }
            else
            {
                m_bValueChanged = false;
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// Set only in Validated and cleared by ResetState; the grid may also set it through
        /// EditingControlValueChanged.
        /// </summary>
        private bool m_bValueChanged;
        private XmlParameter m_EditingParameter;
        private DataGridView m_dgvOwner;
        private int m_nRowIndex;

        #endregion

        #endregion
    }
}
