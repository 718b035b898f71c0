/*
 * A WinForms user control that shows and edits a module's parameters through a supervisor object.
 * The host must call SetSupervisor and SetData before any button is clicked, because the click
 * handlers use the stored supervisor and lists directly. Reading downloads the stored parameters
 * plus one extra parameter found by tag, then fills the label with names and values once enough
 * progress events have arrived. Writing uploads the stored list and shows a message once the
 * reported count reaches its size. The command button sends one command and shows a message when
 * it completes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace TestPlugin
{
    [NodeTypeNameAttribute("TestPlugin")]
    public partial class Control : System.Windows.Forms.UserControl, IConfigEditor
    {
        private ModuleSupervisor _supervisor;
        private List<XmlParameter> _parameters;
        private List<XmlCommand> _commands;

        public Control()
        {
            InitializeComponent();
        }

        public void Reset()
        {
        }

        public void SetSupervisor(ModuleSupervisor supervisor)
        {
            _supervisor = supervisor;
        }

        /// <summary>
        /// Only the list references are stored, so later changes the caller makes to these lists
        /// are seen here.
        /// </summary>
        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
        {
            _parameters = parameters;
            _commands = commands;
        }

        public void UpdateParameter(string tag)
        {
        }

        public void UpdateAll()
        {
        }

        /// <summary>
        /// Builds one line per parameter: its name, then its ToString result as the value. An empty
        /// list leaves the label blank.
        /// </summary>
        private void _updateParameterInfosOnFrom()
        {
            StringBuilder sb = new StringBuilder();

            foreach (XmlParameter p in _parameters)
            {
                sb.Append(String.Format("Parameter name: {0}    Value: {1}",
                    p.Name,
                    p.ToString()));
                sb.AppendLine();
            }

            parametersInfoLabel.Text = sb.ToString();
        }

        private void readParamsBtn_Click(object sender, EventArgs e)
        {
            XmlParameter p;
            // A copy is used so the extra parameter joins the read set without changing
            // _parameters, which is why the label never lists it.
            var parametersForRead = new List<XmlParameter>();
            parametersForRead.AddRange(_parameters);
            p = _supervisor.FindParameterByTagAndAddress("ConstAdcMin0430");
            if (p != null)
            {
                parametersForRead.Add(p);
            }
            // When disconnected, the click does nothing and shows no message.
            if (_supervisor.IsConnected())
                _supervisor.DownloadParameters(parametersForRead, false, false,
                    (int downloadedParamsCount, string mess) =>
                    {
                        // 015 calls this once, before the read, with the number of registers to
                        // read; the label is refreshed once that many registers have arrived.
                        EventHandler<ModuleSupervisor.ReadingProgressEventArgs> arrived = null;
                        arrived = (s, a) =>
                        {
                            // The count is held by the closure; with 3 registers, the third event
                            // unsubscribes, and BeginInvoke runs the refresh on the control's UI
                            // thread.
                            if (--downloadedParamsCount == 0)
                            {
                                _supervisor.ReadingProgressEvent -= arrived;
                                BeginInvoke(new System.Windows.Forms.MethodInvoker(_updateParameterInfosOnFrom));
                            }
                        };
                        _supervisor.ReadingProgressEvent += arrived;
                    });
        }

        private void writeParamsBtn_Click(object sender, EventArgs e)
        {
            if (_supervisor.IsConnected())
                _supervisor.UploadParameters(_parameters,
                    (int uploadedParamsCount, string mess) =>
                    {
                        // With 4 parameters, reported counts 1 to 3 show nothing, and any count of
                        // 4 or more shows the message.
                        if (uploadedParamsCount >= _parameters.Count)
                        {
                            System.Windows.Forms.MessageBox.Show("Запись выполнена");
                        }
                    });
        }

        private void doCommandBtn_Click(object sender, EventArgs e)
        {
            if (_supervisor.IsConnected())
            {
                // The local copy makes the handler unsubscribe from this same supervisor even if
                // SetSupervisor later replaces _supervisor.
                ModuleSupervisor supervisor = _supervisor;
                EventHandler handler = null;
                handler =
                    (object s, EventArgs arg) =>
                    {
                        // The handler removes itself first, so each click answers one completion
                        // only and handlers do not pile up over repeated clicks.
                        supervisor.commandCompletedEvent -= handler;
                        System.Windows.Forms.MessageBox.Show("Команда выполнена");
                    };
                supervisor.commandCompletedEvent += handler;

                // Subscribing before the call means a completion raised during DoCommand is still
                // caught.
                supervisor.DoCommand("reset_all");
            }
        }
    }
}
