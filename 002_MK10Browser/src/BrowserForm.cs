/*
 * Drives a live monitor panel for four measuring channels, a status block and twelve logic
 * outputs, fed by parameters from a ModuleSupervisor. SetSupervisor must run before SetData.
 * SetData indexes the incoming parameters by Tag and, when the supervisor is connected, starts
 * DownloadStaticParam. DownloadStaticParam fetches per-channel test points, units and output
 * formats, and their ContentChanged events fill the matching labels and the format cache.
 * UpdateParameter then redraws one control per changed tag: it turns the parameter's
 * tag-plus-address key into a control through m_mapControls and paints it as an indicator or a
 * number. Both the update path and the event handler marshal onto the UI thread before touching
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.PropertyRegister;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.XmlProfileProvider;


namespace MK10Browser
{
    [NodeTypeName("MK10Browser")]
    public partial class BrowserForm : UserControl, IConfigEditor
    {        
        /// <summary>
        /// Maps the key returned by GetTagPlusAddress to the designer control that shows it. Only
        /// keys present here are ever drawn; any other parameter is ignored.
        /// </summary>
        SortedDictionary<String, Control> m_mapControls;
        /// <summary>
        /// Cached output format strings for the four channels' ParamData values, keyed by the
        /// FormatOut key. The event handler writes it and UpdateParameter reads it.
        /// </summary>
        SortedDictionary<String, String> formatOutList;
        ModuleSupervisor supervisor;
        /// <summary>
        /// Parameters handed in by the last SetData call, keyed by Tag; UpdateParameter resolves
        /// its argument here.
        /// </summary>
        Dictionary<String, XmlParameter> _parameters;
        /// <summary>
        /// Parameters fetched by DownloadStaticParam, keyed by tag-plus-address; the event handler
        /// reads values from here.
        /// </summary>
        Dictionary<String, XmlParameter> globalParameters;
              
        public BrowserForm()
        {
            // Must run before the map is built, because the controls added to m_mapControls are
            // created inside InitializeComponent.
            InitializeComponent();

            this.supervisor = null;
            this.formatOutList = new SortedDictionary<String, String>();
            this.m_mapControls = new SortedDictionary<String, Control>();
            this.globalParameters = new Dictionary<string, XmlParameter>();
            this._parameters = new Dictionary<String, XmlParameter>();

            // Seeded with empty strings so the indexer reads in UpdateParameter never throw, even
            // before a FormatOut value has arrived.
            this.formatOutList.Add("FormatOut0A19","");
            this.formatOutList.Add("FormatOut0B19","");
            this.formatOutList.Add("FormatOut0C19","");
            this.formatOutList.Add("FormatOut0D19","");


            // Each channel block has sixteen entries: value, current, ADC, five indicators, four
            // set-point indicators, four test-point labels and the unit caption.
            // SortedDictionary.Add throws on a repeated key, so every key must stay unique.
            m_mapControls.Add("ParamData0000", lblParamCh1);
            m_mapControls.Add("Current0005", lblCurrentCh1);
            m_mapControls.Add("AdcData0009", valueACPCh1);
            m_mapControls.Add("OffMode0004", OffCh1);
            m_mapControls.Add("ErrorSenseHigh0004", Ch1Above);
            m_mapControls.Add("ErrorSenseLow0004", Ch1Below);
            m_mapControls.Add("FlagError0004", deffectCh1);
            m_mapControls.Add("OutPoint_10004", Ch1Pnt1);
            m_mapControls.Add("OutPoint_20004", Ch1Pnt2);
            m_mapControls.Add("OutPoint_30004", Ch1Pnt3);
            m_mapControls.Add("OutPoint_40004", Ch1Pnt4);
            m_mapControls.Add("TestPointData_10A20", ch1ValueP1);
            m_mapControls.Add("TestPointData_20A24", ch1ValueP2);
            m_mapControls.Add("TestPointData_30A28", ch1ValueP3);
            m_mapControls.Add("TestPointData_40A2C", ch1ValueP4);
            m_mapControls.Add("MeasurUnit0A09", labelParamCh1);

            m_mapControls.Add("ParamData000B", lblParamCh2);
            m_mapControls.Add("Current0010", lblCurrentCh2);
            m_mapControls.Add("AdcData0014", valueACPCh2);
            m_mapControls.Add("OffMode000F", OffCh2);
            m_mapControls.Add("ErrorSenseHigh000F", Ch2Above);
            m_mapControls.Add("ErrorSenseLow000F", Ch2Below);
            m_mapControls.Add("FlagError000F", deffectCh2);
            m_mapControls.Add("OutPoint_1000F", Ch2Pnt1);
            m_mapControls.Add("OutPoint_2000F", Ch2Pnt2);
            m_mapControls.Add("OutPoint_3000F", Ch2Pnt3);
            m_mapControls.Add("OutPoint_4000F", Ch2Pnt4);
            m_mapControls.Add("TestPointData_10B20", ch2ValueP1);
            m_mapControls.Add("TestPointData_20B24", ch2ValueP2);
            m_mapControls.Add("TestPointData_30B28", ch2ValueP3);
            m_mapControls.Add("TestPointData_40B2C", ch2ValueP4);
            m_mapControls.Add("MeasurUnit0B09", labelParamCh2);

            m_mapControls.Add("ParamData0016", lblParamCh3);
            m_mapControls.Add("Current001B", lblCurrentCh3);
            m_mapControls.Add("AdcData001F", valueACPCh3);
            m_mapControls.Add("OffMode001A", OffCh3);
            m_mapControls.Add("ErrorSenseHigh001A", Ch3Above);
            m_mapControls.Add("ErrorSenseLow001A", Ch3Below);
            m_mapControls.Add("FlagError001A", deffectCh3);
            m_mapControls.Add("OutPoint_1001A", Ch3Pnt1);
            m_mapControls.Add("OutPoint_2001A", Ch3Pnt2);
            m_mapControls.Add("OutPoint_3001A", Ch3Pnt3);
            m_mapControls.Add("OutPoint_4001A", Ch3Pnt4);
            m_mapControls.Add("TestPointData_10C20", ch3ValueP1);
            m_mapControls.Add("TestPointData_20C24", ch3ValueP2);
            m_mapControls.Add("TestPointData_30C28", ch3ValueP3);
            m_mapControls.Add("TestPointData_40C2C", ch3ValueP4);
            m_mapControls.Add("MeasurUnit0C09", labelParamCh3);

            m_mapControls.Add("ParamData0021", lblParamCh4);
            m_mapControls.Add("Current0026", lblCurrentCh4);
            m_mapControls.Add("AdcData002A", valueACPCh4);
            m_mapControls.Add("OffMode0025", OffCh4);
            m_mapControls.Add("ErrorSenseHigh0025", Ch4Above);
            m_mapControls.Add("ErrorSenseLow0025", Ch4Below);
            m_mapControls.Add("FlagError0025", deffectCh4);
            m_mapControls.Add("OutPoint_10025", Ch4Pnt1);
            m_mapControls.Add("OutPoint_20025", Ch4Pnt2);
            m_mapControls.Add("OutPoint_30025", Ch4Pnt3);
            m_mapControls.Add("OutPoint_40025", Ch4Pnt4);
            m_mapControls.Add("TestPointData_10D20", ch4ValueP1);
            m_mapControls.Add("TestPointData_20D24", ch4ValueP2);
            m_mapControls.Add("TestPointData_30D28", ch4ValueP3);
            m_mapControls.Add("TestPointData_40D2C", ch4ValueP4);
            m_mapControls.Add("MeasurUnit0D09", labelParamCh4);

            // The status indicators all share one key suffix and differ only in tag.
            m_mapControls.Add("ErrorLoadData002C", ErrLD);
            m_mapControls.Add("LoadDataReserv002C", ResLD);
            m_mapControls.Add("LogicOffStartUp002C", LgOffSt);
            m_mapControls.Add("LogicOffUser002C", LgOffUs);
            m_mapControls.Add("InterfRS485_Off002C", RS_Off);
            m_mapControls.Add("InterfCAN_Off002C", CAN_Off);
            m_mapControls.Add("AllowOneWrite002C", OneWr);
            m_mapControls.Add("CalibrateMode002C", Calibr);
            
            // Output indicators 1 to 12; each has Tag "Red" in the designer, so a value of "1"
            // shows red.
            m_mapControls.Add("LogicOutState_1002E", Out1);
            m_mapControls.Add("LogicOutState_2002E", Out2);
            m_mapControls.Add("LogicOutState_3002E", Out3);
            m_mapControls.Add("LogicOutState_4002E", Out4);
            m_mapControls.Add("LogicOutState_5002E", Out5);
            m_mapControls.Add("LogicOutState_6002E", Out6);
            m_mapControls.Add("LogicOutState_7002E", Out7);
            m_mapControls.Add("LogicOutState_8002E", Out8);
            m_mapControls.Add("LogicOutState_9002E", Out9);
            m_mapControls.Add("LogicOutState_10002E", Out10);
            m_mapControls.Add("LogicOutState_11002E", Out11);
            m_mapControls.Add("LogicOutState_12002E", Out12);
        }

        /// <summary>
        /// Must be called before SetData, which dereferences the supervisor without a null check.
        /// </summary>
        public void SetSupervisor(ModuleSupervisor supervisor)
        {
            this.supervisor = supervisor;
        }

        /// <summary>
        /// Clears the display back to its designer look. Test-point labels (ch*ValueP*) are not
        /// reset and keep their last text.
        /// </summary>
        public void Reset()
        {
            this.labelParamCh1.Text = this.labelParamCh2.Text = this.labelParamCh3.Text = this.labelParamCh4.Text = "Параметр";
            this.lblCurrentCh1.Text = this.lblCurrentCh2.Text = this.lblCurrentCh3.Text = this.lblCurrentCh4.Text = this.lblParamCh1.Text = this.lblParamCh2.Text = this.lblParamCh3.Text= this.lblParamCh4.Text = this.valueACPCh1.Text= this.valueACPCh2.Text= this.valueACPCh3.Text = this.valueACPCh4.Text= "--,--";
            // Walks one level into each group box and greys every PictureBox found there, so
            // indicators of all channels, status and outputs return to the idle image.
            foreach (Control ctrl in this.flowLayoutPanel1.Controls)
            {
                if ((ctrl as GroupBox) != null)
                {
                    foreach (Control Ch in ctrl.Controls)
                    {
                        if ((Ch as PictureBox) != null)
                        {
                            ((PictureBox)Ch).Image = global::MK10Browser.Properties.Resources.Grey;
                        }
                    }
                }
            }
        }

        #region IConfigEditor Members

        /// <summary>
        /// Replaces the parameter set. Both dictionaries are cleared first so that repeated calls
        /// do not hit duplicate-key exceptions in Add.
        /// </summary>
        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
        {
            globalParameters.Clear();
            _parameters.Clear();

            foreach (XmlParameter param in parameters)
            {
                // Dictionary.Add throws ArgumentException if two parameters share a Tag, and the
                // remaining parameters are then not indexed.
                _parameters.Add(param.Tag, param);
            }

            // When the supervisor is not connected, no static parameters are fetched, so units,
            // formats and test points keep their old or default text.
            if (supervisor.IsConnected())
                DownloadStaticParam();

        }

        public void UpdateParameter(string nTag)
        {
            // Called from a non-UI thread, the call re-queues itself on the UI thread with
            // BeginInvoke and returns at once without waiting.
            if (this.InvokeRequired) 
            { 
                this.BeginInvoke((EventHandler)  (delegate (object s, EventArgs e) 
                { 
                    this.UpdateParameter(nTag); 
                })); 
            } 
            else 
            {
                try
                {
                    // An unknown nTag throws KeyNotFoundException here, which the catch below
                    // reports in a message box.
                    string TagPlusAddress = _parameters[nTag].GetTagPlusAddress();

                    if (!m_mapControls.ContainsKey(TagPlusAddress))
                        return;

                    if (m_mapControls[TagPlusAddress] is PictureBox)
                    {
                        System.Drawing.Bitmap image;
                        // The indicator colour comes from the designer Tag. Above, Below and Out
                        // controls carry "Red", set-point indicators carry "" and the rest carry
                        // none, so both of those groups fall through to Orange. The coloured image
                        // appears only when the value's text is exactly "1"; any other text shows
                        // Grey.
                        if (m_mapControls[TagPlusAddress].Tag == "Red")
                        {
                            image = global::MK10Browser.Properties.Resources.Red;
                        }
                        else if (m_mapControls[TagPlusAddress].Tag == "Green")
                        {
                            image = global::MK10Browser.Properties.Resources.Green;
                        }
                        else
                        {
                            image = global::MK10Browser.Properties.Resources.Orange;
                        }
                        ((PictureBox)m_mapControls[TagPlusAddress]).Image = _parameters[nTag].ToString() == "1" ? image : global::MK10Browser.Properties.Resources.Grey;
                    }
                    else
                    {
                        // A failed parse leaves temp at 0 and shows "0.00". The format keeps two
                        // decimals, so 4.5 shows "4.50". Parsing uses the current culture.
                        if (TagPlusAddress.Contains("Current"))
                        {
                            double temp;
                            double.TryParse(_parameters[nTag].ToString(), out temp);
                            m_mapControls[TagPlusAddress].Text = temp.ToString("##0.00");
                        }
                        // Picks the cached format for the channel of this ParamData key. The value
                        // is an empty string until the FormatOut value for that channel has
                        // arrived.
                        if (TagPlusAddress.Contains("ParamData"))
                        {
                            string FormatOut;
                            switch (TagPlusAddress)
                            {
                                case "ParamData0000": FormatOut = this.formatOutList["FormatOut0A19"]; break;
                                case "ParamData000B": FormatOut = this.formatOutList["FormatOut0B19"]; break;
                                case "ParamData0016": FormatOut = this.formatOutList["FormatOut0C19"]; break;
                                case "ParamData0021": FormatOut = this.formatOutList["FormatOut0D19"]; break;
                                default: FormatOut = null; break;
                            }
                            m_mapControls[TagPlusAddress].Text = _parameters[nTag].ToString(FormatOut);
                        }
                        if (TagPlusAddress.Contains("AdcData"))
                        {

                            // A null value shows "--:--". TestPointData and MeasurUnit keys match
                            // none of these branches, so this method leaves those labels alone;
                            // the event handler fills them.
                            m_mapControls[TagPlusAddress].Text = (_parameters[nTag].Value == null) ? "--:--" : _parameters[nTag].ToString();
                        }
                    }
                }
                catch(Exception e)
                {
                    // Any failure in the update, including a missing tag, is shown to the user
                    // instead of being thrown to the caller.
                    MessageBox.Show(e.Message);
                }   
            }
        }

        public void UpdateParameters()
        {
        }

        public void UpdateAll()
        {
        }
        #endregion

        /// <summary>
        /// Builds 24 keys, six per channel letter A to D, and fetches each parameter from the
        /// supervisor. It subscribes to their ContentChanged events and asks the supervisor to
        /// download them.
        /// </summary>
        private void DownloadStaticParam()
        {
            try
            {
                string TagPlusAddress;
                // For letter 'B' the keys are "TestPointData_10B20" to "TestPointData_40B2C",
                // "MeasurUnit0B09" and "FormatOut0B19", matching the channel 2 entries in
                // m_mapControls and formatOutList.
                for (char letter = 'A'; letter <= 'D'; letter++)
                {

                    TagPlusAddress = string.Format("TestPointData_10{0}20", letter);
                    this.globalParameters.Add(TagPlusAddress, supervisor.FindParameterByTagAndAddress(TagPlusAddress));
                    TagPlusAddress = string.Format("TestPointData_20{0}24", letter);
                    this.globalParameters.Add(TagPlusAddress, supervisor.FindParameterByTagAndAddress(TagPlusAddress));
                    TagPlusAddress = string.Format("TestPointData_30{0}28", letter);
                    this.globalParameters.Add(TagPlusAddress, supervisor.FindParameterByTagAndAddress(TagPlusAddress));
                    TagPlusAddress = string.Format("TestPointData_40{0}2C", letter);
                    this.globalParameters.Add(TagPlusAddress, supervisor.FindParameterByTagAndAddress(TagPlusAddress));
                    TagPlusAddress = string.Format("MeasurUnit0{0}09", letter);
                    this.globalParameters.Add(TagPlusAddress, supervisor.FindParameterByTagAndAddress(TagPlusAddress));
                    TagPlusAddress = string.Format("FormatOut0{0}19", letter);
                    this.globalParameters.Add(TagPlusAddress,supervisor.FindParameterByTagAndAddress(TagPlusAddress));

                }

                List<XmlParameter> lstParam = new List<XmlParameter>();

                foreach (XmlParameter param in globalParameters.Values)
                {
                    XmlParameter pr = param;
                    lstParam.Add(pr);
                    // The handler is attached before DownloadParameters is called, so a value that
                    // arrives during the download is not missed.
                    pr.ContentChanged += new EventHandler<ContentChangedEventArgs>(param_ContentChanged);
                }
                supervisor.DownloadParameters(lstParam, false, false, null);
            }
            catch
            {
                // On any failure the handlers attached so far are detached and the exception is
                // swallowed, so the panel keeps its previous units, formats and test points.
                foreach (XmlParameter param in globalParameters.Values)
                {
                    XmlParameter pr = param;
                    pr.ContentChanged -= new EventHandler<ContentChangedEventArgs>(param_ContentChanged);
                }
            }
        }

        /// <summary>
        /// Receives each downloaded static parameter and writes its value into the matching
        /// caption, label or format cache. The work is re-posted to the UI thread when raised
        /// elsewhere.
        /// </summary>
        private void param_ContentChanged(object sender, ContentChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<ContentChangedEventArgs>(param_ContentChanged), new object[] { sender, e });
            }
            else
            {
                string TagPlusAddress = null;

                try
                {

                    XmlParameter param = sender as XmlParameter;

                    if (param != null)
                    {
                        // Detaches itself first, so each parameter updates the display once per
                        // download. A later SetData call subscribes it again.
                        param.ContentChanged -= new EventHandler<ContentChangedEventArgs>(param_ContentChanged);

                        TagPlusAddress = param.GetTagPlusAddress();
                        // A key no longer among those added in DownloadStaticParam (the maps were
                        // cleared since) leaves the controls as they are.
                        XmlParameter globalParam;
                        if (!globalParameters.TryGetValue(TagPlusAddress, out globalParam))
                            return;
                        // The value is read from the parameter stored in globalParameters under
                        // this key, not from the sender.
                        Object temp = globalParam.Value;

                        // A null value leaves every control unchanged. Values other than units and
                        // formats are test points and go straight into their labels as text.
                        if (temp != null)
                        {
                            if (TagPlusAddress.Contains("MeasurUnit0"))
                            {
                                Control ctrl = m_mapControls[TagPlusAddress];
                                ctrl.Text = "Параметр, " + temp;
                                // Centres the auto-sized caption in its group box. With a box
                                // width of 130 and a caption width of 100, X becomes 65 - 50 = 15;
                                // Y is kept.
                                ctrl.Location = new System.Drawing.Point((ctrl.Parent.Width) / 2 - ctrl.Width / 2, ctrl.Location.Y);
                            }
                            else if (TagPlusAddress.Contains("FormatOut0"))
                            {
                                // The stored format only affects ParamData values drawn by later
                                // UpdateParameter calls; text already shown is not redrawn.
                                this.formatOutList[TagPlusAddress] = globalParameters[TagPlusAddress].ToString();
                            }
                            else
                                m_mapControls[TagPlusAddress].Text = temp.ToString();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The key is appended to the message so the user can see which parameter
                    // failed; it is null if the failure came before the key was read.
                    MessageBox.Show(ex.Message + TagPlusAddress);
                }
            }           
        }

        
    }
}
