/*
 * Shows the live state of a four-channel device, with its twelve logical outputs and two status
 * lamps, by mapping parameter tags to labels and lamp images in a fixed table. SetSupervisor
 * stores the supervisor. SetData then indexes the incoming parameters and, if the supervisor is
 * connected, calls DownloadStaticParam, which looks up 24 setpoint and DAC-range parameters and
 * requests their download. UpdateParameter is called once per tag to recolour a lamp or rewrite a
 * value label. param_ContentChanged fills the setpoint and DAC labels once their downloaded values
 * arrive. SetSupervisor must run before SetData, because SetData calls IsConnected on the stored
 * supervisor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.CustomViewAttributes;

namespace MK22Browser
{
    [NodeTypeName("MK22Browser")]
    public class BrowserForm : UserControl, IConfigEditor
    {
        /// <summary>
        /// Parameters from the last SetData, keyed by their full Tag; UpdateParameter resolves its
        /// nTag argument here, so an unknown tag throws KeyNotFoundException, which its own catch
        /// reports.
        /// </summary>
        private Dictionary       <string, XmlParameter> _parameters;
        private List             <XmlCommand>           _commands; 
        /// <summary>
        /// Display control for each key; filled once in the constructor and never changed. Keys are
        /// either the last path segment of a live parameter or a tag-plus-address string of a
        /// static parameter.
        /// </summary>
        private SortedDictionary <string, Control>      m_mapControls;       
        /// <summary>
        /// Same parameters as _parameters, keyed by last path segment; Add throws if two parameters
        /// share that segment.
        /// </summary>
        private SortedDictionary <string, XmlParameter> m_mapParameters;
        private ModuleSupervisor m_Supervisor;        
        /// <summary>
        /// Format string for the ChannelN_Data label, cached from the ChannelN_FormatOut parameter;
        /// stays null until that parameter has been seen by UpdateParameter.
        /// </summary>
        private string           formatChanel1;
        private string           formatChanel2;
        private string           formatChanel3;
        private string           formatChanel4;
         
        /// <summary>
        /// параметры МО
        /// </summary>
        Dictionary<string, XmlParameter> globalParameters;           
        
        /// <summary>
        /// Owns toolTip1 and imageListStat, and is disposed with them in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        #region window controls
        private GroupBox groupBoxCh1;
        private Label labelSetPointsCh1;
        private Label labelCh1;
        private Label labelCurrCh1;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label labelParamCh1;
        private Label labelParamCh2;
        private GroupBox groupBoxOuts;
        private Label label27;
        private Label label26;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private PictureBox Ch1Off;
        private PictureBox Ch1Pnt4;
        private PictureBox Ch1Pnt3;
        private PictureBox Ch1Pnt2;
        private PictureBox Ch1Pnt1;
        private PictureBox Ch1Below;
        private PictureBox Ch1Above;
        private PictureBox Ch2Pnt4;
        private PictureBox Ch2Pnt3;
        private PictureBox Ch2Pnt2;
        private PictureBox Ch2Pnt1;
        private PictureBox Out8;
        private PictureBox Out7;
        private PictureBox Out6;
        private PictureBox Out4;
        private PictureBox Out5;
        private PictureBox Out2;
        private PictureBox Out3;
        private PictureBox Out1;
        private Label lblCurrentCh1;
        private Label lblParamCh1;
        private Label lblParamCh2;
        private PictureBox Out12;
        private Label label31;
        private PictureBox Out11;
        private Label label30;
        private PictureBox Out10;
        private Label label29;
        private PictureBox Out9;
        private Label label28;
        private Label label40;
        private PictureBox ch1Stop;
        private ToolTip toolTip1;
        private GroupBox groupBoxCh2;
        private PictureBox ch2Stop;
        private Label label45;
        private Label lblCurrentCh2;
        private PictureBox Ch2Below;
        private PictureBox Ch2Above;
        private Label label50;
        private PictureBox Ch2Off;
        private Label label51;
        private Label label52;
        private Label label53;
        private Label label54;
        private Label label56;
        private Label label57;
 
        private ImageList imageListStat;
        private GroupBox groupBoxCh3;
        private Label lblParamCh3;
        private PictureBox Ch3Pnt4;
        private PictureBox Ch3Pnt3;
        private Label label41;
        private PictureBox Ch3Pnt2;
        private PictureBox Ch3Pnt1;
        private Label lblCurrentCh3;
        private PictureBox Ch3Below;
        private PictureBox Ch3Above;
        private Label label46;
        private PictureBox Ch3Off;
        private Label label49;
        private Label labelParamCh3;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private GroupBox groupBoxCh4;
        private Label lblParamCh4;
        private PictureBox Ch4Pnt4;
        private PictureBox Ch4Pnt3;
        private Label label65;
        private PictureBox Ch4Pnt2;
        private PictureBox Ch4Pnt1;
        private Label lblCurrentCh4;
        private PictureBox Ch4Below;
        private PictureBox Ch4Above;
        private Label label67;
        private PictureBox Ch4Off;
        private Label label68;
        private Label labelParamCh4;
        private Label label70;
        private Label label71;
        private Label label72;
        private Label label73;
        private Label label74;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label ch1ValueP4;
        private Label ch1ValueP3;
        private Label ch1ValueP2;
        private Label ch1ValueP1;
        private Label label6;
        private Label label5;
        private Label ch1CapMax;
        private Label ch1CapMin;
        private Label label47;
        private Label label48;
        private Label ch2CapMax;
        private Label ch2CapMin;
        private Label ch2ValueP4;
        private Label ch2ValueP3;
        private Label ch2ValueP2;
        private Label ch2ValueP1;
        private Label label8;
        private Label label12;
        private Label ch3CapMax;
        private Label ch3CapMin;
        private Label ch3ValueP4;
        private Label ch3ValueP3;
        private Label ch3ValueP2;
        private Label ch3ValueP1;
        private Label label7;
        private Label label42;
        private Label ch4CapMax;
        private Label ch4CapMin;
        private Label ch4ValueP4;
        private Label ch4ValueP3;
        private Label ch4ValueP2;
        private Label ch4ValueP1;
        private PictureBox OutAlarm;
        private Label label10;
        private PictureBox OutWar;
        private Label label9;

        #endregion

        #region constructors
       
        public BrowserForm()
        {
            // Must run before the map is filled, since the map stores references to controls that
            // InitializeComponent creates; before it these fields are still null.
            InitializeComponent();

            m_Supervisor = null;
            formatChanel1 = null;
            formatChanel2 = null;
            formatChanel3 = null;
            formatChanel4 = null;
            m_mapParameters = new SortedDictionary<string, XmlParameter>();
            m_mapControls = new SortedDictionary<string, Control>();

            globalParameters = new Dictionary<string, XmlParameter>();
            _parameters = new Dictionary<string, XmlParameter>();
            // Channel keys follow ChannelN_Suffix and must equal GetLastTagOfPath of the matching
            // parameter exactly, or UpdateParameter treats the tag as unmapped. Only channels 1
            // and 2 have a ModeStop lamp.
            m_mapControls.Add("Channel1_Data", lblParamCh1);
            m_mapControls.Add("Channel1_Current", lblCurrentCh1);
            m_mapControls.Add("Channel1_OffMode", Ch1Off);
            m_mapControls.Add("Channel1_ModeStop", ch1Stop);
            m_mapControls.Add("Channel1_ErrorSenseHigh", Ch1Above);
            m_mapControls.Add("Channel1_ErrorSenseLow", Ch1Below);
            m_mapControls.Add("Channel1_OutPoint_1", Ch1Pnt1);
            m_mapControls.Add("Channel1_OutPoint_2", Ch1Pnt2);
            m_mapControls.Add("Channel1_OutPoint_3", Ch1Pnt3);
            m_mapControls.Add("Channel1_OutPoint_4", Ch1Pnt4);
            m_mapControls.Add("Channel1_MeasurUnit", labelParamCh1);
            // These keys must match, character for character, the strings built in
            // DownloadStaticParam and returned by GetTagPlusAddress: letters A to D select
            // channels 1 to 4, so channel 2's first setpoint is TestPointData_10B28.
            m_mapControls.Add("TestPointData_10A28", ch1ValueP1);
            m_mapControls.Add("TestPointData_20A2C", ch1ValueP2);
            m_mapControls.Add("TestPointData_30A30", ch1ValueP3);
            m_mapControls.Add("TestPointData_40A34", ch1ValueP4);
            // DAC range keys use the digits 6 to 9 for channels 1 to 4, matching the int loop in
            // DownloadStaticParam.
            m_mapControls.Add("OutDacMin062C", ch1CapMin);
            m_mapControls.Add("OutDacMax062E", ch1CapMax);
            m_mapControls.Add("Channel2_Data", lblParamCh2);
            m_mapControls.Add("Channel2_Current", lblCurrentCh2);
            m_mapControls.Add("Channel2_OffMode", Ch2Off);
            m_mapControls.Add("Channel2_ErrorSenseHigh", Ch2Above);
            m_mapControls.Add("Channel2_ErrorSenseLow", Ch2Below);
            m_mapControls.Add("Channel2_OutPoint_1", Ch2Pnt1);
            m_mapControls.Add("Channel2_OutPoint_2", Ch2Pnt2);
            m_mapControls.Add("Channel2_OutPoint_3", Ch2Pnt3);
            m_mapControls.Add("Channel2_OutPoint_4", Ch2Pnt4);
            m_mapControls.Add("Channel2_ModeStop", ch2Stop);
            m_mapControls.Add("Channel2_MeasurUnit", labelParamCh2);
            m_mapControls.Add("TestPointData_10B28", ch2ValueP1);
            m_mapControls.Add("TestPointData_20B2C", ch2ValueP2);
            m_mapControls.Add("TestPointData_30B30", ch2ValueP3);
            m_mapControls.Add("TestPointData_40B34", ch2ValueP4);
            m_mapControls.Add("OutDacMin072C", ch2CapMin);
            m_mapControls.Add("OutDacMax072E", ch2CapMax);

            m_mapControls.Add("Channel3_Data", lblParamCh3);
            m_mapControls.Add("Channel3_Current", lblCurrentCh3);
            m_mapControls.Add("Channel3_OffMode", Ch3Off);
            m_mapControls.Add("Channel3_ErrorSenseHigh", Ch3Above);
            m_mapControls.Add("Channel3_ErrorSenseLow", Ch3Below);
            m_mapControls.Add("Channel3_OutPoint_1", Ch3Pnt1);
            m_mapControls.Add("Channel3_OutPoint_2", Ch3Pnt2);
            m_mapControls.Add("Channel3_OutPoint_3", Ch3Pnt3);
            m_mapControls.Add("Channel3_OutPoint_4", Ch3Pnt4);
            m_mapControls.Add("Channel3_MeasurUnit", labelParamCh3);
            m_mapControls.Add("TestPointData_10C28", ch3ValueP1);
            m_mapControls.Add("TestPointData_20C2C", ch3ValueP2);
            m_mapControls.Add("TestPointData_30C30", ch3ValueP3);
            m_mapControls.Add("TestPointData_40C34", ch3ValueP4);
            m_mapControls.Add("OutDacMin082C", ch3CapMin);
            m_mapControls.Add("OutDacMax082E", ch3CapMax);

            m_mapControls.Add("Channel4_Data", lblParamCh4);
            m_mapControls.Add("Channel4_Current", lblCurrentCh4);
            m_mapControls.Add("Channel4_OffMode", Ch4Off);
            m_mapControls.Add("Channel4_ErrorSenseHigh", Ch4Above);
            m_mapControls.Add("Channel4_ErrorSenseLow", Ch4Below);
            m_mapControls.Add("Channel4_OutPoint_1", Ch4Pnt1);
            m_mapControls.Add("Channel4_OutPoint_2", Ch4Pnt2);
            m_mapControls.Add("Channel4_OutPoint_3", Ch4Pnt3);
            m_mapControls.Add("Channel4_OutPoint_4", Ch4Pnt4);
            m_mapControls.Add("Channel4_MeasurUnit", labelParamCh4);
            m_mapControls.Add("TestPointData_10D28", ch4ValueP1);
            m_mapControls.Add("TestPointData_20D2C", ch4ValueP2);
            m_mapControls.Add("TestPointData_30D30", ch4ValueP3);
            m_mapControls.Add("TestPointData_40D34", ch4ValueP4);
            m_mapControls.Add("OutDacMin092C", ch4CapMin);
            m_mapControls.Add("OutDacMax092E", ch4CapMax);

            // Output keys carry no ChannelN part, so in UpdateParameter they can only take the
            // PictureBox branch.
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

            m_mapControls.Add("PluginWarState", OutWar);
            m_mapControls.Add("PluginAlarmState", OutAlarm);
        }
        #endregion

        #region IConfigEditor Members
        public void SetSupervisor(ModuleSupervisor supervisor)
        {            
            try
            {
                m_Supervisor = supervisor;    
            }
            catch (System.Exception ex)
            {
                 MessageBox.Show(ex.Message + "setsupervisor");
            } 
        }

        
        public void Reset()
        {            
            // Reset may be called from a non-UI thread; BeginInvoke queues the same call on the UI
            // thread and returns at once, so the reset happens later, not before this call
            // returns.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((EventHandler)delegate
                {
                    Reset();
                });
                return;
            }
            // Restores the unit captions that UpdateParameter rewrites from MeasurUnit values.
            labelParamCh1.Text = labelParamCh2.Text = labelParamCh3.Text = labelParamCh4.Text = "Параметр";
            // Only the live value and current labels go back to the placeholder; setpoint and
            // DAC-range labels keep their last values.
            lblCurrentCh1.Text = lblCurrentCh2.Text = lblParamCh1.Text = lblParamCh2.Text = lblCurrentCh3.Text = lblCurrentCh4.Text = lblParamCh3.Text = lblParamCh4.Text = "--,--";
            // Greys every PictureBox that sits directly inside a group box of the flow panel,
            // which covers all channel lamps and all output lamps.
            foreach (Control item in flowLayoutPanel1.Controls)
                if (item is GroupBox)
                    foreach (Control it in (item as GroupBox).Controls)
                        if (it is PictureBox)
                            (it as PictureBox).Image = Properties.Resources.Grey;            
        }



        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
        {
            try
            {
                // The handler is detached from the previous static parameters before the
                // dictionary is cleared; otherwise the old objects could still write into the
                // labels later. A new delegate for the same method and target is equal to the one
                // that was added, so -= removes it.
                m_mapParameters.Clear();
                foreach (XmlParameter p in globalParameters.Values)
                    if (p != null)
                        p.ContentChanged -= new EventHandler<Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.PropertyRegister.ContentChangedEventArgs>(param_ContentChanged);
                globalParameters.Clear();
                _parameters.Clear();

                _commands = commands;
                // Dictionary.Add throws on a duplicate Tag or last path segment; the catch shows a
                // message box, and the maps stay filled only up to that parameter.
                foreach (XmlParameter param in parameters)
                {
                    _parameters.Add(param.Tag, param);
                    m_mapParameters.Add(param.GetLastTagOfPath(), param);
                }
                // Static values are requested only while connected; otherwise globalParameters
                // stays empty and the setpoint and DAC labels keep whatever they showed.
                if (m_Supervisor.IsConnected())
                    DownloadStaticParam();
            }
            catch (System.Exception ex)
            {
                 MessageBox.Show(ex.Message + " setData");
            }
        }

        public void UpdateAll()
        {
        }

        public void UpdateParameter(string nTag)
        {                       
            try
            {
                // Same UI-thread marshalling as in Reset; the re-entry runs with the same nTag.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((EventHandler)delegate
                    {
                        UpdateParameter(nTag);
                    });
                    return;
                }
                // Channel detection is by substring of the last path segment, and a later match
                // overrides an earlier one. For tags such as Out_3 or PluginWarState, Channeli
                // stays null, string.Format turns it into an empty string, and the
                // Current/Data/MeasurUnit tests look for Channel_Current and similar, which none
                // of the map keys contain.
                string Channeli = null;
                string tempFormat = null;
                string PathTag = _parameters[nTag].GetLastTagOfPath();
                if (PathTag.Contains("Channel1"))
                {
                    Channeli = "1";
                    tempFormat = formatChanel1;
                }
                if (PathTag.Contains("Channel2"))
                {
                    Channeli = "2";
                    tempFormat = formatChanel2;
                }
                if (PathTag.Contains("Channel3"))
                {
                    Channeli = "3";
                    tempFormat = formatChanel3;
                }
                if (PathTag.Contains("Channel4"))
                {
                    Channeli = "4";
                    tempFormat = formatChanel4;
                }
                if (m_mapControls.ContainsKey(_parameters[nTag].GetLastTagOfPath()))
                {
                    // Lamp colour comes from the control's Tag set in InitializeComponent. Tag is
                    // typed object, so == compares references; the designer literals are interned
                    // and match these literals. A "1" value lights the lamp and any other value
                    // greys it. For example, Ch1Pnt3 (Tag "Red") shows Red, and Ch1Pnt1 (Tag "")
                    // falls through to Orange.
                    if (m_mapControls[PathTag] is PictureBox)
                    {
                        Bitmap b;
                        if (m_mapControls[PathTag].Tag == "Red")
                            b = Properties.Resources.Red;
                        else if (m_mapControls[PathTag].Tag == "Green") b = Properties.Resources.Green; else b = Properties.Resources.Orange;
                        (m_mapControls[PathTag] as PictureBox).Image = _parameters[nTag].ToString() == "1" ?b :Properties.Resources.Grey;
                    }
                    else if (PathTag.Contains(string.Format("Channel{0}_Current", Channeli)))
                    {
                        // If parsing fails, tempDouble stays 0 and the label shows 0.00. A value
                        // of 4.5 becomes 4.50 under #0.00, with the current culture's decimal
                        // separator.
                        double tempDouble;
                        double.TryParse(_parameters[nTag].ToString(), out tempDouble);
                        m_mapControls[PathTag].Text = tempDouble.ToString("#0.00");
                    }
                    else if (PathTag.Contains(string.Format("Channel{0}_Data", Channeli)))
                        m_mapControls[PathTag].Text = _parameters[nTag].ToString(tempFormat);
                    else if (PathTag.Contains(string.Format("Channel{0}_MeasurUnit", Channeli)))
                        if (_parameters[nTag].ToString() != "<нет значения>")
                        {
                            // The placeholder text is skipped, so the caption keeps its previous
                            // unit. Otherwise the caption is rebuilt and centred horizontally in
                            // its group box: with a parent width of 129 and a label width of 74, x
                            // = 64 - 37 = 27.
                            Label lab = (Label)m_mapControls[PathTag];
                            lab.Text = null;
                            lab.Text += "Параметр, " + _parameters[nTag].ToString();
                            lab.Location = new Point(lab.Parent.Width / 2 - lab.Width / 2, lab.Location.Y);
                        }
                }
                else     //сохранение формата             
                    if (PathTag == "Channel1_FormatOut") formatChanel1 = _parameters[nTag].ToString();
                    else if (PathTag == "Channel2_FormatOut") formatChanel2 = _parameters[nTag].ToString();
                    else if (PathTag == "Channel3_FormatOut") formatChanel3 = _parameters[nTag].ToString();
                    else if (PathTag == "Channel4_FormatOut") formatChanel4 = _parameters[nTag].ToString();
            }
            catch (System.Exception ex)
            {
                 // Every failure in this method, including an unknown nTag or a failed cast, ends
                 // in a message box and leaves the display partly updated.
                 MessageBox.Show(ex.Message + "update");
            }
        }
        #endregion

        #region Общие методы
        /// <summary>
        /// загрузка статических параметров
        /// </summary>
        private void DownloadStaticParam()
        {
            // Fills globalParameters with the static values shown under each channel. It is called
            // from SetData only after globalParameters has been cleared, because Add throws on a
            // key that is already present.
            string tempTag;
            //загрузка уставок, ЦАП выходов и границ измерений 
            for (char i = 'A'; i <= 'D'; i++)
            {
                tempTag = string.Format("TestPointData_10{0}28", i);
                // Whatever FindParameterByTagAndAddress returns, null included, is stored under
                // the tag; SetData skips null entries when detaching handlers.
                globalParameters.Add(tempTag, m_Supervisor.FindParameterByTagAndAddress(tempTag));
                tempTag = string.Format("TestPointData_20{0}2C", i);
                globalParameters.Add(tempTag, m_Supervisor.FindParameterByTagAndAddress(tempTag));
                tempTag = string.Format("TestPointData_30{0}30", i);
                globalParameters.Add(tempTag, m_Supervisor.FindParameterByTagAndAddress(tempTag));
                tempTag = string.Format("TestPointData_40{0}34", i);
                globalParameters.Add(tempTag, m_Supervisor.FindParameterByTagAndAddress(tempTag));
            }
            
            // Min and max DAC tags for the digits 6 to 9, eight in all. For i = 7 they are
            // OutDacMin072C and OutDacMax072E, which map to channel 2's range labels.
            for (int i = 6; i <= 9; i++)
            {
                tempTag = string.Format("OutDacMin0{0}2C", i);
                globalParameters.Add(tempTag, m_Supervisor.FindParameterByTagAndAddress(tempTag));
                tempTag = string.Format("OutDacMax0{0}2E", i);
                globalParameters.Add(tempTag, m_Supervisor.FindParameterByTagAndAddress(tempTag));
            }

            //перепривязка в копии оповещения и загрузка
            try
            {
                // Subscribing before DownloadParameters ensures that a ContentChanged raised while
                // the download is running is still handled.
                List<XmlParameter> lp = new List<XmlParameter>();
                foreach (XmlParameter p in globalParameters.Values)
                {
                    XmlParameter paramm = p;
                    lp.Add(paramm);
                    paramm.ContentChanged += new EventHandler<Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.PropertyRegister.ContentChangedEventArgs>(param_ContentChanged);
                }
                // All 24 parameters are requested in one call; their values reach the screen only
                // through param_ContentChanged.
                m_Supervisor.DownloadParameters(lp, false, false, null);
            }
            catch
            {
                //если ошибка, отвязаться от оповещения
                foreach (XmlParameter p in globalParameters.Values)
                {
                    // On any failure, every handler added above is removed, so no label is updated
                    // from a download that did not complete.
                    XmlParameter paramm = p;
                    paramm.ContentChanged -= new EventHandler<Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.PropertyRegister.ContentChangedEventArgs>(param_ContentChanged);
                }
            }
        }

        /// <summary>
        /// событие изменения параметра - копии в глобальном списке статических параметров
        /// </summary>
        private void param_ContentChanged(object sender, Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.PropertyRegister.ContentChangedEventArgs e)
        {
            // ContentChanged may fire on another thread; BeginInvoke re-enters this handler on the
            // UI thread with the same sender and arguments.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((EventHandler<Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.PropertyRegister.ContentChangedEventArgs>)param_ContentChanged, new object[] { sender, e });
                return;
            }
            XmlParameter param = sender as XmlParameter;
            if (param != null)
            {
                // The handler detaches itself, so each static label is filled at most once per
                // download. Later changes to the same parameter are ignored until SetData runs
                // again.
                param.ContentChanged -= new EventHandler<Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.PropertyRegister.ContentChangedEventArgs>(param_ContentChanged);
                // This key must exist in both globalParameters and m_mapControls; a value such as
                // OutDacMin062C selects ch1CapMin.
                string TagAddres = param.GetTagPlusAddress();
                // The value is read from the dictionary entry rather than from sender. A null
                // value leaves the label's previous text in place.
                var v = globalParameters[TagAddres].Value;
                if (v != null)
                    m_mapControls[TagAddres].Text = v.ToString();
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components created through the container, toolTip1 and imageListStat, are
            // disposed here; the child controls are disposed by the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        #endregion

        /// <summary>
        /// Builds four channel group boxes and the outputs group box, and adds them in order to the
        /// flow panel. The Tag strings assigned to lamps here decide their lit colour in
        /// UpdateParameter, so changing a Tag changes the colour shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserForm));
            this.groupBoxCh1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ch1CapMax = new System.Windows.Forms.Label();
            this.ch1CapMin = new System.Windows.Forms.Label();
            this.ch1ValueP4 = new System.Windows.Forms.Label();
            this.ch1ValueP3 = new System.Windows.Forms.Label();
            this.ch1ValueP2 = new System.Windows.Forms.Label();
            this.ch1ValueP1 = new System.Windows.Forms.Label();
            this.ch1Stop = new System.Windows.Forms.PictureBox();
            this.label40 = new System.Windows.Forms.Label();
            this.lblCurrentCh1 = new System.Windows.Forms.Label();
            this.lblParamCh1 = new System.Windows.Forms.Label();
            this.Ch1Below = new System.Windows.Forms.PictureBox();
            this.Ch1Above = new System.Windows.Forms.PictureBox();
            this.Ch1Pnt4 = new System.Windows.Forms.PictureBox();
            this.Ch1Pnt3 = new System.Windows.Forms.PictureBox();
            this.Ch1Pnt2 = new System.Windows.Forms.PictureBox();
            this.Ch1Pnt1 = new System.Windows.Forms.PictureBox();
            this.labelCurrCh1 = new System.Windows.Forms.Label();
            this.Ch1Off = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelParamCh1 = new System.Windows.Forms.Label();
            this.labelSetPointsCh1 = new System.Windows.Forms.Label();
            this.labelCh1 = new System.Windows.Forms.Label();
            this.lblParamCh2 = new System.Windows.Forms.Label();
            this.labelParamCh2 = new System.Windows.Forms.Label();
            this.groupBoxOuts = new System.Windows.Forms.GroupBox();
            this.OutAlarm = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.OutWar = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Out12 = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.Out11 = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Out10 = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.Out9 = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.Out8 = new System.Windows.Forms.PictureBox();
            this.Out7 = new System.Windows.Forms.PictureBox();
            this.Out6 = new System.Windows.Forms.PictureBox();
            this.Out4 = new System.Windows.Forms.PictureBox();
            this.Out5 = new System.Windows.Forms.PictureBox();
            this.Out2 = new System.Windows.Forms.PictureBox();
            this.Out3 = new System.Windows.Forms.PictureBox();
            this.Out1 = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBoxCh4 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.ch4CapMax = new System.Windows.Forms.Label();
            this.ch4CapMin = new System.Windows.Forms.Label();
            this.ch4ValueP4 = new System.Windows.Forms.Label();
            this.ch4ValueP3 = new System.Windows.Forms.Label();
            this.ch4ValueP2 = new System.Windows.Forms.Label();
            this.ch4ValueP1 = new System.Windows.Forms.Label();
            this.lblParamCh4 = new System.Windows.Forms.Label();
            this.Ch4Pnt4 = new System.Windows.Forms.PictureBox();
            this.Ch4Pnt3 = new System.Windows.Forms.PictureBox();
            this.label65 = new System.Windows.Forms.Label();
            this.Ch4Pnt2 = new System.Windows.Forms.PictureBox();
            this.Ch4Pnt1 = new System.Windows.Forms.PictureBox();
            this.lblCurrentCh4 = new System.Windows.Forms.Label();
            this.Ch4Below = new System.Windows.Forms.PictureBox();
            this.Ch4Above = new System.Windows.Forms.PictureBox();
            this.label67 = new System.Windows.Forms.Label();
            this.Ch4Off = new System.Windows.Forms.PictureBox();
            this.label68 = new System.Windows.Forms.Label();
            this.labelParamCh4 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.groupBoxCh3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.ch3CapMax = new System.Windows.Forms.Label();
            this.ch3CapMin = new System.Windows.Forms.Label();
            this.ch3ValueP4 = new System.Windows.Forms.Label();
            this.ch3ValueP3 = new System.Windows.Forms.Label();
            this.ch3ValueP2 = new System.Windows.Forms.Label();
            this.ch3ValueP1 = new System.Windows.Forms.Label();
            this.lblParamCh3 = new System.Windows.Forms.Label();
            this.Ch3Pnt4 = new System.Windows.Forms.PictureBox();
            this.Ch3Pnt3 = new System.Windows.Forms.PictureBox();
            this.label41 = new System.Windows.Forms.Label();
            this.Ch3Pnt2 = new System.Windows.Forms.PictureBox();
            this.Ch3Pnt1 = new System.Windows.Forms.PictureBox();
            this.lblCurrentCh3 = new System.Windows.Forms.Label();
            this.Ch3Below = new System.Windows.Forms.PictureBox();
            this.Ch3Above = new System.Windows.Forms.PictureBox();
            this.label46 = new System.Windows.Forms.Label();
            this.Ch3Off = new System.Windows.Forms.PictureBox();
            this.label49 = new System.Windows.Forms.Label();
            this.labelParamCh3 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.groupBoxCh2 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.ch2CapMax = new System.Windows.Forms.Label();
            this.ch2CapMin = new System.Windows.Forms.Label();
            this.ch2ValueP4 = new System.Windows.Forms.Label();
            this.ch2ValueP3 = new System.Windows.Forms.Label();
            this.ch2ValueP2 = new System.Windows.Forms.Label();
            this.ch2ValueP1 = new System.Windows.Forms.Label();
            this.Ch2Pnt4 = new System.Windows.Forms.PictureBox();
            this.ch2Stop = new System.Windows.Forms.PictureBox();
            this.Ch2Pnt3 = new System.Windows.Forms.PictureBox();
            this.label45 = new System.Windows.Forms.Label();
            this.Ch2Pnt2 = new System.Windows.Forms.PictureBox();
            this.Ch2Pnt1 = new System.Windows.Forms.PictureBox();
            this.lblCurrentCh2 = new System.Windows.Forms.Label();
            this.Ch2Below = new System.Windows.Forms.PictureBox();
            this.Ch2Above = new System.Windows.Forms.PictureBox();
            this.label50 = new System.Windows.Forms.Label();
            this.Ch2Off = new System.Windows.Forms.PictureBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imageListStat = new System.Windows.Forms.ImageList(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBoxCh1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch1Stop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Below)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Above)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Off)).BeginInit();
            this.groupBoxOuts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OutAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutWar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            this.groupBoxCh4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Below)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Above)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Off)).BeginInit();
            this.groupBoxCh3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Below)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Above)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Off)).BeginInit();
            this.groupBoxCh2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2Stop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Below)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Above)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Off)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCh1
            // 
            this.groupBoxCh1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCh1.Controls.Add(this.label6);
            this.groupBoxCh1.Controls.Add(this.label5);
            this.groupBoxCh1.Controls.Add(this.ch1CapMax);
            this.groupBoxCh1.Controls.Add(this.ch1CapMin);
            this.groupBoxCh1.Controls.Add(this.ch1ValueP4);
            this.groupBoxCh1.Controls.Add(this.ch1ValueP3);
            this.groupBoxCh1.Controls.Add(this.ch1ValueP2);
            this.groupBoxCh1.Controls.Add(this.ch1ValueP1);
            this.groupBoxCh1.Controls.Add(this.ch1Stop);
            this.groupBoxCh1.Controls.Add(this.label40);
            this.groupBoxCh1.Controls.Add(this.lblCurrentCh1);
            this.groupBoxCh1.Controls.Add(this.lblParamCh1);
            this.groupBoxCh1.Controls.Add(this.Ch1Below);
            this.groupBoxCh1.Controls.Add(this.Ch1Above);
            this.groupBoxCh1.Controls.Add(this.Ch1Pnt4);
            this.groupBoxCh1.Controls.Add(this.Ch1Pnt3);
            this.groupBoxCh1.Controls.Add(this.Ch1Pnt2);
            this.groupBoxCh1.Controls.Add(this.Ch1Pnt1);
            this.groupBoxCh1.Controls.Add(this.labelCurrCh1);
            this.groupBoxCh1.Controls.Add(this.Ch1Off);
            this.groupBoxCh1.Controls.Add(this.label4);
            this.groupBoxCh1.Controls.Add(this.label3);
            this.groupBoxCh1.Controls.Add(this.label2);
            this.groupBoxCh1.Controls.Add(this.label1);
            this.groupBoxCh1.Controls.Add(this.labelParamCh1);
            this.groupBoxCh1.Controls.Add(this.labelSetPointsCh1);
            this.groupBoxCh1.Controls.Add(this.labelCh1);
            this.groupBoxCh1.Location = new System.Drawing.Point(3, 3);
            this.groupBoxCh1.Name = "groupBoxCh1";
            this.groupBoxCh1.Size = new System.Drawing.Size(129, 349);
            this.groupBoxCh1.TabIndex = 0;
            this.groupBoxCh1.TabStop = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(56, 304);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 23);
            this.label6.TabIndex = 63;
            this.label6.Text = ":";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(11, 267);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 32);
            this.label5.TabIndex = 62;
            this.label5.Text = "Диапазон ЦАП\r\nуниф. выходов";
            // 
            // ch1CapMax
            // 
            this.ch1CapMax.BackColor = System.Drawing.SystemColors.Menu;
            this.ch1CapMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch1CapMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch1CapMax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1CapMax.ForeColor = System.Drawing.Color.Black;
            this.ch1CapMax.Location = new System.Drawing.Point(70, 308);
            this.ch1CapMax.Name = "ch1CapMax";
            this.ch1CapMax.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch1CapMax.Size = new System.Drawing.Size(51, 19);
            this.ch1CapMax.TabIndex = 61;
            this.ch1CapMax.Text = "--,--";
            this.ch1CapMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ch1CapMax, "Максимальное значение");
            // 
            // ch1CapMin
            // 
            this.ch1CapMin.BackColor = System.Drawing.SystemColors.Menu;
            this.ch1CapMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch1CapMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch1CapMin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1CapMin.ForeColor = System.Drawing.Color.Black;
            this.ch1CapMin.Location = new System.Drawing.Point(6, 308);
            this.ch1CapMin.Name = "ch1CapMin";
            this.ch1CapMin.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch1CapMin.Size = new System.Drawing.Size(51, 19);
            this.ch1CapMin.TabIndex = 60;
            this.ch1CapMin.Text = "--,--";
            this.ch1CapMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ch1CapMin, "Минимальное значение");
            // 
            // ch1ValueP4
            // 
            this.ch1ValueP4.BackColor = System.Drawing.SystemColors.Menu;
            this.ch1ValueP4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch1ValueP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch1ValueP4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1ValueP4.ForeColor = System.Drawing.Color.Black;
            this.ch1ValueP4.Location = new System.Drawing.Point(59, 119);
            this.ch1ValueP4.Name = "ch1ValueP4";
            this.ch1ValueP4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch1ValueP4.Size = new System.Drawing.Size(50, 19);
            this.ch1ValueP4.TabIndex = 59;
            this.ch1ValueP4.Text = "--,--";
            this.ch1ValueP4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch1ValueP3
            // 
            this.ch1ValueP3.BackColor = System.Drawing.SystemColors.Menu;
            this.ch1ValueP3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch1ValueP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch1ValueP3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1ValueP3.ForeColor = System.Drawing.Color.Black;
            this.ch1ValueP3.Location = new System.Drawing.Point(59, 99);
            this.ch1ValueP3.Name = "ch1ValueP3";
            this.ch1ValueP3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch1ValueP3.Size = new System.Drawing.Size(50, 19);
            this.ch1ValueP3.TabIndex = 58;
            this.ch1ValueP3.Text = "--,--";
            this.ch1ValueP3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch1ValueP2
            // 
            this.ch1ValueP2.BackColor = System.Drawing.SystemColors.Menu;
            this.ch1ValueP2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch1ValueP2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch1ValueP2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1ValueP2.ForeColor = System.Drawing.Color.Black;
            this.ch1ValueP2.Location = new System.Drawing.Point(59, 79);
            this.ch1ValueP2.Name = "ch1ValueP2";
            this.ch1ValueP2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch1ValueP2.Size = new System.Drawing.Size(50, 19);
            this.ch1ValueP2.TabIndex = 57;
            this.ch1ValueP2.Text = "--,--";
            this.ch1ValueP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch1ValueP1
            // 
            this.ch1ValueP1.BackColor = System.Drawing.SystemColors.Menu;
            this.ch1ValueP1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch1ValueP1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch1ValueP1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch1ValueP1.ForeColor = System.Drawing.Color.Black;
            this.ch1ValueP1.Location = new System.Drawing.Point(59, 59);
            this.ch1ValueP1.Name = "ch1ValueP1";
            this.ch1ValueP1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch1ValueP1.Size = new System.Drawing.Size(50, 19);
            this.ch1ValueP1.TabIndex = 56;
            this.ch1ValueP1.Text = "--,--";
            this.ch1ValueP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch1Stop
            // 
            this.ch1Stop.Image = global::MK22Browser.Properties.Resources.Grey;
            this.ch1Stop.Location = new System.Drawing.Point(106, 16);
            this.ch1Stop.Name = "ch1Stop";
            this.ch1Stop.Size = new System.Drawing.Size(18, 18);
            this.ch1Stop.TabIndex = 43;
            this.ch1Stop.TabStop = false;
            this.ch1Stop.Tag = "Red";
            this.toolTip1.SetToolTip(this.ch1Stop, "Режим \"СТОП\"");
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(9, 297);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(0, 13);
            this.label40.TabIndex = 41;
            // 
            // lblCurrentCh1
            // 
            this.lblCurrentCh1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblCurrentCh1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrentCh1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentCh1.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblCurrentCh1.ForeColor = System.Drawing.Color.White;
            this.lblCurrentCh1.Location = new System.Drawing.Point(38, 226);
            this.lblCurrentCh1.Name = "lblCurrentCh1";
            this.lblCurrentCh1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblCurrentCh1.Size = new System.Drawing.Size(73, 29);
            this.lblCurrentCh1.TabIndex = 37;
            this.lblCurrentCh1.Text = "--,--";
            this.lblCurrentCh1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblParamCh1
            // 
            this.lblParamCh1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblParamCh1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblParamCh1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblParamCh1.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblParamCh1.ForeColor = System.Drawing.Color.White;
            this.lblParamCh1.Location = new System.Drawing.Point(28, 165);
            this.lblParamCh1.Name = "lblParamCh1";
            this.lblParamCh1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblParamCh1.Size = new System.Drawing.Size(73, 29);
            this.lblParamCh1.TabIndex = 36;
            this.lblParamCh1.Text = "--,--";
            this.lblParamCh1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ch1Below
            // 
            this.Ch1Below.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch1Below.Location = new System.Drawing.Point(18, 241);
            this.Ch1Below.Name = "Ch1Below";
            this.Ch1Below.Size = new System.Drawing.Size(18, 18);
            this.Ch1Below.TabIndex = 30;
            this.Ch1Below.TabStop = false;
            this.Ch1Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch1Below, "Ток датчика ниже допустимого");
            // 
            // Ch1Above
            // 
            this.Ch1Above.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch1Above.Location = new System.Drawing.Point(18, 222);
            this.Ch1Above.Name = "Ch1Above";
            this.Ch1Above.Size = new System.Drawing.Size(18, 18);
            this.Ch1Above.TabIndex = 29;
            this.Ch1Above.TabStop = false;
            this.Ch1Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch1Above, "Ток датчика выше допустимого");
            // 
            // Ch1Pnt4
            // 
            this.Ch1Pnt4.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch1Pnt4.Location = new System.Drawing.Point(35, 120);
            this.Ch1Pnt4.Name = "Ch1Pnt4";
            this.Ch1Pnt4.Size = new System.Drawing.Size(18, 18);
            this.Ch1Pnt4.TabIndex = 28;
            this.Ch1Pnt4.TabStop = false;
            this.Ch1Pnt4.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch1Pnt4, "Выход за уставку 4");
            // 
            // Ch1Pnt3
            // 
            this.Ch1Pnt3.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch1Pnt3.Location = new System.Drawing.Point(35, 100);
            this.Ch1Pnt3.Name = "Ch1Pnt3";
            this.Ch1Pnt3.Size = new System.Drawing.Size(18, 18);
            this.Ch1Pnt3.TabIndex = 27;
            this.Ch1Pnt3.TabStop = false;
            this.Ch1Pnt3.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch1Pnt3, "Выход за уставку 3");
            // 
            // Ch1Pnt2
            // 
            this.Ch1Pnt2.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch1Pnt2.Location = new System.Drawing.Point(35, 80);
            this.Ch1Pnt2.Name = "Ch1Pnt2";
            this.Ch1Pnt2.Size = new System.Drawing.Size(18, 18);
            this.Ch1Pnt2.TabIndex = 26;
            this.Ch1Pnt2.TabStop = false;
            this.Ch1Pnt2.Tag = "";
            this.toolTip1.SetToolTip(this.Ch1Pnt2, "Выход за уставку 2");
            // 
            // Ch1Pnt1
            // 
            this.Ch1Pnt1.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch1Pnt1.Location = new System.Drawing.Point(35, 60);
            this.Ch1Pnt1.Name = "Ch1Pnt1";
            this.Ch1Pnt1.Size = new System.Drawing.Size(18, 18);
            this.Ch1Pnt1.TabIndex = 25;
            this.Ch1Pnt1.TabStop = false;
            this.Ch1Pnt1.Tag = "";
            this.toolTip1.SetToolTip(this.Ch1Pnt1, "Выход за уставку 1");
            // 
            // labelCurrCh1
            // 
            this.labelCurrCh1.AutoSize = true;
            this.labelCurrCh1.BackColor = System.Drawing.SystemColors.Control;
            this.labelCurrCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelCurrCh1.Location = new System.Drawing.Point(8, 203);
            this.labelCurrCh1.Name = "labelCurrCh1";
            this.labelCurrCh1.Size = new System.Drawing.Size(113, 16);
            this.labelCurrCh1.TabIndex = 14;
            this.labelCurrCh1.Text = "Ток датчика, мА";
            // 
            // Ch1Off
            // 
            this.Ch1Off.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch1Off.Location = new System.Drawing.Point(86, 16);
            this.Ch1Off.Name = "Ch1Off";
            this.Ch1Off.Size = new System.Drawing.Size(18, 18);
            this.Ch1Off.TabIndex = 23;
            this.Ch1Off.TabStop = false;
            this.toolTip1.SetToolTip(this.Ch1Off, "Канал выключен");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(20, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "4";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(20, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 15);
            this.label3.TabIndex = 12;
            this.label3.Text = "3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(20, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(20, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "1";
            // 
            // labelParamCh1
            // 
            this.labelParamCh1.AutoSize = true;
            this.labelParamCh1.BackColor = System.Drawing.SystemColors.Control;
            this.labelParamCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelParamCh1.Location = new System.Drawing.Point(26, 143);
            this.labelParamCh1.Name = "labelParamCh1";
            this.labelParamCh1.Size = new System.Drawing.Size(74, 16);
            this.labelParamCh1.TabIndex = 8;
            this.labelParamCh1.Text = "Параметр";
            // 
            // labelSetPointsCh1
            // 
            this.labelSetPointsCh1.AutoSize = true;
            this.labelSetPointsCh1.BackColor = System.Drawing.SystemColors.Control;
            this.labelSetPointsCh1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelSetPointsCh1.Location = new System.Drawing.Point(33, 38);
            this.labelSetPointsCh1.Name = "labelSetPointsCh1";
            this.labelSetPointsCh1.Size = new System.Drawing.Size(62, 16);
            this.labelSetPointsCh1.TabIndex = 3;
            this.labelSetPointsCh1.Text = "Уставки";
            // 
            // labelCh1
            // 
            this.labelCh1.AutoSize = true;
            this.labelCh1.BackColor = System.Drawing.SystemColors.Control;
            this.labelCh1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCh1.Location = new System.Drawing.Point(5, 16);
            this.labelCh1.Name = "labelCh1";
            this.labelCh1.Size = new System.Drawing.Size(77, 19);
            this.labelCh1.TabIndex = 0;
            this.labelCh1.Text = "КАНАЛ 1";
            // 
            // lblParamCh2
            // 
            this.lblParamCh2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblParamCh2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblParamCh2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblParamCh2.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblParamCh2.ForeColor = System.Drawing.Color.White;
            this.lblParamCh2.Location = new System.Drawing.Point(28, 165);
            this.lblParamCh2.Name = "lblParamCh2";
            this.lblParamCh2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblParamCh2.Size = new System.Drawing.Size(73, 29);
            this.lblParamCh2.TabIndex = 35;
            this.lblParamCh2.Text = "--,--";
            this.lblParamCh2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelParamCh2
            // 
            this.labelParamCh2.AutoSize = true;
            this.labelParamCh2.BackColor = System.Drawing.SystemColors.Control;
            this.labelParamCh2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelParamCh2.Location = new System.Drawing.Point(26, 143);
            this.labelParamCh2.Name = "labelParamCh2";
            this.labelParamCh2.Size = new System.Drawing.Size(74, 16);
            this.labelParamCh2.TabIndex = 8;
            this.labelParamCh2.Text = "Параметр";
            // 
            // groupBoxOuts
            // 
            this.groupBoxOuts.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxOuts.Controls.Add(this.OutAlarm);
            this.groupBoxOuts.Controls.Add(this.label10);
            this.groupBoxOuts.Controls.Add(this.OutWar);
            this.groupBoxOuts.Controls.Add(this.label9);
            this.groupBoxOuts.Controls.Add(this.Out12);
            this.groupBoxOuts.Controls.Add(this.label31);
            this.groupBoxOuts.Controls.Add(this.Out11);
            this.groupBoxOuts.Controls.Add(this.label30);
            this.groupBoxOuts.Controls.Add(this.Out10);
            this.groupBoxOuts.Controls.Add(this.label29);
            this.groupBoxOuts.Controls.Add(this.Out9);
            this.groupBoxOuts.Controls.Add(this.label28);
            this.groupBoxOuts.Controls.Add(this.Out8);
            this.groupBoxOuts.Controls.Add(this.Out7);
            this.groupBoxOuts.Controls.Add(this.Out6);
            this.groupBoxOuts.Controls.Add(this.Out4);
            this.groupBoxOuts.Controls.Add(this.Out5);
            this.groupBoxOuts.Controls.Add(this.Out2);
            this.groupBoxOuts.Controls.Add(this.Out3);
            this.groupBoxOuts.Controls.Add(this.Out1);
            this.groupBoxOuts.Controls.Add(this.label26);
            this.groupBoxOuts.Controls.Add(this.label25);
            this.groupBoxOuts.Controls.Add(this.label24);
            this.groupBoxOuts.Controls.Add(this.label23);
            this.groupBoxOuts.Controls.Add(this.label22);
            this.groupBoxOuts.Controls.Add(this.label21);
            this.groupBoxOuts.Controls.Add(this.label20);
            this.groupBoxOuts.Controls.Add(this.label19);
            this.groupBoxOuts.Controls.Add(this.label27);
            this.groupBoxOuts.Location = new System.Drawing.Point(543, 3);
            this.groupBoxOuts.Name = "groupBoxOuts";
            this.groupBoxOuts.Size = new System.Drawing.Size(129, 349);
            this.groupBoxOuts.TabIndex = 21;
            this.groupBoxOuts.TabStop = false;
            // 
            // OutAlarm
            // 
            this.OutAlarm.Image = global::MK22Browser.Properties.Resources.Grey;
            this.OutAlarm.Location = new System.Drawing.Point(33, 309);
            this.OutAlarm.Name = "OutAlarm";
            this.OutAlarm.Size = new System.Drawing.Size(18, 18);
            this.OutAlarm.TabIndex = 53;
            this.OutAlarm.TabStop = false;
            this.OutAlarm.Tag = "Red";
            this.toolTip1.SetToolTip(this.OutAlarm, "Состояние светодиода \'Alarm\'");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.SystemColors.Control;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.Location = new System.Drawing.Point(57, 309);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 15);
            this.label10.TabIndex = 52;
            this.label10.Text = "Alarm";
            this.toolTip1.SetToolTip(this.label10, "Состояние светодиода \'Alarm\'");
            // 
            // OutWar
            // 
            this.OutWar.Image = global::MK22Browser.Properties.Resources.Grey;
            this.OutWar.Location = new System.Drawing.Point(33, 289);
            this.OutWar.Name = "OutWar";
            this.OutWar.Size = new System.Drawing.Size(18, 18);
            this.OutWar.TabIndex = 51;
            this.OutWar.TabStop = false;
            this.OutWar.Tag = "";
            this.toolTip1.SetToolTip(this.OutWar, "Состояние светодиода \'War\'");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.SystemColors.Control;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.Location = new System.Drawing.Point(57, 289);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 15);
            this.label9.TabIndex = 50;
            this.label9.Text = "War";
            this.toolTip1.SetToolTip(this.label9, "Состояние светодиода \'War\'");
            // 
            // Out12
            // 
            this.Out12.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Out12.Location = new System.Drawing.Point(33, 269);
            this.Out12.Name = "Out12";
            this.Out12.Size = new System.Drawing.Size(18, 18);
            this.Out12.TabIndex = 49;
            this.Out12.TabStop = false;
            this.Out12.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out12, "Состояние логического выхода 12");
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.SystemColors.Control;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label31.Location = new System.Drawing.Point(57, 269);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(21, 15);
            this.label31.TabIndex = 48;
            this.label31.Text = "12";
            // 
            // Out11
            // 
            this.Out11.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Out11.Location = new System.Drawing.Point(33, 249);
            this.Out11.Name = "Out11";
            this.Out11.Size = new System.Drawing.Size(18, 18);
            this.Out11.TabIndex = 47;
            this.Out11.TabStop = false;
            this.Out11.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out11, "Состояние логического выхода 11");
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.SystemColors.Control;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label30.Location = new System.Drawing.Point(57, 249);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(21, 15);
            this.label30.TabIndex = 46;
            this.label30.Text = "11";
            // 
            // Out10
            // 
            this.Out10.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Out10.Location = new System.Drawing.Point(33, 229);
            this.Out10.Name = "Out10";
            this.Out10.Size = new System.Drawing.Size(18, 18);
            this.Out10.TabIndex = 45;
            this.Out10.TabStop = false;
            this.Out10.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out10, "Состояние логического выхода 10");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.SystemColors.Control;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label29.Location = new System.Drawing.Point(57, 229);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(21, 15);
            this.label29.TabIndex = 44;
            this.label29.Text = "10";
            // 
            // Out9
            // 
            this.Out9.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Out9.Location = new System.Drawing.Point(33, 209);
            this.Out9.Name = "Out9";
            this.Out9.Size = new System.Drawing.Size(18, 18);
            this.Out9.TabIndex = 43;
            this.Out9.TabStop = false;
            this.Out9.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out9, "Состояние логического выхода 9");
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.SystemColors.Control;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label28.Location = new System.Drawing.Point(57, 209);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(14, 15);
            this.label28.TabIndex = 42;
            this.label28.Text = "9";
            // 
            // Out8
            // 
            this.Out8.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Out8.Location = new System.Drawing.Point(33, 189);
            this.Out8.Name = "Out8";
            this.Out8.Size = new System.Drawing.Size(18, 18);
            this.Out8.TabIndex = 41;
            this.Out8.TabStop = false;
            this.Out8.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out8, "Состояние логического выхода 8");
            // 
            // Out7
            // 
            this.Out7.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Out7.Location = new System.Drawing.Point(33, 169);
            this.Out7.Name = "Out7";
            this.Out7.Size = new System.Drawing.Size(18, 18);
            this.Out7.TabIndex = 40;
            this.Out7.TabStop = false;
            this.Out7.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out7, "Состояние логического выхода 7");
            // 
            // Out6
            // 
            this.Out6.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Out6.Location = new System.Drawing.Point(33, 149);
            this.Out6.Name = "Out6";
            this.Out6.Size = new System.Drawing.Size(18, 18);
            this.Out6.TabIndex = 39;
            this.Out6.TabStop = false;
            this.Out6.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out6, "Состояние логического выхода 6");
            // 
            // Out4
            // 
            this.Out4.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Out4.Location = new System.Drawing.Point(33, 109);
            this.Out4.Name = "Out4";
            this.Out4.Size = new System.Drawing.Size(18, 18);
            this.Out4.TabIndex = 38;
            this.Out4.TabStop = false;
            this.Out4.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out4, "Состояние логического выхода 4");
            // 
            // Out5
            // 
            this.Out5.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Out5.Location = new System.Drawing.Point(33, 129);
            this.Out5.Name = "Out5";
            this.Out5.Size = new System.Drawing.Size(18, 18);
            this.Out5.TabIndex = 37;
            this.Out5.TabStop = false;
            this.Out5.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out5, "Состояние логического выхода 5");
            // 
            // Out2
            // 
            this.Out2.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Out2.Location = new System.Drawing.Point(33, 69);
            this.Out2.Name = "Out2";
            this.Out2.Size = new System.Drawing.Size(18, 18);
            this.Out2.TabIndex = 36;
            this.Out2.TabStop = false;
            this.Out2.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out2, "Состояние логического выхода 2");
            // 
            // Out3
            // 
            this.Out3.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Out3.Location = new System.Drawing.Point(33, 89);
            this.Out3.Name = "Out3";
            this.Out3.Size = new System.Drawing.Size(18, 18);
            this.Out3.TabIndex = 35;
            this.Out3.TabStop = false;
            this.Out3.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out3, "Состояние логического выхода 3");
            // 
            // Out1
            // 
            this.Out1.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Out1.Location = new System.Drawing.Point(33, 49);
            this.Out1.Name = "Out1";
            this.Out1.Size = new System.Drawing.Size(18, 18);
            this.Out1.TabIndex = 34;
            this.Out1.TabStop = false;
            this.Out1.Tag = "Red";
            this.toolTip1.SetToolTip(this.Out1, "Состояние логического выхода 1");
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.SystemColors.Control;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label26.Location = new System.Drawing.Point(57, 189);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(14, 15);
            this.label26.TabIndex = 20;
            this.label26.Text = "8";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.SystemColors.Control;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label25.Location = new System.Drawing.Point(57, 169);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(14, 15);
            this.label25.TabIndex = 19;
            this.label25.Text = "7";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.SystemColors.Control;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label24.Location = new System.Drawing.Point(57, 149);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 15);
            this.label24.TabIndex = 18;
            this.label24.Text = "6";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.SystemColors.Control;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label23.Location = new System.Drawing.Point(57, 129);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(14, 15);
            this.label23.TabIndex = 17;
            this.label23.Text = "5";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.SystemColors.Control;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(57, 109);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(14, 15);
            this.label22.TabIndex = 16;
            this.label22.Text = "4";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.SystemColors.Control;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label21.Location = new System.Drawing.Point(57, 89);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(14, 15);
            this.label21.TabIndex = 15;
            this.label21.Text = "3";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.SystemColors.Control;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.Location = new System.Drawing.Point(57, 69);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(14, 15);
            this.label20.TabIndex = 14;
            this.label20.Text = "2";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.SystemColors.Control;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label19.Location = new System.Drawing.Point(57, 49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(14, 15);
            this.label19.TabIndex = 13;
            this.label19.Text = "1";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.SystemColors.Control;
            this.label27.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(22, 16);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(85, 19);
            this.label27.TabIndex = 1;
            this.label27.Text = "ВЫХОДЫ";
            // 
            // groupBoxCh4
            // 
            this.groupBoxCh4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCh4.Controls.Add(this.label7);
            this.groupBoxCh4.Controls.Add(this.label42);
            this.groupBoxCh4.Controls.Add(this.ch4CapMax);
            this.groupBoxCh4.Controls.Add(this.ch4CapMin);
            this.groupBoxCh4.Controls.Add(this.ch4ValueP4);
            this.groupBoxCh4.Controls.Add(this.ch4ValueP3);
            this.groupBoxCh4.Controls.Add(this.ch4ValueP2);
            this.groupBoxCh4.Controls.Add(this.ch4ValueP1);
            this.groupBoxCh4.Controls.Add(this.lblParamCh4);
            this.groupBoxCh4.Controls.Add(this.Ch4Pnt4);
            this.groupBoxCh4.Controls.Add(this.Ch4Pnt3);
            this.groupBoxCh4.Controls.Add(this.label65);
            this.groupBoxCh4.Controls.Add(this.Ch4Pnt2);
            this.groupBoxCh4.Controls.Add(this.Ch4Pnt1);
            this.groupBoxCh4.Controls.Add(this.lblCurrentCh4);
            this.groupBoxCh4.Controls.Add(this.Ch4Below);
            this.groupBoxCh4.Controls.Add(this.Ch4Above);
            this.groupBoxCh4.Controls.Add(this.label67);
            this.groupBoxCh4.Controls.Add(this.Ch4Off);
            this.groupBoxCh4.Controls.Add(this.label68);
            this.groupBoxCh4.Controls.Add(this.labelParamCh4);
            this.groupBoxCh4.Controls.Add(this.label70);
            this.groupBoxCh4.Controls.Add(this.label71);
            this.groupBoxCh4.Controls.Add(this.label72);
            this.groupBoxCh4.Controls.Add(this.label73);
            this.groupBoxCh4.Controls.Add(this.label74);
            this.groupBoxCh4.Location = new System.Drawing.Point(408, 3);
            this.groupBoxCh4.Name = "groupBoxCh4";
            this.groupBoxCh4.Size = new System.Drawing.Size(129, 349);
            this.groupBoxCh4.TabIndex = 58;
            this.groupBoxCh4.TabStop = false;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label7.Location = new System.Drawing.Point(57, 303);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 23);
            this.label7.TabIndex = 75;
            this.label7.Text = ":";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.SystemColors.Control;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label42.Location = new System.Drawing.Point(11, 267);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(104, 32);
            this.label42.TabIndex = 74;
            this.label42.Text = "Диапазон ЦАП\r\nуниф. выходов";
            // 
            // ch4CapMax
            // 
            this.ch4CapMax.BackColor = System.Drawing.SystemColors.Menu;
            this.ch4CapMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch4CapMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch4CapMax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4CapMax.ForeColor = System.Drawing.Color.Black;
            this.ch4CapMax.Location = new System.Drawing.Point(72, 308);
            this.ch4CapMax.Name = "ch4CapMax";
            this.ch4CapMax.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch4CapMax.Size = new System.Drawing.Size(51, 19);
            this.ch4CapMax.TabIndex = 73;
            this.ch4CapMax.Text = "--,--";
            this.ch4CapMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ch4CapMax, "Максимальное значение");
            // 
            // ch4CapMin
            // 
            this.ch4CapMin.BackColor = System.Drawing.SystemColors.Menu;
            this.ch4CapMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch4CapMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch4CapMin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4CapMin.ForeColor = System.Drawing.Color.Black;
            this.ch4CapMin.Location = new System.Drawing.Point(6, 308);
            this.ch4CapMin.Name = "ch4CapMin";
            this.ch4CapMin.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch4CapMin.Size = new System.Drawing.Size(51, 19);
            this.ch4CapMin.TabIndex = 72;
            this.ch4CapMin.Text = "--,--";
            this.ch4CapMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ch4CapMin, "Минимальное значение");
            // 
            // ch4ValueP4
            // 
            this.ch4ValueP4.BackColor = System.Drawing.SystemColors.Menu;
            this.ch4ValueP4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch4ValueP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch4ValueP4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4ValueP4.ForeColor = System.Drawing.Color.Black;
            this.ch4ValueP4.Location = new System.Drawing.Point(58, 119);
            this.ch4ValueP4.Name = "ch4ValueP4";
            this.ch4ValueP4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch4ValueP4.Size = new System.Drawing.Size(50, 19);
            this.ch4ValueP4.TabIndex = 71;
            this.ch4ValueP4.Text = "--,--";
            this.ch4ValueP4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch4ValueP3
            // 
            this.ch4ValueP3.BackColor = System.Drawing.SystemColors.Menu;
            this.ch4ValueP3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch4ValueP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch4ValueP3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4ValueP3.ForeColor = System.Drawing.Color.Black;
            this.ch4ValueP3.Location = new System.Drawing.Point(58, 99);
            this.ch4ValueP3.Name = "ch4ValueP3";
            this.ch4ValueP3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch4ValueP3.Size = new System.Drawing.Size(50, 19);
            this.ch4ValueP3.TabIndex = 70;
            this.ch4ValueP3.Text = "--,--";
            this.ch4ValueP3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch4ValueP2
            // 
            this.ch4ValueP2.BackColor = System.Drawing.SystemColors.Menu;
            this.ch4ValueP2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch4ValueP2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch4ValueP2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4ValueP2.ForeColor = System.Drawing.Color.Black;
            this.ch4ValueP2.Location = new System.Drawing.Point(58, 79);
            this.ch4ValueP2.Name = "ch4ValueP2";
            this.ch4ValueP2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch4ValueP2.Size = new System.Drawing.Size(50, 19);
            this.ch4ValueP2.TabIndex = 69;
            this.ch4ValueP2.Text = "--,--";
            this.ch4ValueP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch4ValueP1
            // 
            this.ch4ValueP1.BackColor = System.Drawing.SystemColors.Menu;
            this.ch4ValueP1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch4ValueP1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch4ValueP1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch4ValueP1.ForeColor = System.Drawing.Color.Black;
            this.ch4ValueP1.Location = new System.Drawing.Point(58, 59);
            this.ch4ValueP1.Name = "ch4ValueP1";
            this.ch4ValueP1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch4ValueP1.Size = new System.Drawing.Size(50, 19);
            this.ch4ValueP1.TabIndex = 68;
            this.ch4ValueP1.Text = "--,--";
            this.ch4ValueP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblParamCh4
            // 
            this.lblParamCh4.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblParamCh4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblParamCh4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblParamCh4.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblParamCh4.ForeColor = System.Drawing.Color.White;
            this.lblParamCh4.Location = new System.Drawing.Point(28, 165);
            this.lblParamCh4.Name = "lblParamCh4";
            this.lblParamCh4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblParamCh4.Size = new System.Drawing.Size(73, 29);
            this.lblParamCh4.TabIndex = 35;
            this.lblParamCh4.Text = "--,--";
            this.lblParamCh4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ch4Pnt4
            // 
            this.Ch4Pnt4.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch4Pnt4.Location = new System.Drawing.Point(34, 120);
            this.Ch4Pnt4.Name = "Ch4Pnt4";
            this.Ch4Pnt4.Size = new System.Drawing.Size(18, 18);
            this.Ch4Pnt4.TabIndex = 32;
            this.Ch4Pnt4.TabStop = false;
            this.Ch4Pnt4.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch4Pnt4, "Выход за уставку 4");
            // 
            // Ch4Pnt3
            // 
            this.Ch4Pnt3.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch4Pnt3.Location = new System.Drawing.Point(34, 100);
            this.Ch4Pnt3.Name = "Ch4Pnt3";
            this.Ch4Pnt3.Size = new System.Drawing.Size(18, 18);
            this.Ch4Pnt3.TabIndex = 31;
            this.Ch4Pnt3.TabStop = false;
            this.Ch4Pnt3.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch4Pnt3, "Выход за уставку 3");
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 242);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(0, 13);
            this.label65.TabIndex = 41;
            // 
            // Ch4Pnt2
            // 
            this.Ch4Pnt2.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch4Pnt2.Location = new System.Drawing.Point(34, 80);
            this.Ch4Pnt2.Name = "Ch4Pnt2";
            this.Ch4Pnt2.Size = new System.Drawing.Size(18, 18);
            this.Ch4Pnt2.TabIndex = 30;
            this.Ch4Pnt2.TabStop = false;
            this.Ch4Pnt2.Tag = "";
            this.toolTip1.SetToolTip(this.Ch4Pnt2, "Выход за уставку 2");
            // 
            // Ch4Pnt1
            // 
            this.Ch4Pnt1.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch4Pnt1.Location = new System.Drawing.Point(34, 60);
            this.Ch4Pnt1.Name = "Ch4Pnt1";
            this.Ch4Pnt1.Size = new System.Drawing.Size(18, 18);
            this.Ch4Pnt1.TabIndex = 29;
            this.Ch4Pnt1.TabStop = false;
            this.Ch4Pnt1.Tag = "";
            this.toolTip1.SetToolTip(this.Ch4Pnt1, "Выход за уставку 1");
            // 
            // lblCurrentCh4
            // 
            this.lblCurrentCh4.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblCurrentCh4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrentCh4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentCh4.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblCurrentCh4.ForeColor = System.Drawing.Color.White;
            this.lblCurrentCh4.Location = new System.Drawing.Point(38, 226);
            this.lblCurrentCh4.Name = "lblCurrentCh4";
            this.lblCurrentCh4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblCurrentCh4.Size = new System.Drawing.Size(73, 29);
            this.lblCurrentCh4.TabIndex = 37;
            this.lblCurrentCh4.Text = "--,--";
            this.lblCurrentCh4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ch4Below
            // 
            this.Ch4Below.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch4Below.Location = new System.Drawing.Point(18, 241);
            this.Ch4Below.Name = "Ch4Below";
            this.Ch4Below.Size = new System.Drawing.Size(18, 18);
            this.Ch4Below.TabIndex = 30;
            this.Ch4Below.TabStop = false;
            this.Ch4Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch4Below, "Ток датчика ниже допустимого");
            // 
            // Ch4Above
            // 
            this.Ch4Above.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch4Above.Location = new System.Drawing.Point(18, 222);
            this.Ch4Above.Name = "Ch4Above";
            this.Ch4Above.Size = new System.Drawing.Size(18, 18);
            this.Ch4Above.TabIndex = 29;
            this.Ch4Above.TabStop = false;
            this.Ch4Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch4Above, "Ток датчика выше допустимого");
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.BackColor = System.Drawing.SystemColors.Control;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label67.Location = new System.Drawing.Point(8, 203);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(113, 16);
            this.label67.TabIndex = 14;
            this.label67.Text = "Ток датчика, мА";
            // 
            // Ch4Off
            // 
            this.Ch4Off.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch4Off.Location = new System.Drawing.Point(86, 16);
            this.Ch4Off.Name = "Ch4Off";
            this.Ch4Off.Size = new System.Drawing.Size(18, 18);
            this.Ch4Off.TabIndex = 23;
            this.Ch4Off.TabStop = false;
            this.toolTip1.SetToolTip(this.Ch4Off, "Канал выключен");
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.BackColor = System.Drawing.SystemColors.Control;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label68.Location = new System.Drawing.Point(20, 120);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(14, 15);
            this.label68.TabIndex = 13;
            this.label68.Text = "4";
            // 
            // labelParamCh4
            // 
            this.labelParamCh4.AutoSize = true;
            this.labelParamCh4.BackColor = System.Drawing.SystemColors.Control;
            this.labelParamCh4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelParamCh4.Location = new System.Drawing.Point(27, 147);
            this.labelParamCh4.Name = "labelParamCh4";
            this.labelParamCh4.Size = new System.Drawing.Size(74, 16);
            this.labelParamCh4.TabIndex = 8;
            this.labelParamCh4.Text = "Параметр";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.BackColor = System.Drawing.SystemColors.Control;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label70.Location = new System.Drawing.Point(20, 100);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(14, 15);
            this.label70.TabIndex = 12;
            this.label70.Text = "3";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.SystemColors.Control;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label71.Location = new System.Drawing.Point(20, 80);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(14, 15);
            this.label71.TabIndex = 11;
            this.label71.Text = "2";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.BackColor = System.Drawing.SystemColors.Control;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label72.Location = new System.Drawing.Point(20, 60);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(14, 15);
            this.label72.TabIndex = 10;
            this.label72.Text = "1";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.BackColor = System.Drawing.SystemColors.Control;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label73.Location = new System.Drawing.Point(38, 38);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(62, 16);
            this.label73.TabIndex = 3;
            this.label73.Text = "Уставки";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.BackColor = System.Drawing.SystemColors.Control;
            this.label74.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(5, 16);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(77, 19);
            this.label74.TabIndex = 0;
            this.label74.Text = "КАНАЛ 4";
            // 
            // groupBoxCh3
            // 
            this.groupBoxCh3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCh3.Controls.Add(this.label8);
            this.groupBoxCh3.Controls.Add(this.label12);
            this.groupBoxCh3.Controls.Add(this.ch3CapMax);
            this.groupBoxCh3.Controls.Add(this.ch3CapMin);
            this.groupBoxCh3.Controls.Add(this.ch3ValueP4);
            this.groupBoxCh3.Controls.Add(this.ch3ValueP3);
            this.groupBoxCh3.Controls.Add(this.ch3ValueP2);
            this.groupBoxCh3.Controls.Add(this.ch3ValueP1);
            this.groupBoxCh3.Controls.Add(this.lblParamCh3);
            this.groupBoxCh3.Controls.Add(this.Ch3Pnt4);
            this.groupBoxCh3.Controls.Add(this.Ch3Pnt3);
            this.groupBoxCh3.Controls.Add(this.label41);
            this.groupBoxCh3.Controls.Add(this.Ch3Pnt2);
            this.groupBoxCh3.Controls.Add(this.Ch3Pnt1);
            this.groupBoxCh3.Controls.Add(this.lblCurrentCh3);
            this.groupBoxCh3.Controls.Add(this.Ch3Below);
            this.groupBoxCh3.Controls.Add(this.Ch3Above);
            this.groupBoxCh3.Controls.Add(this.label46);
            this.groupBoxCh3.Controls.Add(this.Ch3Off);
            this.groupBoxCh3.Controls.Add(this.label49);
            this.groupBoxCh3.Controls.Add(this.labelParamCh3);
            this.groupBoxCh3.Controls.Add(this.label58);
            this.groupBoxCh3.Controls.Add(this.label59);
            this.groupBoxCh3.Controls.Add(this.label60);
            this.groupBoxCh3.Controls.Add(this.label61);
            this.groupBoxCh3.Controls.Add(this.label62);
            this.groupBoxCh3.Location = new System.Drawing.Point(273, 3);
            this.groupBoxCh3.Name = "groupBoxCh3";
            this.groupBoxCh3.Size = new System.Drawing.Size(129, 349);
            this.groupBoxCh3.TabIndex = 57;
            this.groupBoxCh3.TabStop = false;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.Location = new System.Drawing.Point(57, 303);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 23);
            this.label8.TabIndex = 71;
            this.label8.Text = ":";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.SystemColors.Control;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label12.Location = new System.Drawing.Point(11, 267);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(104, 32);
            this.label12.TabIndex = 70;
            this.label12.Text = "Диапазон ЦАП\r\nуниф. выходов";
            // 
            // ch3CapMax
            // 
            this.ch3CapMax.BackColor = System.Drawing.SystemColors.Menu;
            this.ch3CapMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch3CapMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch3CapMax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3CapMax.ForeColor = System.Drawing.Color.Black;
            this.ch3CapMax.Location = new System.Drawing.Point(72, 308);
            this.ch3CapMax.Name = "ch3CapMax";
            this.ch3CapMax.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch3CapMax.Size = new System.Drawing.Size(51, 19);
            this.ch3CapMax.TabIndex = 69;
            this.ch3CapMax.Text = "--,--";
            this.ch3CapMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ch3CapMax, "Максимальное значение");
            // 
            // ch3CapMin
            // 
            this.ch3CapMin.BackColor = System.Drawing.SystemColors.Menu;
            this.ch3CapMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch3CapMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch3CapMin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3CapMin.ForeColor = System.Drawing.Color.Black;
            this.ch3CapMin.Location = new System.Drawing.Point(6, 308);
            this.ch3CapMin.Name = "ch3CapMin";
            this.ch3CapMin.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch3CapMin.Size = new System.Drawing.Size(51, 19);
            this.ch3CapMin.TabIndex = 68;
            this.ch3CapMin.Text = "--,--";
            this.ch3CapMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ch3CapMin, "Минимальное значение");
            // 
            // ch3ValueP4
            // 
            this.ch3ValueP4.BackColor = System.Drawing.SystemColors.Menu;
            this.ch3ValueP4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch3ValueP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch3ValueP4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3ValueP4.ForeColor = System.Drawing.Color.Black;
            this.ch3ValueP4.Location = new System.Drawing.Point(58, 119);
            this.ch3ValueP4.Name = "ch3ValueP4";
            this.ch3ValueP4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch3ValueP4.Size = new System.Drawing.Size(50, 19);
            this.ch3ValueP4.TabIndex = 67;
            this.ch3ValueP4.Text = "--,--";
            this.ch3ValueP4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch3ValueP3
            // 
            this.ch3ValueP3.BackColor = System.Drawing.SystemColors.Menu;
            this.ch3ValueP3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch3ValueP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch3ValueP3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3ValueP3.ForeColor = System.Drawing.Color.Black;
            this.ch3ValueP3.Location = new System.Drawing.Point(58, 99);
            this.ch3ValueP3.Name = "ch3ValueP3";
            this.ch3ValueP3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch3ValueP3.Size = new System.Drawing.Size(50, 19);
            this.ch3ValueP3.TabIndex = 66;
            this.ch3ValueP3.Text = "--,--";
            this.ch3ValueP3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch3ValueP2
            // 
            this.ch3ValueP2.BackColor = System.Drawing.SystemColors.Menu;
            this.ch3ValueP2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch3ValueP2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch3ValueP2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3ValueP2.ForeColor = System.Drawing.Color.Black;
            this.ch3ValueP2.Location = new System.Drawing.Point(58, 79);
            this.ch3ValueP2.Name = "ch3ValueP2";
            this.ch3ValueP2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch3ValueP2.Size = new System.Drawing.Size(50, 19);
            this.ch3ValueP2.TabIndex = 65;
            this.ch3ValueP2.Text = "--,--";
            this.ch3ValueP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch3ValueP1
            // 
            this.ch3ValueP1.BackColor = System.Drawing.SystemColors.Menu;
            this.ch3ValueP1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch3ValueP1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch3ValueP1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch3ValueP1.ForeColor = System.Drawing.Color.Black;
            this.ch3ValueP1.Location = new System.Drawing.Point(58, 59);
            this.ch3ValueP1.Name = "ch3ValueP1";
            this.ch3ValueP1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch3ValueP1.Size = new System.Drawing.Size(50, 19);
            this.ch3ValueP1.TabIndex = 64;
            this.ch3ValueP1.Text = "--,--";
            this.ch3ValueP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblParamCh3
            // 
            this.lblParamCh3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblParamCh3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblParamCh3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblParamCh3.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblParamCh3.ForeColor = System.Drawing.Color.White;
            this.lblParamCh3.Location = new System.Drawing.Point(28, 165);
            this.lblParamCh3.Name = "lblParamCh3";
            this.lblParamCh3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblParamCh3.Size = new System.Drawing.Size(73, 29);
            this.lblParamCh3.TabIndex = 35;
            this.lblParamCh3.Text = "--,--";
            this.lblParamCh3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ch3Pnt4
            // 
            this.Ch3Pnt4.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch3Pnt4.Location = new System.Drawing.Point(34, 120);
            this.Ch3Pnt4.Name = "Ch3Pnt4";
            this.Ch3Pnt4.Size = new System.Drawing.Size(18, 18);
            this.Ch3Pnt4.TabIndex = 32;
            this.Ch3Pnt4.TabStop = false;
            this.Ch3Pnt4.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch3Pnt4, "Выход за уставку 4");
            // 
            // Ch3Pnt3
            // 
            this.Ch3Pnt3.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch3Pnt3.Location = new System.Drawing.Point(34, 100);
            this.Ch3Pnt3.Name = "Ch3Pnt3";
            this.Ch3Pnt3.Size = new System.Drawing.Size(18, 18);
            this.Ch3Pnt3.TabIndex = 31;
            this.Ch3Pnt3.TabStop = false;
            this.Ch3Pnt3.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch3Pnt3, "Выход за уставку 3");
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(13, 242);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(0, 13);
            this.label41.TabIndex = 41;
            // 
            // Ch3Pnt2
            // 
            this.Ch3Pnt2.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch3Pnt2.Location = new System.Drawing.Point(34, 80);
            this.Ch3Pnt2.Name = "Ch3Pnt2";
            this.Ch3Pnt2.Size = new System.Drawing.Size(18, 18);
            this.Ch3Pnt2.TabIndex = 30;
            this.Ch3Pnt2.TabStop = false;
            this.Ch3Pnt2.Tag = "";
            this.toolTip1.SetToolTip(this.Ch3Pnt2, "Выход за уставку 2");
            // 
            // Ch3Pnt1
            // 
            this.Ch3Pnt1.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch3Pnt1.Location = new System.Drawing.Point(34, 60);
            this.Ch3Pnt1.Name = "Ch3Pnt1";
            this.Ch3Pnt1.Size = new System.Drawing.Size(18, 18);
            this.Ch3Pnt1.TabIndex = 29;
            this.Ch3Pnt1.TabStop = false;
            this.Ch3Pnt1.Tag = "";
            this.toolTip1.SetToolTip(this.Ch3Pnt1, "Выход за уставку 1");
            // 
            // lblCurrentCh3
            // 
            this.lblCurrentCh3.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblCurrentCh3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrentCh3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentCh3.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblCurrentCh3.ForeColor = System.Drawing.Color.White;
            this.lblCurrentCh3.Location = new System.Drawing.Point(38, 226);
            this.lblCurrentCh3.Name = "lblCurrentCh3";
            this.lblCurrentCh3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblCurrentCh3.Size = new System.Drawing.Size(73, 29);
            this.lblCurrentCh3.TabIndex = 37;
            this.lblCurrentCh3.Text = "--,--";
            this.lblCurrentCh3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ch3Below
            // 
            this.Ch3Below.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch3Below.Location = new System.Drawing.Point(18, 241);
            this.Ch3Below.Name = "Ch3Below";
            this.Ch3Below.Size = new System.Drawing.Size(18, 18);
            this.Ch3Below.TabIndex = 30;
            this.Ch3Below.TabStop = false;
            this.Ch3Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch3Below, "Ток датчика ниже допустимого");
            // 
            // Ch3Above
            // 
            this.Ch3Above.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch3Above.Location = new System.Drawing.Point(18, 222);
            this.Ch3Above.Name = "Ch3Above";
            this.Ch3Above.Size = new System.Drawing.Size(18, 18);
            this.Ch3Above.TabIndex = 29;
            this.Ch3Above.TabStop = false;
            this.Ch3Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch3Above, "Ток датчика выше допустимого");
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.SystemColors.Control;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label46.Location = new System.Drawing.Point(8, 203);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(113, 16);
            this.label46.TabIndex = 14;
            this.label46.Text = "Ток датчика, мА";
            // 
            // Ch3Off
            // 
            this.Ch3Off.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch3Off.Location = new System.Drawing.Point(86, 16);
            this.Ch3Off.Name = "Ch3Off";
            this.Ch3Off.Size = new System.Drawing.Size(18, 18);
            this.Ch3Off.TabIndex = 23;
            this.Ch3Off.TabStop = false;
            this.toolTip1.SetToolTip(this.Ch3Off, "Канал выключен");
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.BackColor = System.Drawing.SystemColors.Control;
            this.label49.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label49.Location = new System.Drawing.Point(20, 121);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(14, 15);
            this.label49.TabIndex = 13;
            this.label49.Text = "4";
            // 
            // labelParamCh3
            // 
            this.labelParamCh3.AutoSize = true;
            this.labelParamCh3.BackColor = System.Drawing.SystemColors.Control;
            this.labelParamCh3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelParamCh3.Location = new System.Drawing.Point(27, 147);
            this.labelParamCh3.Name = "labelParamCh3";
            this.labelParamCh3.Size = new System.Drawing.Size(74, 16);
            this.labelParamCh3.TabIndex = 8;
            this.labelParamCh3.Text = "Параметр";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.SystemColors.Control;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label58.Location = new System.Drawing.Point(20, 101);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(14, 15);
            this.label58.TabIndex = 12;
            this.label58.Text = "3";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.SystemColors.Control;
            this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label59.Location = new System.Drawing.Point(20, 80);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(14, 15);
            this.label59.TabIndex = 11;
            this.label59.Text = "2";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.SystemColors.Control;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label60.Location = new System.Drawing.Point(20, 60);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(14, 15);
            this.label60.TabIndex = 10;
            this.label60.Text = "1";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.SystemColors.Control;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label61.Location = new System.Drawing.Point(33, 38);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(62, 16);
            this.label61.TabIndex = 3;
            this.label61.Text = "Уставки";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.BackColor = System.Drawing.SystemColors.Control;
            this.label62.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(5, 15);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(77, 19);
            this.label62.TabIndex = 0;
            this.label62.Text = "КАНАЛ 3";
            // 
            // groupBoxCh2
            // 
            this.groupBoxCh2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxCh2.Controls.Add(this.label47);
            this.groupBoxCh2.Controls.Add(this.label48);
            this.groupBoxCh2.Controls.Add(this.ch2CapMax);
            this.groupBoxCh2.Controls.Add(this.ch2CapMin);
            this.groupBoxCh2.Controls.Add(this.ch2ValueP4);
            this.groupBoxCh2.Controls.Add(this.ch2ValueP3);
            this.groupBoxCh2.Controls.Add(this.ch2ValueP2);
            this.groupBoxCh2.Controls.Add(this.ch2ValueP1);
            this.groupBoxCh2.Controls.Add(this.lblParamCh2);
            this.groupBoxCh2.Controls.Add(this.Ch2Pnt4);
            this.groupBoxCh2.Controls.Add(this.ch2Stop);
            this.groupBoxCh2.Controls.Add(this.Ch2Pnt3);
            this.groupBoxCh2.Controls.Add(this.label45);
            this.groupBoxCh2.Controls.Add(this.Ch2Pnt2);
            this.groupBoxCh2.Controls.Add(this.Ch2Pnt1);
            this.groupBoxCh2.Controls.Add(this.lblCurrentCh2);
            this.groupBoxCh2.Controls.Add(this.Ch2Below);
            this.groupBoxCh2.Controls.Add(this.Ch2Above);
            this.groupBoxCh2.Controls.Add(this.label50);
            this.groupBoxCh2.Controls.Add(this.Ch2Off);
            this.groupBoxCh2.Controls.Add(this.label51);
            this.groupBoxCh2.Controls.Add(this.labelParamCh2);
            this.groupBoxCh2.Controls.Add(this.label52);
            this.groupBoxCh2.Controls.Add(this.label53);
            this.groupBoxCh2.Controls.Add(this.label54);
            this.groupBoxCh2.Controls.Add(this.label56);
            this.groupBoxCh2.Controls.Add(this.label57);
            this.groupBoxCh2.Location = new System.Drawing.Point(138, 3);
            this.groupBoxCh2.Name = "groupBoxCh2";
            this.groupBoxCh2.Size = new System.Drawing.Size(129, 349);
            this.groupBoxCh2.TabIndex = 22;
            this.groupBoxCh2.TabStop = false;
            // 
            // label47
            // 
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label47.Location = new System.Drawing.Point(57, 303);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(13, 23);
            this.label47.TabIndex = 67;
            this.label47.Text = ":";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.BackColor = System.Drawing.SystemColors.Control;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label48.Location = new System.Drawing.Point(11, 267);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(104, 32);
            this.label48.TabIndex = 66;
            this.label48.Text = "Диапазон ЦАП\r\nуниф. выходов";
            // 
            // ch2CapMax
            // 
            this.ch2CapMax.BackColor = System.Drawing.SystemColors.Menu;
            this.ch2CapMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch2CapMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch2CapMax.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch2CapMax.ForeColor = System.Drawing.Color.Black;
            this.ch2CapMax.Location = new System.Drawing.Point(72, 308);
            this.ch2CapMax.Name = "ch2CapMax";
            this.ch2CapMax.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch2CapMax.Size = new System.Drawing.Size(51, 19);
            this.ch2CapMax.TabIndex = 65;
            this.ch2CapMax.Text = "--,--";
            this.ch2CapMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ch2CapMax, "Максимальное значение");
            // 
            // ch2CapMin
            // 
            this.ch2CapMin.BackColor = System.Drawing.SystemColors.Menu;
            this.ch2CapMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch2CapMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch2CapMin.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch2CapMin.ForeColor = System.Drawing.Color.Black;
            this.ch2CapMin.Location = new System.Drawing.Point(6, 308);
            this.ch2CapMin.Name = "ch2CapMin";
            this.ch2CapMin.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch2CapMin.Size = new System.Drawing.Size(51, 19);
            this.ch2CapMin.TabIndex = 64;
            this.ch2CapMin.Text = "--,--";
            this.ch2CapMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.ch2CapMin, "Минимальное значение");
            // 
            // ch2ValueP4
            // 
            this.ch2ValueP4.BackColor = System.Drawing.SystemColors.Menu;
            this.ch2ValueP4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch2ValueP4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch2ValueP4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch2ValueP4.ForeColor = System.Drawing.Color.Black;
            this.ch2ValueP4.Location = new System.Drawing.Point(59, 119);
            this.ch2ValueP4.Name = "ch2ValueP4";
            this.ch2ValueP4.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch2ValueP4.Size = new System.Drawing.Size(50, 19);
            this.ch2ValueP4.TabIndex = 63;
            this.ch2ValueP4.Text = "--,--";
            this.ch2ValueP4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch2ValueP3
            // 
            this.ch2ValueP3.BackColor = System.Drawing.SystemColors.Menu;
            this.ch2ValueP3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch2ValueP3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch2ValueP3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch2ValueP3.ForeColor = System.Drawing.Color.Black;
            this.ch2ValueP3.Location = new System.Drawing.Point(59, 99);
            this.ch2ValueP3.Name = "ch2ValueP3";
            this.ch2ValueP3.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch2ValueP3.Size = new System.Drawing.Size(50, 19);
            this.ch2ValueP3.TabIndex = 62;
            this.ch2ValueP3.Text = "--,--";
            this.ch2ValueP3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch2ValueP2
            // 
            this.ch2ValueP2.BackColor = System.Drawing.SystemColors.Menu;
            this.ch2ValueP2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch2ValueP2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch2ValueP2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch2ValueP2.ForeColor = System.Drawing.Color.Black;
            this.ch2ValueP2.Location = new System.Drawing.Point(59, 79);
            this.ch2ValueP2.Name = "ch2ValueP2";
            this.ch2ValueP2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch2ValueP2.Size = new System.Drawing.Size(50, 19);
            this.ch2ValueP2.TabIndex = 61;
            this.ch2ValueP2.Text = "--,--";
            this.ch2ValueP2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ch2ValueP1
            // 
            this.ch2ValueP1.BackColor = System.Drawing.SystemColors.Menu;
            this.ch2ValueP1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ch2ValueP1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ch2ValueP1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ch2ValueP1.ForeColor = System.Drawing.Color.Black;
            this.ch2ValueP1.Location = new System.Drawing.Point(59, 59);
            this.ch2ValueP1.Name = "ch2ValueP1";
            this.ch2ValueP1.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.ch2ValueP1.Size = new System.Drawing.Size(50, 19);
            this.ch2ValueP1.TabIndex = 60;
            this.ch2ValueP1.Text = "--,--";
            this.ch2ValueP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ch2Pnt4
            // 
            this.Ch2Pnt4.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch2Pnt4.Location = new System.Drawing.Point(35, 120);
            this.Ch2Pnt4.Name = "Ch2Pnt4";
            this.Ch2Pnt4.Size = new System.Drawing.Size(18, 18);
            this.Ch2Pnt4.TabIndex = 32;
            this.Ch2Pnt4.TabStop = false;
            this.Ch2Pnt4.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch2Pnt4, "Выход за уставку 4");
            // 
            // ch2Stop
            // 
            this.ch2Stop.Image = global::MK22Browser.Properties.Resources.Grey;
            this.ch2Stop.Location = new System.Drawing.Point(106, 16);
            this.ch2Stop.Name = "ch2Stop";
            this.ch2Stop.Size = new System.Drawing.Size(18, 18);
            this.ch2Stop.TabIndex = 43;
            this.ch2Stop.TabStop = false;
            this.ch2Stop.Tag = "Red";
            this.toolTip1.SetToolTip(this.ch2Stop, "Режим \"СТОП\"");
            // 
            // Ch2Pnt3
            // 
            this.Ch2Pnt3.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch2Pnt3.Location = new System.Drawing.Point(35, 100);
            this.Ch2Pnt3.Name = "Ch2Pnt3";
            this.Ch2Pnt3.Size = new System.Drawing.Size(18, 18);
            this.Ch2Pnt3.TabIndex = 31;
            this.Ch2Pnt3.TabStop = false;
            this.Ch2Pnt3.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch2Pnt3, "Выход за уставку 3");
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 320);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(0, 13);
            this.label45.TabIndex = 41;
            // 
            // Ch2Pnt2
            // 
            this.Ch2Pnt2.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch2Pnt2.Location = new System.Drawing.Point(35, 80);
            this.Ch2Pnt2.Name = "Ch2Pnt2";
            this.Ch2Pnt2.Size = new System.Drawing.Size(18, 18);
            this.Ch2Pnt2.TabIndex = 30;
            this.Ch2Pnt2.TabStop = false;
            this.Ch2Pnt2.Tag = "";
            this.toolTip1.SetToolTip(this.Ch2Pnt2, "Выход за уставку 2");
            // 
            // Ch2Pnt1
            // 
            this.Ch2Pnt1.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch2Pnt1.Location = new System.Drawing.Point(35, 60);
            this.Ch2Pnt1.Name = "Ch2Pnt1";
            this.Ch2Pnt1.Size = new System.Drawing.Size(18, 18);
            this.Ch2Pnt1.TabIndex = 29;
            this.Ch2Pnt1.TabStop = false;
            this.Ch2Pnt1.Tag = "";
            this.toolTip1.SetToolTip(this.Ch2Pnt1, "Выход за уставку 1");
            // 
            // lblCurrentCh2
            // 
            this.lblCurrentCh2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblCurrentCh2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCurrentCh2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblCurrentCh2.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblCurrentCh2.ForeColor = System.Drawing.Color.White;
            this.lblCurrentCh2.Location = new System.Drawing.Point(38, 226);
            this.lblCurrentCh2.Name = "lblCurrentCh2";
            this.lblCurrentCh2.Padding = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblCurrentCh2.Size = new System.Drawing.Size(73, 29);
            this.lblCurrentCh2.TabIndex = 37;
            this.lblCurrentCh2.Text = "--,--";
            this.lblCurrentCh2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Ch2Below
            // 
            this.Ch2Below.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch2Below.Location = new System.Drawing.Point(18, 241);
            this.Ch2Below.Name = "Ch2Below";
            this.Ch2Below.Size = new System.Drawing.Size(18, 18);
            this.Ch2Below.TabIndex = 30;
            this.Ch2Below.TabStop = false;
            this.Ch2Below.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch2Below, "Ток датчика ниже допустимого");
            // 
            // Ch2Above
            // 
            this.Ch2Above.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch2Above.Location = new System.Drawing.Point(18, 222);
            this.Ch2Above.Name = "Ch2Above";
            this.Ch2Above.Size = new System.Drawing.Size(18, 18);
            this.Ch2Above.TabIndex = 29;
            this.Ch2Above.TabStop = false;
            this.Ch2Above.Tag = "Red";
            this.toolTip1.SetToolTip(this.Ch2Above, "Ток датчика выше допустимого");
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.SystemColors.Control;
            this.label50.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label50.Location = new System.Drawing.Point(8, 203);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(113, 16);
            this.label50.TabIndex = 14;
            this.label50.Text = "Ток датчика, мА";
            // 
            // Ch2Off
            // 
            this.Ch2Off.Image = global::MK22Browser.Properties.Resources.Grey;
            this.Ch2Off.Location = new System.Drawing.Point(86, 16);
            this.Ch2Off.Name = "Ch2Off";
            this.Ch2Off.Size = new System.Drawing.Size(18, 18);
            this.Ch2Off.TabIndex = 23;
            this.Ch2Off.TabStop = false;
            this.toolTip1.SetToolTip(this.Ch2Off, "Канал выключен");
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.SystemColors.Control;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label51.Location = new System.Drawing.Point(20, 120);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(14, 15);
            this.label51.TabIndex = 13;
            this.label51.Text = "4";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.SystemColors.Control;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label52.Location = new System.Drawing.Point(20, 100);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(14, 15);
            this.label52.TabIndex = 12;
            this.label52.Text = "3";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.SystemColors.Control;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label53.Location = new System.Drawing.Point(20, 80);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(14, 15);
            this.label53.TabIndex = 11;
            this.label53.Text = "2";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.SystemColors.Control;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label54.Location = new System.Drawing.Point(20, 60);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(14, 15);
            this.label54.TabIndex = 10;
            this.label54.Text = "1";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.BackColor = System.Drawing.SystemColors.Control;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label56.Location = new System.Drawing.Point(33, 38);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(62, 16);
            this.label56.TabIndex = 3;
            this.label56.Text = "Уставки";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.BackColor = System.Drawing.SystemColors.Control;
            this.label57.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new System.Drawing.Point(5, 16);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(77, 19);
            this.label57.TabIndex = 0;
            this.label57.Text = "КАНАЛ 2";
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 0;
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 0;
            this.toolTip1.ReshowDelay = 500;
            // 
            // imageListStat
            // 
            this.imageListStat.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListStat.ImageStream")));
            this.imageListStat.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListStat.Images.SetKeyName(0, "1322561586_RecordDisabled.png");
            this.imageListStat.Images.SetKeyName(1, "1322560927_ledorange.png");
            this.imageListStat.Images.SetKeyName(2, "1322560934_ledred.png");
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.groupBoxCh1);
            this.flowLayoutPanel1.Controls.Add(this.groupBoxCh2);
            this.flowLayoutPanel1.Controls.Add(this.groupBoxCh3);
            this.flowLayoutPanel1.Controls.Add(this.groupBoxCh4);
            this.flowLayoutPanel1.Controls.Add(this.groupBoxOuts);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(816, 363);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // BrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "BrowserForm";
            this.Size = new System.Drawing.Size(822, 369);
            this.groupBoxCh1.ResumeLayout(false);
            this.groupBoxCh1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ch1Stop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Below)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Above)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Pnt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch1Off)).EndInit();
            this.groupBoxOuts.ResumeLayout(false);
            this.groupBoxOuts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OutAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OutWar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            this.groupBoxCh4.ResumeLayout(false);
            this.groupBoxCh4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Pnt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Below)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Above)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch4Off)).EndInit();
            this.groupBoxCh3.ResumeLayout(false);
            this.groupBoxCh3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Pnt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Below)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Above)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch3Off)).EndInit();
            this.groupBoxCh2.ResumeLayout(false);
            this.groupBoxCh2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ch2Stop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Pnt1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Below)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Above)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ch2Off)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
