using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;
using Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using System;
using System.Windows.Forms;
using System.Diagnostics;


namespace Calvotro.ModuleConfigurator.MK22CellAlarmLogic
{
    /// <summary>
    /// Визуальный редактор-элемент для параметра типа "MK22CellAlarmLogic"
    /// </summary>
    public partial class AlarmLogicEditor : UserControl, IDataGridViewEditingControl
    {
        private bool m_bValueChanged;
        private XmlParameter m_EditingParameter;
        private DataGridView m_dgvOwner;
        private int m_nRowIndex;

        /// <summary>
        /// Конструктор
        /// </summary>
        public AlarmLogicEditor()
        {
            InitializeComponent();
            // Start blank: empty lists, no selection, every check box in its indeterminate state,
            // so that nothing is written back until a parameter is loaded.
            ResetState();
        }

        /// <summary>
        /// IDataGridViewEditingControl interface
        /// 
        /// Задает атрибуты, имеющие отношение к редактируемой ячейке
        /// </summary>
        /// <param name="dataGridViewCellStyle">Атрибуты для установки</param>
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {}

        /// <summary>
        /// IDataGridViewEditingControl interface 
        /// 
        /// Свойство, описывающее DataGridView<br/>
        /// </summary>
        public DataGridView EditingControlDataGridView
        {
            get { return m_dgvOwner; }
            set { m_dgvOwner = value; }
        }

        /// <summary>
        /// IDataGridViewEditingControl interface 
        /// 
        /// Свойство, описывающее форматированное значение данных для отображения в текущей ячейке <br/>
        /// </summary>
        public Object EditingControlFormattedValue
        {
            get
            {
                return m_EditingParameter;
            }
            set
            {
                // Every assignment starts from a blank state, so the items of the previous row
                // never mix with this row's list and the previous row's parameter is never kept.
                ResetState();

                // Any value that is not an XmlParameter, null included, leaves the editor blank
                // and m_EditingParameter null.
                if (value is XmlParameter)
                {
                    m_EditingParameter = (XmlParameter)value;
                    UnionDataType unionDataType;

                    // Only a register of UnionDataType fills the lists; for any other type the
                    // parameter is kept but the controls stay blank.
                    if ((null != (unionDataType = (m_EditingParameter.RegType as UnionDataType))))
                    {
                        //  Инициализация выбора выходного сигнала для первой группы
                        EnumDataType numOutGroup1Type = unionDataType["Выход в группе 1"];
                        foreach (String sName in numOutGroup1Type.Values)
                            { comboBoxNumOutGroup1.Items.Add(sName); }

                        //  Инициализация выбора выходного сигнала для второй группы
                        EnumDataType numOutGroup2Type = unionDataType["Выход в группе 2"];
                        foreach (String sName in numOutGroup2Type.Values)
                            { comboBoxNumOutGroup2.Items.Add(sName); }

                        //  Установка значений
                        if (null != m_EditingParameter.Value)
                        {
                            // SelectedItem takes effect only when the formatted text matches an
                            // item added above; if it matches none, the selection stays empty and
                            // the group's output is left unchanged on save.
                            comboBoxNumOutGroup1.SelectedItem = numOutGroup1Type.ConvertToString(numOutGroup1Type.ExtractValue(m_EditingParameter.Value), m_EditingParameter.Format);
                            comboBoxNumOutGroup2.SelectedItem = numOutGroup2Type.ConvertToString(numOutGroup2Type.ExtractValue(m_EditingParameter.Value), m_EditingParameter.Format);

                            // ThreeState is turned off first, so that the boxes lose the
                            // indeterminate state ResetState gave them; otherwise the save step
                            // would take them as "not set".
                            checkBoxInverseGroup1.ThreeState = checkBoxInverseGroup2.ThreeState = lightIndicatorWar.ThreeState = lightIndicatorAlarm.ThreeState = false;
                            // The Checked assignments below only choose between checked and
                            // unchecked, so the indeterminate state is cleared explicitly first.
                            // The lights get the same result from Checked alone.
                            checkBoxInverseGroup1.CheckState = checkBoxInverseGroup2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                            checkBoxInverseGroup1.Checked = Convert.ToBoolean(unionDataType.ExtractField("Инверсия для группы 1", m_EditingParameter.Value));
                            checkBoxInverseGroup2.Checked = Convert.ToBoolean(unionDataType.ExtractField("Инверсия для группы 2", m_EditingParameter.Value));
                            lightIndicatorWar.Checked = Convert.ToBoolean(unionDataType.ExtractField("Включение светодиода 'War'", m_EditingParameter.Value));
                            lightIndicatorAlarm.Checked = Convert.ToBoolean(unionDataType.ExtractField("Включение светодиода 'Alarm'", m_EditingParameter.Value));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// IDataGridViewEditingControl interface 
        /// 
        /// Свойство, задающее или возвращающее индекс строки, содержащей редактируемый элемент 
        /// </summary>
        public int EditingControlRowIndex
        {
            get { return m_nRowIndex; }
            set { m_nRowIndex = value; }
        }

        /// <summary>
        /// IDataGridViewEditingControl interface 
        /// 
        /// Значение, определяет, возникло ли в редактируемом элементе событие ValueChanged. 
        /// </summary>
        public Boolean EditingControlValueChanged
        {
            get { return m_bValueChanged; }
            set { m_bValueChanged = value; }
        }

        /// <summary>
        /// IDataGridViewEditingControl interface 
        /// 
        /// Определяет, является ли заданный ключ ключом ввода, который обрабатывает редактируемый элемент. 
        /// </summary>
        /// <param name="keyData">Одно из значений <see cref="System.Windows.Forms.Keys"/>, представляющее ключ, который был нажат.</param>
        /// <param name="dataGridViewWantsInputKey">true, если заданный ключ обычно обрабатывается 
        ///             объектом <see cref="System.Windows.Forms.DataGridView"/> для выбора; в противном случае — false.
        /// </param>
        /// <returns>true, если заданный ключ является обычным ключом ввода, который обрабатывает элемент; 
        ///             в противном случае — false.
        /// </returns>
        public Boolean EditingControlWantsInputKey(Keys keyData, Boolean dataGridViewWantsInputKey)
        {
            // Only the key code is compared, so Shift, Ctrl and Alt combinations of these keys are
            // handled the same way.
            switch (keyData & Keys.KeyCode)
            {
                // Enter, Space, Home, End and the arrows always stay in the editor, so the combo
                // boxes and check boxes can use them instead of the grid moving to another cell.
                case Keys.Return:
                case Keys.Space:
                case Keys.End:
                case Keys.Home:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    return true;
                // Page Up and Page Down are treated like any other key: the grid keeps them
                // whenever it wants them.
                case Keys.Prior:
                case Keys.Next:
                default:
                    return !dataGridViewWantsInputKey;
            }
        }

        /// <summary>
        /// IDataGridViewEditingControl interface 
        /// 
        /// Свойство, извлекающее курсор, который отображается, когда указатель мыши находится над элементом EditingPanel 
        /// </summary>
        public Cursor EditingPanelCursor
        {
            get { return Cursor; }
        }

        /// <summary>
        /// IDataGridViewEditingControl interface 
        /// 
        /// Получает форматированное значение редактируемого элемента с помощью заданного контекста, если ячейка больше не отображает его.
        /// </summary>
        /// <param name="context">Сочетание флагов <see cref="System.Windows.Forms.DataGridViewDataErrorContexts"/>, описывающих контекст, в котором отображается форматированное значение.</param>
        /// <returns>Объектный тип, представляющий форматированное значение соответствующей ячейки. Обычно это совпадает с типом самой ячейки. 
        /// </returns>
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            // The cell's value is the parameter object itself, changed in place, and not a text;
            // the short text line is built by the cell.
            return m_EditingParameter;
        }

        /// <summary>
        /// IDataGridViewEditingControl interface 
        /// 
        /// Метод подготовки ячейки к редактированию.
        ///
        /// </summary>
        /// <param name="selectAll">Не используетя</param>
        public void PrepareEditingControlForEdit(Boolean selectAll)
        {}

        /// <summary>
        /// IDataGridViewEditingControl interface 
        /// 
        /// Получает значение, указывающее, нужно ли при изменении значения
        /// позиционировать редактируемый элемент в области данных
        /// как элемент, управляемый ячейками.
        /// 
        /// Этот элемент управления не поддерживает это свойство.
        /// </summary>
        public Boolean RepositionEditingControlOnValueChange
        {
            get { return false; }
        }

        /// <summary>
        /// Приводит состояние элемента в исходное состояние
        /// </summary>
        private void ResetState()
        {
            // Setting m_bValueChanged to false here means a reload drops any edit that was not
            // saved.
            m_EditingParameter = null;
            m_bValueChanged = false;

            comboBoxNumOutGroup1.Items.Clear();
            comboBoxNumOutGroup2.Items.Clear();
            comboBoxNumOutGroup1.SelectedItem =
            comboBoxNumOutGroup2.SelectedItem = null;
            // Indeterminate means "no data"; the save step skips a box that is still in this
            // state, so the matching bit of the value is kept as it was.
            checkBoxInverseGroup1.ThreeState = checkBoxInverseGroup2.ThreeState = lightIndicatorWar.ThreeState = lightIndicatorAlarm.ThreeState = true;
            checkBoxInverseGroup1.CheckState = checkBoxInverseGroup2.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            lightIndicatorWar.CheckState = lightIndicatorAlarm.CheckState = System.Windows.Forms.CheckState.Indeterminate;
        }

        /// <summary>
        /// Проверка введеных данных
        /// </summary>
        /// <param name="sender">Не используется</param>
        /// <param name="e">Не используется</param>
        private void AlarmLogicEditor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Сохранить введеные данные
        /// </summary>
        /// <param name="sender">Не используется</param>
        /// <param name="e">Не используется</param>
        private void AlarmLogicEditor_Validated(object sender, EventArgs e)
        {
            // The editor validates only after a parameter has been loaded; outside debug builds it
            // simply returns and does not write anything.
            Debug.Assert(m_EditingParameter != null);
            if (null == m_EditingParameter)
                return;

            // Every field is written into a copy of the current value, one after another, so bits
            // not shown here stay as they are. An empty combo box or an indeterminate box also
            // keeps its bits.
            object value = m_EditingParameter.Value;
            UnionDataType unionDataType = m_EditingParameter.RegType as UnionDataType;

            EnumDataType numOutGroup1Type = unionDataType["Выход в группе 1"];
            EnumDataType numOutGroup2Type = unionDataType["Выход в группе 2"];

            if (null != comboBoxNumOutGroup1.SelectedItem)
                { value = numOutGroup1Type.IntroduceValue(numOutGroup1Type.Parse(comboBoxNumOutGroup1.SelectedItem.ToString(), m_EditingParameter.Format), value); }
            if (null != comboBoxNumOutGroup2.SelectedItem)
                { value = numOutGroup2Type.IntroduceValue(numOutGroup2Type.Parse(comboBoxNumOutGroup2.SelectedItem.ToString(), m_EditingParameter.Format), value); } 
            // This is the same as "not indeterminate". With ThreeState off the state can never be
            // indeterminate, so a box is written whenever it holds a real value.
            if (!checkBoxInverseGroup1.ThreeState || (checkBoxInverseGroup1.ThreeState &&  (CheckState.Indeterminate != checkBoxInverseGroup1.CheckState)))
                { value = unionDataType.IntroduceField("Инверсия для группы 1", checkBoxInverseGroup1.Checked ? Convert.ChangeType(1, m_EditingParameter.RegType.GetBaseType()) : Convert.ChangeType(0, m_EditingParameter.RegType.GetBaseType()), value); }
            if (!checkBoxInverseGroup2.ThreeState || (checkBoxInverseGroup2.ThreeState &&  (CheckState.Indeterminate != checkBoxInverseGroup2.CheckState)))
                { value = unionDataType.IntroduceField("Инверсия для группы 2", checkBoxInverseGroup2.Checked ? Convert.ChangeType(1, m_EditingParameter.RegType.GetBaseType()) : Convert.ChangeType(0, m_EditingParameter.RegType.GetBaseType()), value); }
            if (!lightIndicatorWar.ThreeState || (lightIndicatorWar.ThreeState && (CheckState.Indeterminate != lightIndicatorWar.CheckState)))
                { value = unionDataType.IntroduceField("Включение светодиода 'War'", lightIndicatorWar.Checked ? Convert.ChangeType(1, m_EditingParameter.RegType.GetBaseType()) : Convert.ChangeType(0, m_EditingParameter.RegType.GetBaseType()), value); }
            if (!lightIndicatorAlarm.ThreeState || (lightIndicatorAlarm.ThreeState && (CheckState.Indeterminate != lightIndicatorAlarm.CheckState)))
                { value = unionDataType.IntroduceField("Включение светодиода 'Alarm'", lightIndicatorAlarm.Checked ? Convert.ChangeType(1, m_EditingParameter.RegType.GetBaseType()) : Convert.ChangeType(0, m_EditingParameter.RegType.GetBaseType()), value); }

            // The comparison is by reference. It finds a change only when the Introduce calls
            // return a new object; for boxed values that are equal it still reports a change.
            if (null != value && value != m_EditingParameter.Value)
                { m_EditingParameter.Value = value; m_bValueChanged = true; }
            else
                { m_bValueChanged = false; }
        }
    }
}
