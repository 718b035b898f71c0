/*
 * Displays a four-channel module's live state as indicator images and value labels, keyed by
 * parameter tag. The constructor builds one fixed map from tag names to the designer's controls.
 * SetData then indexes the parameters it is given. UpdateParameter refreshes a single control when
 * the host reports that a parameter changed. DownloadStaticParam takes a separate path: it fetches
 * range, output-limit and bus settings through the supervisor and fills their labels from one-shot
 * ContentChanged callbacks. SetSupervisor must be called before SetData or UpdateAll, because both
 * call IsConnected on the stored supervisor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using static Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.PropertyRegister;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using MK32Browser.Properties;

namespace MK32Browser
{
    [NodeTypeName("MK32Browser")]
    public partial class BrowserForm : UserControl, IConfigEditor
    {
        /// <summary>
        /// Parameters keyed by their full Tag; UpdateParameter looks up its argument here, so a tag
        /// not passed to SetData throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, XmlParameter> _parameters;
        private List<XmlCommand> _commands;

        /// <summary>
        /// Control lookup keyed by the last tag segment (for per-channel values) or by
        /// tag-plus-address (for static settings); keys must match what UpdateParameter and
        /// param_ContentChanged derive.
        /// </summary>
        private SortedDictionary<string, System.Windows.Forms.Control> m_mapControls;
        private SortedDictionary<string, XmlParameter> m_mapParameters;
        private ModuleSupervisor m_Supervisor;

        /// <summary>
        /// Parameters requested by the latest DownloadStaticParam, keyed by the same
        /// tag-plus-address strings used in m_mapControls, so the change handler can find both the
        /// parameter and its label.
        /// </summary>
        Dictionary<string, XmlParameter> globalParameters;

        int downloadParamsCount = 0;
        int downloadProgress = 0;
        
        /// <summary>
        /// Designer controls must exist before the map below is filled, so InitializeComponent runs
        /// first.
        /// </summary>
        public BrowserForm()
        {
            InitializeComponent();

            m_Supervisor = null;
            m_mapParameters = new SortedDictionary<string, XmlParameter>();
            m_mapControls = new SortedDictionary<string, System.Windows.Forms.Control>();
            globalParameters = new Dictionary<string, XmlParameter>();

            _parameters = new Dictionary<string, XmlParameter>();

            //канал1
            m_mapControls.Add("Channel1_OffMode", Ch1Off);
            m_mapControls.Add("Channel1_ErrorSenseHigh", Ch1Above);
            m_mapControls.Add("Channel1_ErrorSenseLow", Ch1Below);
            m_mapControls.Add("Channel1_Current", lblCurrentCh1);
            m_mapControls.Add("Channel1_MainValue", lblMainValue_1);
            m_mapControls.Add("Channel1_ConstantADC", Constant_ADCCh1);
            m_mapControls.Add("Channel1_PluginVariableRms", VariableRmsCh1);
            m_mapControls.Add("Channel1_PluginVariableVpp", VariableVppCh1);
            m_mapControls.Add("ConstValueMin0818", ConstValueMinCh1);
            m_mapControls.Add("ConstValueMax081C", ConstValueMaxCh1);
            m_mapControls.Add("VariableValueMax0820", VariableValueMaxCh1);
            m_mapControls.Add("OutCurrentMin0450", CapMinCh1);
            m_mapControls.Add("OutCurrentMax0454", CapMaxCh1);
            //канал2
            m_mapControls.Add("Channel2_OffMode", Ch2Off);
            m_mapControls.Add("Channel2_ErrorSenseHigh", Ch2Above);
            m_mapControls.Add("Channel2_ErrorSenseLow", Ch2Below);
            m_mapControls.Add("Channel2_Current", lblCurrentCh2);
            m_mapControls.Add("Channel2_MainValue", lblMainValue_2);
            m_mapControls.Add("Channel2_ConstantADC", Constant_ADCCh2);
            m_mapControls.Add("Channel2_PluginVariableRms", VariableRmsCh2);
            m_mapControls.Add("Channel2_PluginVariableVpp", VariableVppCh2);
            m_mapControls.Add("ConstValueMin0918", ConstValueMinCh2);
            m_mapControls.Add("ConstValueMax091C", ConstValueMaxCh2);
            m_mapControls.Add("VariableValueMax0920", VariableValueMaxCh2);
            m_mapControls.Add("OutCurrentMin0550", CapMinCh2);
            m_mapControls.Add("OutCurrentMax0554", CapMaxCh2);
            //канал3
            m_mapControls.Add("Channel3_OffMode", Ch3Off);
            m_mapControls.Add("Channel3_ErrorSenseHigh", Ch3Above);
            m_mapControls.Add("Channel3_ErrorSenseLow", Ch3Below);
            m_mapControls.Add("Channel3_Current", lblCurrentCh3);
            m_mapControls.Add("Channel3_MainValue", lblMainValue_3);
            m_mapControls.Add("Channel3_ConstantADC", Constant_ADCCh3);
            m_mapControls.Add("Channel3_PluginVariableRms", VariableRmsCh3);
            m_mapControls.Add("Channel3_PluginVariableVpp", VariableVppCh3);
            m_mapControls.Add("ConstValueMin0A18", ConstValueMinCh3);
            m_mapControls.Add("ConstValueMax0A1C", ConstValueMaxCh3);
            m_mapControls.Add("VariableValueMax0A20", VariableValueMaxCh3);
            m_mapControls.Add("OutCurrentMin0650", CapMinCh3);
            m_mapControls.Add("OutCurrentMax0654", CapMaxCh3);
            //канал4
            m_mapControls.Add("Channel4_OffMode", Ch4Off);
            m_mapControls.Add("Channel4_ErrorSenseHigh", Ch4Above);
            m_mapControls.Add("Channel4_ErrorSenseLow", Ch4Below);
            m_mapControls.Add("Channel4_Current", lblCurrentCh4);
            m_mapControls.Add("Channel4_MainValue", lblMainValue_4);
            m_mapControls.Add("Channel4_ConstantADC", Constant_ADCCh4);
            m_mapControls.Add("Channel4_PluginVariableRms", VariableRmsCh4);
            m_mapControls.Add("Channel4_PluginVariableVpp", VariableVppCh4);
            m_mapControls.Add("ConstValueMin0B18", ConstValueMinCh4);
            m_mapControls.Add("ConstValueMax0B1C", ConstValueMaxCh4);
            m_mapControls.Add("VariableValueMax0B20", VariableValueMaxCh4);
            m_mapControls.Add("OutCurrentMin0750", CapMinCh4);
            m_mapControls.Add("OutCurrentMax0754", CapMaxCh4);

            // Logic outputs and the two indicator states; PictureBoxes here turn lit or grey in
            // UpdateParameter.
            m_mapControls.Add("Out_1", Out1);
            m_mapControls.Add("Out_2", Out2);
            m_mapControls.Add("Out_3", Out3);
            m_mapControls.Add("Out_4", Out4);
            m_mapControls.Add("Out_5", Out5);
            m_mapControls.Add("Out_6", Out6);
            m_mapControls.Add("Out_7", Out7);
            m_mapControls.Add("Out_8", Out8);
            m_mapControls.Add("Out_9", Out9);
            m_mapControls.Add("Out_10", Out10);
            m_mapControls.Add("Out_11", Out11);
            m_mapControls.Add("Out_12", Out12);
            m_mapControls.Add("Out_13", Out13);
            m_mapControls.Add("Out_14", Out14);
            m_mapControls.Add("WarState", OutWar);
            m_mapControls.Add("Alarm", OutAlarm);

            // Latch and active indicators are numbered from _00 in the tags but from 1 in the
            // control names, so _00 maps to Zashelka1 and Active1.
            m_mapControls.Add("ControlJumpLatch_00", Zashelka1);
            m_mapControls.Add("ControlJumpLatch_01", Zashelka2);
            m_mapControls.Add("ControlJumpLatch_02", Zashelka3);
            m_mapControls.Add("ControlJumpLatch_03", Zashelka4);
            m_mapControls.Add("ControlJumpLatch_04", Zashelka5);
            m_mapControls.Add("ControlJumpLatch_05", Zashelka6);
            m_mapControls.Add("ControlJumpLatch_06", Zashelka7);
            m_mapControls.Add("ControlJumpLatch_07", Zashelka8);

            m_mapControls.Add("ControlJumpLatchActive_00", Active1);
            m_mapControls.Add("ControlJumpLatchActive_01", Active2);
            m_mapControls.Add("ControlJumpLatchActive_02", Active3);
            m_mapControls.Add("ControlJumpLatchActive_03", Active4);
            m_mapControls.Add("ControlJumpLatchActive_04", Active5);
            m_mapControls.Add("ControlJumpLatchActive_05", Active6);
            m_mapControls.Add("ControlJumpLatchActive_06", Active7);
            m_mapControls.Add("ControlJumpLatchActive_07", Active8);

            // Address1408 and Speed140A are filled by DownloadStaticParam, not by
            // UpdateParameter's channel logic.
            m_mapControls.Add("RS485Off", RS485Off);
            m_mapControls.Add("Address1408", RSAddress);
            m_mapControls.Add("Speed140A", RSSpeed);
        }

        #region IConfigEditor Members
        public void SetSupervisor(ModuleSupervisor supervisor)
        {
            m_Supervisor = supervisor;
        }


        /// <summary>
        /// Greys every PictureBox inside each GroupBox on the flow panel and drops the cached
        /// lookups; label texts and _parameters keep their last values.
        /// </summary>
        public void Reset()
        {
            foreach (var el in flowLayoutPanel1.Controls)
                if (el is GroupBox)
                    foreach (var cn in ((GroupBox)el).Controls)
                        if (cn is PictureBox)   //сброс изображений
                            ((PictureBox)cn).Image = Resources.Grey;

            m_mapParameters.Clear();
            globalParameters.Clear();
        }

        /// <summary>
        /// Rebuilds both indexes from scratch; Dictionary.Add throws on a duplicate Tag or a
        /// duplicate last segment, so the list must be unique by both.
        /// </summary>
        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
        {
            m_mapParameters.Clear();
            globalParameters.Clear();
            _parameters.Clear(); 
            _commands = commands;

            foreach (var param in parameters)
            {
                _parameters.Add(param.Tag, param);
                m_mapParameters.Add(param.GetLastTagOfPath(), param);
            }

            // Static ranges are only requested when a link is up; otherwise their labels keep
            // whatever they showed before.
            if (m_Supervisor.IsConnected())
            {
                DownloadStaticParam();
            }
        }

        /// <summary>
        /// Calls from other threads are re-posted to the UI thread with BeginInvoke, so the update
        /// runs later and the caller does not wait.
        /// </summary>
        public void UpdateParameter(string nTag)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new EventHandler((s, e) => UpdateParameter(nTag)));
                return;
            }

            // Later checks win, so the number comes from the last ChannelN substring found; it
            // stays null for tags without one, and then the Current branch cannot match.
            string sChNumber = null;
            string lastTag = _parameters[nTag].GetLastTagOfPath();
            if (lastTag.Contains("Channel1")) sChNumber = "1";
            if (lastTag.Contains("Channel2")) sChNumber = "2";
            if (lastTag.Contains("Channel3")) sChNumber = "3";
            if (lastTag.Contains("Channel4")) sChNumber = "4";

            // Tags with no mapped control are silently ignored.
            if (m_mapControls.ContainsKey(lastTag))
            {
                if (m_mapControls[lastTag] is PictureBox)
                {
                    // The control's Tag picks the lit colour: "Red" gives red, "Green" gives
                    // green, and anything else (the empty Tag on OutWar, or the untagged Off
                    // indicators) gives orange.
                    Bitmap bmp;
                    if (m_mapControls[lastTag].Tag == "Red")
                        bmp = Resources.Red;
                    else if (m_mapControls[lastTag].Tag == "Green")
                        bmp = Resources.Green;
                    else
                        bmp = Resources.Orange;

                    ((PictureBox)m_mapControls[lastTag]).Image = _parameters[nTag].ToString() == "1" ? bmp : Resources.Grey;
                    return;
                }

                // Current values are reformatted to two decimals, e.g. "4.5" becomes "4.50"; an
                // unparsable value leaves dVal at 0 and shows "0.00".
                if(lastTag.Contains( string.Format("Channel{0}_Current", sChNumber)))
                {
                    double dVal;
                    double.TryParse(_parameters[nTag].ToString(), out dVal);
                    m_mapControls[lastTag].Text = dVal.ToString("#0.00");
                }
                else
                {
                    // A parameter with no value shows "--:--"; any other value is shown through
                    // its ToString.
                    if (_parameters[nTag].Value == null)
                        m_mapControls[lastTag].Text = "--:--";
                    else
                        m_mapControls[lastTag].Text = _parameters[nTag].ToString();
                }
            }
        }

        #endregion


        #region DownloadProgress

        /// <summary>
        /// Re-requests the static settings on demand, with the same connection guard as SetData.
        /// </summary>
        public void UpdateAll()
        {
            if (m_Supervisor.IsConnected())
            {
                DownloadStaticParam();               
            }
        }

        /// <summary>
        /// Clearing first keeps the Add calls below from throwing when the download is repeated.
        /// </summary>
        private void DownloadStaticParam()
        {
            globalParameters.Clear();


            string constTag;

            // Channels 1 and 2 use the address digit 8 and 9, giving tags such as
            // "ConstValueMin0818" and "ConstValueMin0918".
            for (int iChNum = 8;iChNum <= (8 + 1);iChNum++)
            {
                constTag = string.Format("ConstValueMin0{0}18", iChNum);
                globalParameters.Add(constTag, m_Supervisor.FindParameterByTagAndAddress(constTag));    //мин. знач. диапазона параметра

                constTag = string.Format("ConstValueMax0{0}1C", iChNum);
                globalParameters.Add(constTag, m_Supervisor.FindParameterByTagAndAddress(constTag));    //макс. знач. диапазона параметра

                constTag = string.Format("VariableValueMax0{0}20", iChNum);
                globalParameters.Add(constTag, m_Supervisor.FindParameterByTagAndAddress(constTag));    //верхн. знач. диапазона перем. тока
            }

            // Channels 3 and 4 continue with the letters A and B; the char loop formats as
            // "ConstValueMin0A18" and "ConstValueMin0B18".
            for (char iChNum = 'A'; iChNum <= ('A' + 1); iChNum++)
            {
                constTag = string.Format("ConstValueMin0{0}18", iChNum);
                globalParameters.Add(constTag, m_Supervisor.FindParameterByTagAndAddress(constTag));    //мин. знач. диапазона параметра

                constTag = string.Format("ConstValueMax0{0}1C", iChNum);
                globalParameters.Add(constTag, m_Supervisor.FindParameterByTagAndAddress(constTag));    //макс. знач. диапазона параметра

                constTag = string.Format("VariableValueMax0{0}20", iChNum);
                globalParameters.Add(constTag, m_Supervisor.FindParameterByTagAndAddress(constTag));    //верхн. знач. диапазона перем. тока
            }

            // DAC limits for channels 1 to 4 sit at digits 4 to 7, e.g. "OutCurrentMin0450"
            // through "OutCurrentMax0754".
            for (int iChNum = 4; iChNum <= 7; iChNum++)
            {
                constTag = string.Format("OutCurrentMin0{0}50", iChNum);
                globalParameters.Add(constTag, m_Supervisor.FindParameterByTagAndAddress(constTag));    //мин. знач. ЦАП
                constTag = string.Format("OutCurrentMax0{0}54", iChNum);
                globalParameters.Add(constTag, m_Supervisor.FindParameterByTagAndAddress(constTag));    //макс. знач. ЦАП
            }


            // The two bus settings bring the total to 22 requested parameters, all of them keys in
            // m_mapControls.
            globalParameters.Add("Address1408", m_Supervisor.FindParameterByTagAndAddress("Address1408"));    //Адрес устройства по интерфейсу RS485
            globalParameters.Add("Speed140A", m_Supervisor.FindParameterByTagAndAddress("Speed140A"));    //Скорость обмена по интерфейсу RS485

            try
            {
                List<XmlParameter> list = new List<XmlParameter>();
                // Handlers are attached before the download starts, so a value that arrives during
                // DownloadParameters is still caught.
                foreach (var param in globalParameters.Values)
                {
                    var p = param;
                    list.Add(p);
                    p.ContentChanged += param_ContentChanged;
                }
                m_Supervisor.DownloadParameters(list, false, false, null);
            }
            catch
            {
                //уберем обработчик событий
                foreach (var param in globalParameters.Values)
                {
                    var p = param;
                    p.ContentChanged -= param_ContentChanged;
                }
            }

        }

        /// <summary>
        /// Runs once per parameter per download, because it unsubscribes itself; it copies the new
        /// value into the matching label.
        /// </summary>
        private void param_ContentChanged(object sender, ContentChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // Re-posts itself to the UI thread with the same sender and arguments, then
                // handles them there.
                this.BeginInvoke(new EventHandler<ContentChangedEventArgs>(param_ContentChanged), new object[] { sender, e });
            }
            else
            {
                XmlParameter endParam = sender as XmlParameter;
                if (endParam != null)
                {
                    endParam.ContentChanged -= param_ContentChanged;

                    var p_tag = endParam.GetTagPlusAddress();
                    XmlParameter globalParam;
                    // Events from parameters that are no longer in the current request set are
                    // dropped.
                    if (!globalParameters.TryGetValue(p_tag, out globalParam))
                        return;
                    // The text is read from the stored global parameter, not from the sender; a
                    // null value leaves the label unchanged.
                    var val1 = globalParam.Value;

                    if (val1 != null)
                    {                        
                        var textVal = val1.ToString();
                        m_mapControls[p_tag].Text = textVal;
                    }
                }
            }
        }

        #endregion
    }
}
