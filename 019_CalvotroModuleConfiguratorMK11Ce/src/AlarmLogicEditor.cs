/*
 * Edits one XmlParameter inside a grid cell. The parameter's register type is a union holding a
 * group-1 output enum and two lamp flags, War and Alarm. Setting EditingControlFormattedValue
 * clears the controls, fills the drop-down from the enum's values and, when the parameter has a
 * value, shows the selected output and both lamps. When the control's Validated event fires, the
 * chosen output and any lamp with a definite state are folded back into the parameter's value, and
 * EditingControlValueChanged records whether a different value object was stored. The formatted
 * value handed to the grid is the parameter object itself, not text.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using System.Windows.Forms;

using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;

namespace Calvotro.ModuleConfigurator.MK11CellAlarmLogic
{
    public class AlarmLogicEditor : UserControl, IDataGridViewEditingControl
    {
        #region IDataGridViewEditingControl Members

        IContainer components = null;

        #region Methods

        public AlarmLogicEditor()
        {
            // InitializeComponent must run first, because ResetState clears and sets the combo box
            // and indicators that it creates.
            InitializeComponent();
            ResetState();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != default(IContainer)))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lightIndicatorWar = new Calvotro.ModuleConfigurator.CommonControls.LightIndicator();
            this.lightIndicatorAlarm = new Calvotro.ModuleConfigurator.CommonControls.LightIndicator();
            this.comboBoxNumOutGroup1 = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.lightIndicatorWar);
            this.flowLayoutPanel1.Controls.Add(this.lightIndicatorAlarm);
            this.flowLayoutPanel1.Controls.Add(this.comboBoxNumOutGroup1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(141, 25);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lightIndicatorWar
            // 
            this.lightIndicatorWar.AutoSize = true;
            this.lightIndicatorWar.Checked = true;
            this.lightIndicatorWar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lightIndicatorWar.LightColor = System.Drawing.Color.DarkOrange;
            this.lightIndicatorWar.Location = new System.Drawing.Point(0, 3);
            this.lightIndicatorWar.Margin = new System.Windows.Forms.Padding(0, 3, 0, 1);
            this.lightIndicatorWar.Name = "lightIndicatorWar";
            this.lightIndicatorWar.Size = new System.Drawing.Size(46, 17);
            this.lightIndicatorWar.TabIndex = 0;
            this.lightIndicatorWar.Text = "War";
            this.lightIndicatorWar.ThreeState = true;
            this.lightIndicatorWar.UseVisualStyleBackColor = true;
            // 
            // lightIndicatorAlarm
            // 
            this.lightIndicatorAlarm.AutoSize = true;
            this.lightIndicatorAlarm.Checked = true;
            this.lightIndicatorAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lightIndicatorAlarm.LightColor = System.Drawing.Color.Red;
            this.lightIndicatorAlarm.Location = new System.Drawing.Point(46, 3);
            this.lightIndicatorAlarm.Margin = new System.Windows.Forms.Padding(0, 3, 0, 1);
            this.lightIndicatorAlarm.Name = "lightIndicatorAlarm";
            this.lightIndicatorAlarm.Size = new System.Drawing.Size(52, 17);
            this.lightIndicatorAlarm.TabIndex = 1;
            this.lightIndicatorAlarm.Text = "Alarm";
            this.lightIndicatorAlarm.ThreeState = true;
            this.lightIndicatorAlarm.UseVisualStyleBackColor = true;
            // 
            // comboBoxNumOutGroup1
            // 
            this.comboBoxNumOutGroup1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNumOutGroup1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.comboBoxNumOutGroup1.FormattingEnabled = true;
            this.comboBoxNumOutGroup1.Location = new System.Drawing.Point(99, 2);
            this.comboBoxNumOutGroup1.Margin = new System.Windows.Forms.Padding(1, 2, 1, 1);
            this.comboBoxNumOutGroup1.Name = "comboBoxNumOutGroup1";
            this.comboBoxNumOutGroup1.Size = new System.Drawing.Size(40, 21);
            this.comboBoxNumOutGroup1.TabIndex = 2;
            // 
            // AlarmLogicEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.Name = "AlarmLogicEditor";
            this.Size = new System.Drawing.Size(141, 25);
            this.Validating += new System.ComponentModel.CancelEventHandler(this.AlarmLogicEditor_Validating);
            this.Validated += new System.EventHandler(this.AlarmLogicEditor_Validated);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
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
                // Clearing first keeps items and lamp states from a previously edited row out of
                // this one. A value that is not an XmlParameter leaves the control blank with no
                // parameter.
                ResetState();
                if (!(value is XmlParameter))
                    return;

                m_EditingParameter = (XmlParameter)value;
                UnionDataType unionType = m_EditingParameter.RegType as UnionDataType;
                if (!object.ReferenceEquals(default(object), unionType))
                {
                    EnumDataType numOut = unionType["Выход в группе 1"];
                    foreach (string numOutReference in numOut.Values)
                        comboBoxNumOutGroup1.Items.Add(numOutReference);
                    if (!object.ReferenceEquals(default(object), m_EditingParameter.Value))
                    {
                        // The stored enum value is turned into text with the parameter's own
                        // format so that it matches one of the item strings just added. If it
                        // matches none, nothing is selected.
                        comboBoxNumOutGroup1.SelectedItem = numOut.ConvertToString(numOut.ExtractValue(m_EditingParameter.Value), m_EditingParameter.Format);
                        // Once a value exists, the lamps become two-state, so the user can only
                        // switch them on and off.
                        lightIndicatorWar.ThreeState = false;
                        lightIndicatorAlarm.ThreeState = false;
                        lightIndicatorWar.Checked = System.Convert.ToBoolean(unionType.ExtractField("Включение светодиода 'War'", m_EditingParameter.Value));
                        lightIndicatorAlarm.Checked = System.Convert.ToBoolean(unionType.ExtractField("Включение светодиода 'Alarm'", m_EditingParameter.Value));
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

        /// <summary>
        /// Arrow keys, Home, End, Return and Space are always kept by the editor so they can work
        /// the lamps and drop-down. Any other key goes to the editor only when the grid does not
        /// claim it.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.End:
                case Keys.Home:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                case Keys.Return:
                case Keys.Space:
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

        /// <summary>
        /// Returns the parameter object, which the Validated handler has already updated, rather
        /// than a text form of it.
        /// </summary>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return m_EditingParameter;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// An Indeterminate lamp means no known state. The Validated handler writes back only lamps
        /// that have left this state.
        /// </summary>
        void ResetState()
        {
            m_EditingParameter = default(XmlParameter);
            m_bValueChanged = false;
            comboBoxNumOutGroup1.Items.Clear();
            comboBoxNumOutGroup1.SelectedItem = default(object);
            lightIndicatorWar.ThreeState = true;
            lightIndicatorAlarm.ThreeState = true;
            lightIndicatorWar.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            lightIndicatorAlarm.CheckState = System.Windows.Forms.CheckState.Indeterminate;
        }

        private void AlarmLogicEditor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void AlarmLogicEditor_Validated(object sender, System.EventArgs e)
        {
            Debug.Assert(!object.ReferenceEquals(default(XmlParameter), m_EditingParameter));

            if (object.ReferenceEquals(default(XmlParameter), m_EditingParameter))
                return;

            // Starts from the current value so that each Introduce call changes only its own field
            // and the rest carries over.
            object newValue = m_EditingParameter.Value;
            UnionDataType unionType = m_EditingParameter.RegType as UnionDataType;
            EnumDataType numOut = unionType["Выход в группе 1"];
            if (!object.ReferenceEquals(default(object), comboBoxNumOutGroup1.SelectedItem))
                newValue = numOut.IntroduceValue(numOut.Parse(comboBoxNumOutGroup1.SelectedItem.ToString(), m_EditingParameter.Format), newValue);
            // Checked reads true for an Indeterminate box, so without this guard an untouched lamp
            // on a parameter with no value would be written as on. A two-state lamp is always
            // written. The flag is stored as 1 or 0, converted to the register's base type.
            if (!lightIndicatorWar.ThreeState || (lightIndicatorWar.ThreeState && lightIndicatorWar.CheckState != CheckState.Indeterminate))
                newValue = unionType.IntroduceField("Включение светодиода 'War'", (lightIndicatorWar.Checked ? System.Convert.ChangeType(1, m_EditingParameter.RegType.GetBaseType()) : System.Convert.ChangeType(0, m_EditingParameter.RegType.GetBaseType())), newValue);
            if (!lightIndicatorAlarm.ThreeState || (lightIndicatorAlarm.ThreeState && lightIndicatorAlarm.CheckState != CheckState.Indeterminate))
                newValue = unionType.IntroduceField("Включение светодиода 'Alarm'", (lightIndicatorAlarm.Checked ? System.Convert.ChangeType(1, m_EditingParameter.RegType.GetBaseType()) : System.Convert.ChangeType(0, m_EditingParameter.RegType.GetBaseType())), newValue);

            // The test compares references, not contents. When newValue is null or is still the
            // very object already stored, the parameter is left alone and the change flag is
            // cleared.
            if (!object.ReferenceEquals(default(object), newValue) && !object.ReferenceEquals(newValue, m_EditingParameter.Value))
            {
                m_EditingParameter.Value = newValue;
                m_bValueChanged = true;
            }
            else
                m_bValueChanged = false;
        }

        bool m_bValueChanged = false;
        XmlParameter m_EditingParameter;
        DataGridView m_dgvOwner;
        int m_nRowIndex;
        FlowLayoutPanel flowLayoutPanel1;
        Calvotro.ModuleConfigurator.CommonControls.LightIndicator lightIndicatorWar;
        Calvotro.ModuleConfigurator.CommonControls.LightIndicator lightIndicatorAlarm;
        ComboBox comboBoxNumOutGroup1;

        #endregion Methods

        #endregion IDataGridViewEditingControl Members
    }
}
