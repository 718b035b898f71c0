using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.Supervisor;

namespace MK20MK30LogicBuffersConfig
{
    [NodeTypeName("MK20MK30LogicBuffers")]
    public partial class MK20MK30LogicBuffersConfigForm : UserControl, IConfigEditor
    {
        #region Контролы формы
        private Label label_right_location;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label jump_label_1;
        private Label jump_label_2;
        private Label jump_label_3;
        private Label xSL_label;
        private Label xSJ_label;
        private Label xS1J_label;
        private Label label11;
        private Label xVeS_label;
        private Label label13;
        private Label label14;
        private GroupBox gbox_Channel_1;
        private ComboBox ch1_group1_1;
        private PictureBox ch1_war_1;
        private PictureBox ch1_alarm_1;
        private ComboBox ch1_group13_2;
        private ComboBox ch1_group13_1;
        private ComboBox ch1_group12_2;
        private ComboBox ch1_group12_1;
        private ComboBox ch1_group11_2;
        private ComboBox ch1_group11_1;
        private ComboBox ch1_group10_2;
        private ComboBox ch1_group10_1;
        private ComboBox ch1_group9_2;
        private ComboBox ch1_group9_1;
        private ComboBox ch1_group8_2;
        private ComboBox ch1_group8_1;
        private ComboBox ch1_group7_2;
        private ComboBox ch1_group7_1;
        private ComboBox ch1_group6_2;
        private ComboBox ch1_group6_1;
        private ComboBox ch1_group5_2;
        private ComboBox ch1_group5_1;
        private ComboBox ch1_group4_2;
        private ComboBox ch1_group4_1;
        private ComboBox ch1_group3_2;
        private ComboBox ch1_group3_1;
        private ComboBox ch1_group2_2;
        private ComboBox ch1_group2_1;
        private ComboBox ch1_group1_2;
        private PictureBox ch1_war_13;
        private PictureBox ch1_alarm_13;
        private PictureBox ch1_war_12;
        private PictureBox ch1_alarm_12;
        private PictureBox ch1_war_11;
        private PictureBox ch1_alarm_11;
        private PictureBox ch1_war_10;
        private PictureBox ch1_alarm_10;
        private PictureBox ch1_war_9;
        private PictureBox ch1_alarm_9;
        private PictureBox ch1_war_8;
        private PictureBox ch1_alarm_8;
        private PictureBox ch1_war_7;
        private PictureBox ch1_alarm_7;
        private PictureBox ch1_war_6;
        private PictureBox ch1_alarm_6;
        private PictureBox ch1_war_5;
        private PictureBox ch1_alarm_5;
        private PictureBox ch1_war_4;
        private PictureBox ch1_alarm_4;
        private PictureBox ch1_war_3;
        private PictureBox ch1_alarm_3;
        private PictureBox ch1_war_2;
        private PictureBox ch1_alarm_2;
        private GroupBox gbox_Channel_3;
        private Label label19;
        private Label label20;
        private PictureBox ch3_war_13;
        private PictureBox ch3_alarm_13;
        private PictureBox ch3_war_12;
        private PictureBox ch3_alarm_12;
        private PictureBox ch3_war_11;
        private PictureBox ch3_alarm_11;
        private PictureBox ch3_war_10;
        private PictureBox ch3_alarm_10;
        private PictureBox ch3_war_9;
        private PictureBox ch3_alarm_9;
        private PictureBox ch3_war_8;
        private PictureBox ch3_alarm_8;
        private PictureBox ch3_war_7;
        private PictureBox ch3_alarm_7;
        private PictureBox ch3_war_6;
        private PictureBox ch3_alarm_6;
        private PictureBox ch3_war_5;
        private PictureBox ch3_alarm_5;
        private PictureBox ch3_war_4;
        private PictureBox ch3_alarm_4;
        private PictureBox ch3_war_3;
        private PictureBox ch3_alarm_3;
        private PictureBox ch3_war_2;
        private PictureBox ch3_alarm_2;
        private ComboBox ch3_group13_2;
        private ComboBox ch3_group13_1;
        private ComboBox ch3_group12_2;
        private ComboBox ch3_group12_1;
        private ComboBox ch3_group11_2;
        private ComboBox ch3_group11_1;
        private ComboBox ch3_group10_2;
        private ComboBox ch3_group10_1;
        private ComboBox ch3_group9_2;
        private ComboBox ch3_group9_1;
        private ComboBox ch3_group8_2;
        private ComboBox ch3_group8_1;
        private ComboBox ch3_group7_2;
        private ComboBox ch3_group7_1;
        private ComboBox ch3_group6_2;
        private ComboBox ch3_group6_1;
        private ComboBox ch3_group5_2;
        private ComboBox ch3_group5_1;
        private ComboBox ch3_group4_2;
        private ComboBox ch3_group4_1;
        private ComboBox ch3_group3_2;
        private ComboBox ch3_group3_1;
        private ComboBox ch3_group2_2;
        private ComboBox ch3_group2_1;
        private ComboBox ch3_group1_2;
        private ComboBox ch3_group1_1;
        private PictureBox ch3_war_1;
        private PictureBox ch3_alarm_1;
        private GroupBox gbox_Channel_4;
        private Label label21;
        private Label label22;
        private PictureBox ch4_war_13;
        private PictureBox ch4_alarm_13;
        private PictureBox ch4_war_12;
        private PictureBox ch4_alarm_12;
        private PictureBox ch4_war_11;
        private PictureBox ch4_alarm_11;
        private PictureBox ch4_war_10;
        private PictureBox ch4_alarm_10;
        private PictureBox ch4_war_9;
        private PictureBox ch4_alarm_9;
        private PictureBox ch4_war_8;
        private PictureBox ch4_alarm_8;
        private PictureBox ch4_war_7;
        private PictureBox ch4_alarm_7;
        private PictureBox ch4_war_6;
        private PictureBox ch4_alarm_6;
        private PictureBox ch4_war_5;
        private PictureBox ch4_alarm_5;
        private PictureBox ch4_war_4;
        private PictureBox ch4_alarm_4;
        private PictureBox ch4_war_3;
        private PictureBox ch4_alarm_3;
        private PictureBox ch4_war_2;
        private PictureBox ch4_alarm_2;
        private ComboBox ch4_group13_2;
        private ComboBox ch4_group13_1;
        private ComboBox ch4_group12_2;
        private ComboBox ch4_group12_1;
        private ComboBox ch4_group11_2;
        private ComboBox ch4_group11_1;
        private ComboBox ch4_group10_2;
        private ComboBox ch4_group10_1;
        private ComboBox ch4_group9_2;
        private ComboBox ch4_group9_1;
        private ComboBox ch4_group8_2;
        private ComboBox ch4_group8_1;
        private ComboBox ch4_group7_2;
        private ComboBox ch4_group7_1;
        private ComboBox ch4_group6_2;
        private ComboBox ch4_group6_1;
        private ComboBox ch4_group5_2;
        private ComboBox ch4_group5_1;
        private ComboBox ch4_group4_2;
        private ComboBox ch4_group4_1;
        private ComboBox ch4_group3_2;
        private ComboBox ch4_group3_1;
        private ComboBox ch4_group2_2;
        private ComboBox ch4_group2_1;
        private ComboBox ch4_group1_2;
        private ComboBox ch4_group1_1;
        private PictureBox ch4_war_1;
        private PictureBox ch4_alarm_1;
        private GroupBox out1;
        private Label label23;
        private CheckBox out1_inversion6;
        private ComboBox out1_group6;
        private CheckBox out1_inversion5;
        private ComboBox out1_group5;
        private CheckBox out1_inversion4;
        private ComboBox out1_group4;
        private CheckBox out1_inversion3;
        private ComboBox out1_group3;
        private CheckBox out1_inversion2;
        private ComboBox out1_group2;
        private CheckBox out1_inversion1;
        private ComboBox out1_group1;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label29;
        private Label label30;
        private GroupBox out2;
        private CheckBox out2_inversion6;
        private ComboBox out2_group6;
        private CheckBox out2_inversion5;
        private ComboBox out2_group5;
        private CheckBox out2_inversion4;
        private ComboBox out2_group4;
        private CheckBox out2_inversion3;
        private ComboBox out2_group3;
        private CheckBox out2_inversion2;
        private ComboBox out2_group2;
        private CheckBox out2_inversion1;
        private ComboBox out2_group1;
        private GroupBox out3;
        private CheckBox out3_inversion6;
        private ComboBox out3_group6;
        private CheckBox out3_inversion5;
        private ComboBox out3_group5;
        private CheckBox out3_inversion4;
        private ComboBox out3_group4;
        private CheckBox out3_inversion3;
        private ComboBox out3_group3;
        private CheckBox out3_inversion2;
        private ComboBox out3_group2;
        private CheckBox out3_inversion1;
        private ComboBox out3_group1;
        private GroupBox out4;
        private CheckBox out4_inversion6;
        private ComboBox out4_group6;
        private CheckBox out4_inversion5;
        private ComboBox out4_group5;
        private CheckBox out4_inversion4;
        private ComboBox out4_group4;
        private CheckBox out4_inversion3;
        private ComboBox out4_group3;
        private CheckBox out4_inversion2;
        private ComboBox out4_group2;
        private CheckBox out4_inversion1;
        private ComboBox out4_group1;
        private GroupBox out5;
        private CheckBox out5_inversion6;
        private ComboBox out5_group6;
        private CheckBox out5_inversion5;
        private ComboBox out5_group5;
        private CheckBox out5_inversion4;
        private ComboBox out5_group4;
        private CheckBox out5_inversion3;
        private ComboBox out5_group3;
        private CheckBox out5_inversion2;
        private ComboBox out5_group2;
        private CheckBox out5_inversion1;
        private ComboBox out5_group1;
        private GroupBox out6;
        private CheckBox out6_inversion6;
        private ComboBox out6_group6;
        private CheckBox out6_inversion5;
        private ComboBox out6_group5;
        private CheckBox out6_inversion4;
        private ComboBox out6_group4;
        private CheckBox out6_inversion3;
        private ComboBox out6_group3;
        private CheckBox out6_inversion2;
        private ComboBox out6_group2;
        private CheckBox out6_inversion1;
        private ComboBox out6_group1;
        private GroupBox out7;
        private CheckBox out7_inversion6;
        private ComboBox out7_group6;
        private CheckBox out7_inversion5;
        private ComboBox out7_group5;
        private CheckBox out7_inversion4;
        private ComboBox out7_group4;
        private CheckBox out7_inversion3;
        private ComboBox out7_group3;
        private CheckBox out7_inversion2;
        private ComboBox out7_group2;
        private CheckBox out7_inversion1;
        private ComboBox out7_group1;
        private GroupBox out8;
        private CheckBox out8_inversion6;
        private ComboBox out8_group6;
        private CheckBox out8_inversion5;
        private ComboBox out8_group5;
        private CheckBox out8_inversion4;
        private ComboBox out8_group4;
        private CheckBox out8_inversion3;
        private ComboBox out8_group3;
        private CheckBox out8_inversion2;
        private ComboBox out8_group2;
        private CheckBox out8_inversion1;
        private ComboBox out8_group1;
        private GroupBox out9;
        private CheckBox out9_inversion6;
        private ComboBox out9_group6;
        private CheckBox out9_inversion5;
        private ComboBox out9_group5;
        private CheckBox out9_inversion4;
        private ComboBox out9_group4;
        private CheckBox out9_inversion3;
        private ComboBox out9_group3;
        private CheckBox out9_inversion2;
        private ComboBox out9_group2;
        private CheckBox out9_inversion1;
        private ComboBox out9_group1;
        private GroupBox out10;
        private CheckBox out10_inversion6;
        private ComboBox out10_group6;
        private CheckBox out10_inversion5;
        private ComboBox out10_group5;
        private CheckBox out10_inversion4;
        private ComboBox out10_group4;
        private CheckBox out10_inversion3;
        private ComboBox out10_group3;
        private CheckBox out10_inversion2;
        private ComboBox out10_group2;
        private CheckBox out10_inversion1;
        private ComboBox out10_group1;
        private GroupBox out11;
        private CheckBox out11_inversion6;
        private ComboBox out11_group6;
        private CheckBox out11_inversion5;
        private ComboBox out11_group5;
        private CheckBox out11_inversion4;
        private ComboBox out11_group4;
        private CheckBox out11_inversion3;
        private ComboBox out11_group3;
        private CheckBox out11_inversion2;
        private ComboBox out11_group2;
        private CheckBox out11_inversion1;
        private ComboBox out11_group1;
        private Label label40;
        private Label Bus_label;
        private Label Bst_label;
        private Label label43;
        private Label label44;
        private PictureBox war_32;
        private PictureBox alarm_32;
        private ComboBox group32_2;
        private ComboBox group32_1;
        private PictureBox war_31;
        private PictureBox alarm_31;
        private ComboBox group31_2;
        private ComboBox group31_1;
        private PictureBox war_30;
        private PictureBox alarm_30;
        private ComboBox group30_2;
        private ComboBox group30_1;
        private PictureBox war_29;
        private PictureBox alarm_29;
        private ComboBox group29_2;
        private ComboBox group29_1;
        private PictureBox war_28;
        private PictureBox alarm_28;
        private ComboBox group28_2;
        private ComboBox group28_1;
        private Label label35;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private PictureBox war_27;
        private PictureBox alarm_27;
        private ComboBox group27_2;
        private ComboBox group27_1;
        private PictureBox war_26;
        private PictureBox alarm_26;
        private ComboBox group26_2;
        private ComboBox group26_1;
        private PictureBox war_25;
        private PictureBox alarm_25;
        private ComboBox group25_2;
        private ComboBox group25_1;
        private PictureBox war_24;
        private PictureBox alarm_24;
        private ComboBox group24_2;
        private ComboBox group24_1;
        private PictureBox war_23;
        private PictureBox alarm_23;
        private ComboBox group23_2;
        private ComboBox group23_1;
        private Label label34;
        private Label label33;
        private Label label32;
        private Label label31;
        private Label label28;
        private PictureBox war_22;
        private PictureBox alarm_22;
        private ComboBox group22_2;
        private ComboBox group22_1;
        private PictureBox war_21;
        private PictureBox alarm_21;
        private ComboBox group21_2;
        private ComboBox group21_1;
        private PictureBox war_20;
        private PictureBox alarm_20;
        private ComboBox group20_2;
        private ComboBox group20_1;
        private PictureBox war_19;
        private PictureBox alarm_19;
        private ComboBox group19_2;
        private ComboBox group19_1;
        private PictureBox war_18;
        private PictureBox alarm_18;
        private ComboBox group18_2;
        private ComboBox group18_1;
        private ToolTip toolTip;
        private Label label16;
        private Label label15;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private GroupBox out_12;
        private CheckBox out12_inversion6;
        private ComboBox out12_group6;
        private CheckBox out12_inversion5;
        private ComboBox out12_group5;
        private CheckBox out12_inversion4;
        private ComboBox out12_group4;
        private CheckBox out12_inversion3;
        private ComboBox out12_group3;
        private CheckBox out12_inversion2;
        private ComboBox out12_group2;
        private CheckBox out12_inversion1;
        private ComboBox out12_group1;
        private BindingSource userControl1BindingSource;
        private Label label1;
        private Label label5;
        private Label label6;
        private PictureBox ch2_alarm_1;
        private PictureBox ch2_war_1;
        private ComboBox ch2_group1_1;
        private ComboBox ch2_group1_2;
        private ComboBox ch2_group2_1;
        private ComboBox ch2_group2_2;
        private ComboBox ch2_group3_1;
        private ComboBox ch2_group3_2;
        private ComboBox ch2_group4_1;
        private ComboBox ch2_group4_2;
        private ComboBox ch2_group5_1;
        private ComboBox ch2_group5_2;
        private ComboBox ch2_group6_1;
        private ComboBox ch2_group6_2;
        private ComboBox ch2_group7_1;
        private ComboBox ch2_group7_2;
        private ComboBox ch2_group8_1;
        private ComboBox ch2_group8_2;
        private ComboBox ch2_group9_1;
        private ComboBox ch2_group9_2;
        private ComboBox ch2_group10_1;
        private ComboBox ch2_group10_2;
        private ComboBox ch2_group11_1;
        private ComboBox ch2_group11_2;
        private ComboBox ch2_group12_1;
        private ComboBox ch2_group12_2;
        private ComboBox ch2_group13_1;
        private ComboBox ch2_group13_2;
        private PictureBox ch2_alarm_2;
        private PictureBox ch2_war_2;
        private PictureBox ch2_alarm_3;
        private PictureBox ch2_war_3;
        private PictureBox ch2_alarm_4;
        private PictureBox ch2_war_4;
        private PictureBox ch2_alarm_5;
        private PictureBox ch2_war_5;
        private PictureBox ch2_alarm_6;
        private PictureBox ch2_war_6;
        private PictureBox ch2_alarm_7;
        private PictureBox ch2_war_7;
        private PictureBox ch2_alarm_8;
        private PictureBox ch2_war_8;
        private PictureBox ch2_alarm_9;
        private PictureBox ch2_war_9;
        private PictureBox ch2_alarm_10;
        private PictureBox ch2_war_10;
        private PictureBox ch2_alarm_11;
        private PictureBox ch2_war_11;
        private PictureBox ch2_alarm_12;
        private PictureBox ch2_war_12;
        private PictureBox ch2_alarm_13;
        private PictureBox ch2_war_13;
        private Label label18;
        private Label label17;
        private GroupBox gbox_Channel_2;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label12;
        private Label label41;
        private Label label42;
        private Label label51;
        private Label label52;
        private Label label53;
        private Panel panel1;
        #endregion

        #region Поля
        /// <summary>
        /// Инлексирование для наименований параметров
        /// </summary>
        private SortedDictionary<string, XmlParameter> _parameters;

        /// <summary>
        /// Привязка контрола к параметру
        /// </summary>
        private Dictionary<Control, XmlParameter> _paramAndControl;

        /// <summary>
        /// Супервизор модуля
        /// </summary>
        private ModuleSupervisor _supervisor;

        /// <summary>
        /// Количество выходов для текущей конфигурации
        /// </summary>
        private int _outputsCount;
        #endregion

        /// <summary>
        /// InitializeComponent must run first. InitializeStandardEvents looks controls up by name
        /// and would find nothing before they are created.
        /// </summary>
        public MK20MK30LogicBuffersConfigForm()
        {
            InitializeComponent();
            // Combo box items are filled once, at construction. This happens before
            // CreateConfigEditor binds them to parameters.
            InitializeStandardEvents();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here. Child controls are
            // released by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Реализация интерфейса IConfigEditor
        /// <summary>
        /// A new array is built on each get. The single "flash" entry wires the host's command
        /// straight to the write operation.
        /// </summary>
        public ConfigEditorProperty[] EditorProperties
        {
            get
            {
                return new[]
                {
                    new ConfigEditorProperty() { Id = "flash", Name = "Прошить модуль", Event = new EventHandler(btnWrite_Click) }
                };
            }
        }

        /// <summary>
        /// The same edit template name is returned for every node type and plugin API.
        /// </summary>
        public string GetEditFormName(string nodeType, IPluginApi pluginApi)
        {
            return "DefaultTemplate_FormEdit";
        }

        /// <summary>
        /// The order matters. The supervisor must exist before the parameters are read, and the
        /// controls must be bound before the form is synced and before tooltips are set from the
        /// binding map.
        /// </summary>
        public void CreateConfigEditor(DoThreadSafeSetStatus doThreadSafeSetStatus, IPluginApi pluginApi, out object configForm, out object controlProvider)
        {
            // SynchronizationContext.Current is captured on the calling thread. That lets the
            // supervisor post status updates back to this thread, so this method is expected to
            // run on the UI thread.
            _supervisor = new ModuleSupervisor(doThreadSafeSetStatus, pluginApi, SynchronizationContext.Current);
            // _parameters is keyed by parameter name. Later lookups by name, such as the output
            // count, depend on this sorted map.
            _parameters = _supervisor.GetSortedParameters();

            // Подписка на события
            _paramAndControl = InitParamControlHandlers();

            // Синхронизация полей
            if (pluginApi != null)
            {
                // Syncing is skipped when pluginApi is null. In that case the controls keep only
                // the items added at construction.
                SynchronizeForm(PluginActions.Update);
            }

            // Назначить тултипы для контрола
            ToolTipHelper th = new ToolTipHelper(toolTip);
            // Tooltips are assigned from the same control-to-parameter map. Controls with no bound
            // parameter get no tooltip here.
            th.SetToolTip(_paramAndControl);

            // Устанавливаем возвращаемые переменные
            configForm = this;
            // The host receives the same dictionary this form uses. Both sides therefore see one
            // control-to-parameter binding.
            controlProvider = _paramAndControl;
            
            // Кол-во выходов для данного модуля
            _outputsCount = _parameters[Constants.OutputCount].ToInt32();
        }

        #endregion

        #region События
        /// <summary>
        /// Button Прочитать
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            // The read is queued, not run inline. The editor fields are updated later, when the
            // supervisor processes its wait queue.
            _supervisor.EnqueueOperationToWaitQueue(PluginActions.Read,
                Resources.OperationNames.UpdateParametresToEditor);
        }

        /// <summary>
        /// Button Записать
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The write is queued the same way. The "flash" editor property reaches this same
            // handler.
            _supervisor.EnqueueOperationToWaitQueue(PluginActions.Write,
                Resources.OperationNames.UpdateParametresToDevice);
        }
        #endregion

        #region Инициализация событий контролов формы
        /// <summary>
        /// Инициализация формы
        /// </summary>
        private Dictionary<Control, XmlParameter> InitParamControlHandlers()
        {
            // The supervisor's shared change handler is attached to each bound control. Edits then
            // flow into the parameter set, not into form fields.
            return _supervisor.InitParamControlHandlers(this, _parameters, _supervisor.ParamValueChangedHendler);
        }

        #region Инициализация стандартных событий
        /// <summary>
        /// Инициализация стандартных событий
        /// </summary>
        private void InitializeStandardEvents()
        {
            // counter always equals i in the input loop, since both start at 1 and rise by one per
            // pass. The name suffix could use either one.
            int counter = 1;
            // -----------------------------------------------------------
            // Входные каналы 
            for (int i = 1; i <= Constants.CountInputGroups; i++)
            {
                #region Заполняем notActive групп
                // Each input group has two combo boxes per channel, suffixes _1 and _2, across
                // channels 1 to 4. The names built here must match the designer field names
                // exactly.
                var ctrlCh1GroupItemName = "ch1_group" + counter + "_1";
                // Controls.Find searches nested containers too (the second argument is true), so
                // boxes inside the channel group boxes are found. If no control has the name, the
                // array is empty and indexing [0] throws. Every group number up to
                // Constants.CountInputGroups therefore needs a matching control on the form.
                var combogroupCh1Group = Controls.Find(ctrlCh1GroupItemName, true)[0] as ComboBox;
                // The null check only covers a control found under this name that is not a
                // ComboBox. It does not cover a missing control.
                if (combogroupCh1Group != null)
                {
                    // The "not active" entry is added here, before any parameter binding. The
                    // items already exist when the supervisor later syncs values into the box.
                    combogroupCh1Group.Items.Add(Resources.notActive);
                }

                ctrlCh1GroupItemName = "ch1_group" + counter + "_2";
                combogroupCh1Group = Controls.Find(ctrlCh1GroupItemName, true)[0] as ComboBox;
                if (combogroupCh1Group != null)
                {
                    combogroupCh1Group.Items.Add(Resources.notActive);
                }

                ctrlCh1GroupItemName = "ch2_group" + counter + "_1";
                combogroupCh1Group = Controls.Find(ctrlCh1GroupItemName, true)[0] as ComboBox;
                if (combogroupCh1Group != null)
                {
                    combogroupCh1Group.Items.Add(Resources.notActive);
                }

                ctrlCh1GroupItemName = "ch2_group" + counter + "_2";
                combogroupCh1Group = Controls.Find(ctrlCh1GroupItemName, true)[0] as ComboBox;
                if (combogroupCh1Group != null)
                {
                    combogroupCh1Group.Items.Add(Resources.notActive);
                }

                ctrlCh1GroupItemName = "ch3_group" + counter + "_1";
                combogroupCh1Group = Controls.Find(ctrlCh1GroupItemName, true)[0] as ComboBox;
                if (combogroupCh1Group != null)
                {
                    combogroupCh1Group.Items.Add(Resources.notActive);
                }

                ctrlCh1GroupItemName = "ch3_group" + counter + "_2";
                combogroupCh1Group = Controls.Find(ctrlCh1GroupItemName, true)[0] as ComboBox;
                if (combogroupCh1Group != null)
                {
                    combogroupCh1Group.Items.Add(Resources.notActive);
                }

                ctrlCh1GroupItemName = "ch4_group" + counter + "_1";
                combogroupCh1Group = Controls.Find(ctrlCh1GroupItemName, true)[0] as ComboBox;
                if (combogroupCh1Group != null)
                {
                    combogroupCh1Group.Items.Add(Resources.notActive);
                }

                ctrlCh1GroupItemName = "ch4_group" + counter + "_2";
                combogroupCh1Group = Controls.Find(ctrlCh1GroupItemName, true)[0] as ComboBox;
                if (combogroupCh1Group != null)
                {
                    combogroupCh1Group.Items.Add(Resources.notActive);
                }

                // The counter moves on only after all eight boxes for this group number have been
                // filled.
                counter += 1;
                #endregion
            }
            // -----------------------------------------------------------
            // Выходные логические буфера 
            counter = 1;
            // The outer loop runs over output logic buffers, building names out1_group1,
            // out1_group2 and so on. Every buffer index up to Constants.CountBuffers needs its own
            // controls, or Find(...)[0] throws.
            for (int i = 1; i <= Constants.CountBuffers; i++)
            {
                // j runs up to Constants.CountChannels. Only values 1 to 5 match a case below, so
                // any j outside that range adds no item to any box.
                for (int j = 1; j <= Constants.CountChannels; j++)
                {
                    #region Заполняем notActive групп

                    // The group resource added depends only on the slot number j. For example,
                    // slot 3 of every buffer gets Resources.group3, whatever the buffer index.
                    switch (j)
                    {
                        case 1:
                        {
                            // For example, i = 7 and j = 2 gives "out7_group2".
                            var ctrlOutGroupItemName = "out" + i + "_group" + j;
                            var combogroupOutGroup = Controls.Find(ctrlOutGroupItemName, true)[0] as ComboBox;
                            if (combogroupOutGroup != null)
                            {
                                combogroupOutGroup.Items.Add(Resources.group1);
                            }                            
                        }
                            break;
                        case 2:
                        {
                            var ctrlOutGroupItemName = "out" + i + "_group" + j;
                            var combogroupOutGroup = Controls.Find(ctrlOutGroupItemName, true)[0] as ComboBox;
                            if (combogroupOutGroup != null)
                            {
                                combogroupOutGroup.Items.Add(Resources.group2);
                            }      
                        }
                            break;
                        case 3:
                        {
                            var ctrlOutGroupItemName = "out" + i + "_group" + j;
                            var combogroupOutGroup = Controls.Find(ctrlOutGroupItemName, true)[0] as ComboBox;
                            if (combogroupOutGroup != null)
                            {
                                combogroupOutGroup.Items.Add(Resources.group3);
                            }      
                        }
                            break;
                        case 4:
                        {
                            var ctrlOutGroupItemName = "out" + i + "_group" + j;
                            var combogroupOutGroup = Controls.Find(ctrlOutGroupItemName, true)[0] as ComboBox;
                            if (combogroupOutGroup != null)
                            {
                                combogroupOutGroup.Items.Add(Resources.group4);
                            }      
                        }
                            break;
                        case 5:
                        {
                            var ctrlOutGroupItemName = "out" + i + "_group" + j;
                            var combogroupOutGroup = Controls.Find(ctrlOutGroupItemName, true)[0] as ComboBox;
                            if (combogroupOutGroup != null)
                            {
                                combogroupOutGroup.Items.Add(Resources.group5);
                            }      
                        }
                            break;
                    }

                    #endregion
                }
            }
            // -----------------------------------------------------------
        }
        #endregion
        #endregion
    }
}
