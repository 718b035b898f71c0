// Members of another version of the plug-in API (IPluginApi, ConfigEditorProperty, CreateConfigEditor ...),
// moved here from MK20MK30LogicBuffersConfigForm.cs (and two usings from .3.cs and .5.cs). This program
// hosts the IConfigEditor version in MK20MK30LogicBuffersConfigForm.7.cs; this file is kept out of the build.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ProfileProvider;
using Calvotro.ModuleConfigurator.InterfacesForPlugins.Protocol;

namespace MK20MK30LogicBuffersConfig
{
    public partial class MK20MK30LogicBuffersConfigForm : UserControl, IConfigEditor
    {
        /// <summary>
        /// InitializeComponent must run first. InitializeStandardEvents finds controls by name, and
        /// before the designer has created them the first Find would have no match, so its [0]
        /// index would throw.
        /// </summary>
        public MK20MK30LogicBuffersConfigForm()
        {
            InitializeComponent();
            InitializeStandardEvents();
        }

        #region Реализация интерфейса IConfigEditor
        /// <summary>
        /// Commands the host can offer for this editor. There is one entry, Id "flash", bound to
        /// btnWrite_Click, so running it queues the same device write as the button. Each get
        /// builds a new array and a new delegate.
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
        /// Neither argument is used: every node type and API get the same edit form template name.
        /// </summary>
        public string GetEditFormName(string nodeType, IPluginApi pluginApi)
        {
            return "DefaultTemplate_FormEdit";
        }

        /// <summary>
        /// The order of steps matters. The supervisor must exist before its parameters are read,
        /// and both _supervisor and _parameters must be set before InitParamControlHandlers builds
        /// the control map. That map must exist before the form is synchronized and before tooltips
        /// are set on it.
        /// </summary>
        public void CreateConfigEditor(DoThreadSafeSetStatus doThreadSafeSetStatus, IPluginApi pluginApi, out object configForm, out object controlProvider)
        {
            // SynchronizationContext.Current comes from the calling thread and is null on a thread
            // that has none, so the thread this method is called on decides what context the
            // supervisor gets.
            _supervisor = new ModuleSupervisor(doThreadSafeSetStatus, pluginApi, SynchronizationContext.Current);
            _parameters = _supervisor.GetSortedParameters();

            // Подписка на события
            _paramAndControl = InitParamControlHandlers();

            // Синхронизация полей
            if (pluginApi != null)
            {
                // When pluginApi is null this step is skipped, so the controls are not brought up
                // to date with PluginActions.Update.
                SynchronizeForm(PluginActions.Update);
            }

            // Назначить тултипы для контрола
            ToolTipHelper th = new ToolTipHelper(toolTip);
            // Tooltips go only to the controls that appear in the control-to-parameter map.
            th.SetToolTip(_paramAndControl);

            // Устанавливаем возвращаемые переменные
            configForm = this;
            // The host receives this control itself as the form, and the same dictionary the
            // tooltips used as the control provider.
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
            // Nothing is read in this handler: it only queues PluginActions.Read with the
            // supervisor, under the UpdateParametresToEditor operation name.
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
            // Also reached through the "flash" editor property. It only queues PluginActions.Write
            // with the supervisor, under the UpdateParametresToDevice name.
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
            // Passes this form as the root to search, the sorted parameters, and the supervisor's
            // own ParamValueChangedHendler as the handler to attach. The returned map pairs each
            // bound control with its parameter.
            return _supervisor.InitParamControlHandlers(this, _parameters, _supervisor.ParamValueChangedHendler);
        }

        #region Инициализация стандартных событий
        /// <summary>
        /// Инициализация стандартных событий
        /// </summary>
        private void InitializeStandardEvents()
        {
            // counter starts at 1 and grows with i, so in this loop it always equals i. For i = 2
            // the names run ch1_group2_1, ch1_group2_2, and so on up to ch4_group2_2: two combos
            // for each of four channels, eight per group.
            int counter = 1;
            // -----------------------------------------------------------
            // Входные каналы 
            for (int i = 1; i <= Constants.CountInputGroups; i++)
            {
                #region Заполняем notActive групп
                var ctrlCh1GroupItemName = "ch1_group" + counter + "_1";
                // Controls.Find(name, true) also searches nested containers. If no control has the
                // name, [0] throws IndexOutOfRangeException. A control that is not a ComboBox
                // gives null from the as cast and is skipped. The same holds for every lookup
                // below.
                var combogroupCh1Group = Controls.Find(ctrlCh1GroupItemName, true)[0] as ComboBox;
                if (combogroupCh1Group != null)
                {
                    // Items.Add appends, so notActive ends up after any items the designer already
                    // put in this combo, and its index depends on that list.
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

                counter += 1;
                #endregion
            }
            // -----------------------------------------------------------
            // Выходные логические буфера 
            counter = 1;
            // Each pair of buffer i and channel j names one combo, out{i}_group{j}. For example, i
            // = 2 and j = 3 give out2_group3, which gets Resources.group3.
            for (int i = 1; i <= Constants.CountBuffers; i++)
            {
                for (int j = 1; j <= Constants.CountChannels; j++)
                {
                    #region Заполняем notActive групп

                    // Only j from 1 to 5 has a case. If Constants.CountChannels is larger, the
                    // extra channels match no case and their combos get no item.
                    switch (j)
                    {
                        case 1:
                        {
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
