/*
 * Displays live readings for two measurement channels, a status group and a group of outputs in a
 * user control hosted through IConfigEditor. The constructor maps string keys to the designer's
 * labels and picture boxes. SetData indexes the incoming parameters by Tag. UpdateParameter then
 * looks up the control by the parameter's last path tag and either lights an indicator or formats
 * a number into a label. When the supervisor is connected, SetData also downloads eight setpoint
 * parameters, and param_ContentChanged writes each one into its label once. SetSupervisor must be
 * called before SetData, which uses the supervisor without a null check.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using static Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.PropertyRegister;
using Calvotro.ModuleConfigurator.CustomViewAttributes;

namespace MK11Browser
{
    [NodeTypeNameAttribute("MK11Browser")]
    public partial class BrowserForm : UserControl, IConfigEditor
    {
        /// <summary>
        /// Кеширование значений
        /// </summary>
        private SortedDictionary<string, Control> _controls;

        /// <summary>
        /// Супервизор
        /// </summary>
        private ModuleSupervisor _supervisor; 

        /// <summary>
        /// Параметры
        /// </summary>
        private Dictionary<string, XmlParameter> _parameters;

        /// <summary>
        /// Формат вывода 1го канала
        /// </summary>
        private string _formatChanel1;

        /// <summary>
        /// Формат вывода 2го канала
        /// </summary>
        private string _formatChanel2;

        /// <summary>
        /// Параметры профиля XML.
        /// </summary>
        private Dictionary<string, XmlParameter> _globalParameters;

        /// <summary>
        /// Конструктор.
        /// </summary>
        public BrowserForm()
        {
            // The designer fields stay null until this runs, so the dictionary below must be
            // filled after it.
            InitializeComponent();

            this._formatChanel1 = null;
            this._formatChanel2 = null;

            this._supervisor = null;

            // Keys here are matched against GetLastTagOfPath in UpdateParameter and against
            // GetTagPlusAddress in param_ContentChanged. Add throws on a duplicate key, so each
            // key may appear only once.
            this._controls = new SortedDictionary<string, Control>();
            this._globalParameters = new Dictionary<string, XmlParameter>();
            this._parameters = new Dictionary<string, XmlParameter>();

            #region Формирование коллекции контролов

            // Current labels are handled by key in UpdateParameter and always shown with two
            // decimals.
            this._controls.Add("Channel1_Current", this.lblCurrentCh1);
            this._controls.Add("Channel2_Current", this.lblCurrentCh2);

            // Channel 1
            this._controls.Add("Channel1_Defect", this.DefectCh1);
            this._controls.Add("Channel1_Test", this.Test1);
            this._controls.Add("Channel1_Point1", this.Ch1Pnt1);
            this._controls.Add("Channel1_Point2", this.Ch1Pnt2);
            this._controls.Add("Channel1_Point3", this.Ch1Pnt3);
            this._controls.Add("Channel1_Point4", this.Ch1Pnt4);
            this._controls.Add("Channel1_Param", this.lblParamCh1);
            this._controls.Add("Channel1_CurrentAbove", this.Ch1Above);
            this._controls.Add("Channel1_CurrentBelow", this.Ch1Below);
            this._controls.Add("Channel1_Unit", this.labelParamCh1);

            //Уставки первого канала
            this._controls.Add("TestPointData_10817", this.ch1ValueP1);
            // These four keys are exactly what DownloadStaticParam builds for j = 8, e.g.
            // "TestPointData_10{0}17" becomes "TestPointData_10817". Changing either side alone
            // breaks the lookup in param_ContentChanged.
            this._controls.Add("TestPointData_2081B", this.ch1ValueP2);
            this._controls.Add("TestPointData_3081F", this.ch1ValueP3);
            this._controls.Add("TestPointData_40823", this.ch1ValueP4);

            // Channel 2
            this._controls.Add("Channel2_Defect", this.DefectCh2);
            this._controls.Add("Channel2_Test", this.Test2);
            this._controls.Add("Channel2_Point1", this.Ch2Pnt1);
            this._controls.Add("Channel2_Point2", this.Ch2Pnt2);
            this._controls.Add("Channel2_Point3", this.Ch2Pnt3);
            this._controls.Add("Channel2_Point4", this.Ch2Pnt4);
            this._controls.Add("Channel2_Param", this.lblParamCh2);
            this._controls.Add("Channel2_CurrentAbove", this.Ch2Above);
            this._controls.Add("Channel2_CurrentBelow", this.Ch2Below);
            this._controls.Add("Channel2_Unit", this.labelParamCh2);

            //Уставки второго канала
            this._controls.Add("TestPointData_10917", this.ch2ValueP1);
            // Same pattern with j = 9, e.g. "TestPointData_10917" for the first setpoint of
            // channel 2.
            this._controls.Add("TestPointData_2091B", this.ch2ValueP2);
            this._controls.Add("TestPointData_3091F", this.ch2ValueP3);
            this._controls.Add("TestPointData_40923", this.ch2ValueP4);

            // These picture boxes have no Tag in the designer, so UpdateParameter lights them
            // orange.
            this._controls.Add("Status_ErrLD", this.ErrLD);
            this._controls.Add("Status_ResLD", this.ResLD);
            this._controls.Add("Status_LgOffSt", this.LgOffSt);
            this._controls.Add("Status_LgOffUs", this.LgOffUs);
            this._controls.Add("Status_RS_Off", this.RS_Off);
            this._controls.Add("Status_CAN_Off", this.CAN_Off);
            this._controls.Add("Status_OneWr", this.OneWr);
            this._controls.Add("Status_Calibr", this.Calibr);

            this._controls.Add("Out_1", this.Out1);
            this._controls.Add("Out_2", this.Out2);
            this._controls.Add("Out_3", this.Out3);
            this._controls.Add("Out_4", this.Out4);
            this._controls.Add("Out_5", this.Out5);
            this._controls.Add("Out_6", this.Out6);
            this._controls.Add("Out_7", this.Out7);
            this._controls.Add("Out_8", this.Out8);
            // OutWar has an empty Tag and lights orange; OutAlarm is tagged "Red".
            this._controls.Add("PluginWarState", this.OutWar);
            this._controls.Add("PluginAlarmState", this.OutAlarm);

            #endregion

        }

        /// <summary>
        /// Устанавливает ссылку на локальный экземпляр Супервизора.
        /// </summary>
        /// <param name="supervisor"></param>
        public void SetSupervisor(ModuleSupervisor supervisor)
        {
            // SetData calls IsConnected on this reference, so it must be set first.
            this._supervisor = supervisor;
        }

        /// <summary>
        /// Сбрасывает показания
        /// </summary>
        public void Reset()
        {
            // Restores the same placeholder texts the designer starts with.
            this.labelParamCh1.Text = this.labelParamCh2.Text = "Параметр";
            this.lblParamCh2.Text = this.lblParamCh1.Text = this.lblCurrentCh1.Text = this.lblCurrentCh2.Text = "--,--";
            
            // Only picture boxes that sit directly inside a group box in flowLayoutPanel1 are
            // turned grey; all indicators in the designer are placed that way.
            foreach (Control c in this.flowLayoutPanel1.Controls)
            {
                if (c is GroupBox)
                {
                    foreach (Control b in c.Controls)
                    {
                        if (b is PictureBox)
                        {
                            ((PictureBox)b).Image = Properties.Resources.Grey;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Метод, через который доводится состав и расположение параметров, которые подлежат контролю.
        /// </summary>
        /// <param name="parameters"></param>
        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
        {
            // Both maps are cleared so a repeated call does not throw on Add. _globalParameters is
            // refilled only by DownloadStaticParam.
            this._globalParameters.Clear();
            this._parameters.Clear();

            foreach (var parameter in parameters)
            {
                // Throws if two parameters share a Tag.
                this._parameters.Add(parameter.Tag, parameter);
            }

            // When not connected, no setpoints are downloaded and their labels keep "--,--".
            if (this._supervisor.IsConnected())
            {
                this.DownloadStaticParam();
            }
        }

        /// <summary>
        /// Метод обновления состояния отдельного параметра.
        /// </summary>
        /// <param name="nTag"></param>
        public void UpdateParameter(string nTag)
        {
            // May be called off the UI thread. BeginInvoke queues the same call on the UI thread
            // and returns at once, and the else branch does the actual work there.
            if (this.InvokeRequired)
                this.BeginInvoke((EventHandler)delegate { this.UpdateParameter(nTag); });

            else
            {
                // Throws if nTag was not in the last list given to SetData. Only the last segment
                // of the path selects the control.
                string key = _parameters[nTag].GetLastTagOfPath();

                if (this._controls.ContainsKey(key))
                {
                    if (this._controls[key] is PictureBox)
                    {
                        Bitmap img;
                        // The colour comes from the designer Tag: "Red" and "Green" pick those
                        // images, and an empty or missing Tag picks orange. The value "1" shows
                        // the colour and any other value shows grey. For example, Out1 with "1"
                        // turns red, while ErrLD with "1" turns orange.
                        if (this._controls[key].Tag == "Red")
                        {
                            img = Properties.Resources.Red;
                        }
                        else if (this._controls[key].Tag == "Green")
                        {
                            img = Properties.Resources.Green;
                        }
                        else
                        {
                            img = Properties.Resources.Orange;
                        }
                        ((PictureBox)_controls[key]).Image = _parameters[nTag].ToString() == "1" ? img : Properties.Resources.Grey;
                    }
                    else
                    {
                        if (key == "Channel1_Current" || key == "Channel2_Current")
                        {
                            double val;
                            // If parsing fails, val stays 0 and "0.00" is shown. A value of 4.2
                            // gives "4.20", with the decimal separator taken from the current
                            // culture.
                            double.TryParse(this._parameters[nTag].ToString(), out val);
                            this._controls[key].Text = (val).ToString("#0.00");
                        }
                        else if (key == "Channel1_Param" )
                        {
                            // _formatChanel1 is null until a Channel1_FormatOut update arrives.
                            // Values received earlier are formatted without it and are not redrawn
                            // when the format changes.
                            this._controls[key].Text = this._parameters[nTag].ToString(_formatChanel1);
                        }
                        else if (key == "Channel2_Param")
                        {
                            this._controls[key].Text = this._parameters[nTag].ToString(_formatChanel2);
                            Debug.WriteLine(this._parameters[nTag].ToString(_formatChanel2));
                        }
                        else if (key == "Channel1_Unit")
                        {
                            // The placeholder text means no unit is known, and the caption is then
                            // left as it is.
                            if (this._parameters[nTag].ToString() != "<нет значения>")
                            {
                                this.labelParamCh1.Text = null;
                                this.labelParamCh1.Text += "Параметр, " + this._parameters[nTag].ToString();
                                // The caption is centred in its group box after the text changes,
                                // relying on AutoSize to update Width. With a parent width of 130
                                // and a label width of 100, x = 65 - 50 = 15.
                                this.labelParamCh1.Location = new Point(this.labelParamCh1.Parent.Width / 2 - this.labelParamCh1.Width / 2, this.labelParamCh1.Location.Y);
                            }
                        }
                        else if (key == "Channel2_Unit")
                        {
                            if (this._parameters[nTag].ToString() != "<нет значения>")
                            {
                                this.labelParamCh2.Text = null;
                                this.labelParamCh2.Text += "Параметр, " + this._parameters[nTag].ToString();
                                this.labelParamCh2.Location = new Point(this.labelParamCh2.Parent.Width / 2 - this.labelParamCh2.Width / 2, this.labelParamCh2.Location.Y);
                            }
                        }
                    }
                }

                // The format keys have no control entry, so only these lines react to them. The
                // stored format applies to later Param updates.
                if (key == "Channel1_FormatOut") this._formatChanel1 = this._parameters[nTag].ToString();
                else if(key == "Channel2_FormatOut") this._formatChanel2 = this._parameters[nTag].ToString();
            }
        }

        /// <summary>
        /// Метод, вызванный для обновления состояния всех параметров.
        /// </summary>
        public void UpdateParameters()
        {
            
        }

        /// <summary>
        /// Метод, вызванный для обновления состояния всех параметров.
        /// </summary>
        public void UpdateAll()
        {
           
        }

        #region Подгрузка статических параметров

        /// <summary>
        /// Этот метод помогает загрузить данные для статических параметров.
        /// Если не подгружать данные, не будут работать автоматическое обновления контролов, привязанных к статическим параметрам.
        /// </summary>
        private void DownloadStaticParam()
        {
            string key;
            // Builds four setpoint keys for each of j = 8 and 9, eight in all. Add would throw on
            // a key already present, which SetData prevents by clearing first.
            for (int j = 8; j <= 9; ++j)
            {
                
                key = String.Format("TestPointData_10{0}17", j);
                this._globalParameters.Add(key, this._supervisor.FindParameterByTagAndAddress(key));
                key = String.Format("TestPointData_20{0}1B", j);
                this._globalParameters.Add(key, this._supervisor.FindParameterByTagAndAddress(key));
                key = String.Format("TestPointData_30{0}1F", j);
                this._globalParameters.Add(key, this._supervisor.FindParameterByTagAndAddress(key));
                key = String.Format("TestPointData_40{0}23", j);
                this._globalParameters.Add(key, this._supervisor.FindParameterByTagAndAddress(key));
            } 

            // Only the subscription and the download are guarded; a failure while building the
            // keys above propagates to SetData.
            try
            {
                List<XmlParameter> parList = new List<XmlParameter>();
                XmlParameter var;
                foreach (XmlParameter param in this._globalParameters.Values)
                {
                    
                    var = param;
                    
                    parList.Add(var);
                    // The handler is attached before the download so that the arriving content is
                    // caught.
                    var.ContentChanged += this.param_ContentChanged;
                    
                }
                
                this._supervisor.DownloadParameters(parList, false, false, null);
            }
            catch
            {
                // On any failure every handler is detached and the exception is swallowed, leaving
                // the setpoint labels unchanged.
                XmlParameter var;
                foreach (XmlParameter param in this._globalParameters.Values)
                {
                    var = param;
                    var.ContentChanged -= this.param_ContentChanged;
                }
            }
        }

        /// <summary>
        /// Вызывается при инициации загрузки статических параметров.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void param_ContentChanged(object sender, ContentChangedEventArgs e)
        {
            // Same UI-thread marshalling as UpdateParameter; the queued call re-enters this method
            // with the same arguments.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(
                    new EventHandler<ContentChangedEventArgs>(param_ContentChanged),
                    new object[] { sender, e });

                return;
            }

            XmlParameter param = sender as XmlParameter;

            if (param != null)
            {
                // The handler detaches on the first change, so each setpoint label is filled once
                // per download.
                param.ContentChanged -= param_ContentChanged;

                string key = param.GetTagPlusAddress();

                XmlParameter globalParam;
                // Changes from parameters whose tag plus address is not one of the eight
                // downloaded keys are ignored.
                if (!this._globalParameters.TryGetValue(key, out globalParam))
                    return;
                object content = globalParam.Value;

                // Every key in _globalParameters is also registered in _controls, so this indexer
                // finds a label. Null content leaves the label as it was.
                if (content != null)
                    this._controls[key].Text = content.ToString();
            }
        }
        #endregion
    }
}
