/*
 * Drives a calibration panel for four measurement channels on a module whose model is MK20 or
 * MK30. The supervisor supplies parameters through SetData; their short two-segment tags are keyed
 * in one dictionary and mapped to live-reading controls in another, and UpdateParameter pushes
 * fresh values into those readings. When the user captures readings at the bottom and top
 * reference points, validate_changed_values colours each min/max pair and then CalcAllCoeff turns
 * the pairs into linear A/B coefficients. That colouring is also the gate that decides which
 * coefficients are recomputed. SetSupervisor must run before SetData or UpdateParameter, because
 * both use the supervisor and the model choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using  Calvotro.ModuleConfigurator.ModuleProfiles;


namespace MK20MK30Calibration
{
    public partial class MK20MK30CalibrationForm : UserControl, IConfigEditor
    {
        /// <summary>
        /// Builds the map from short parameter tags to the per-channel live-reading controls that
        /// UpdateParameter writes into. Controls.Find searches nested containers. Indexing [0]
        /// throws if a named control is missing, so all 16 reading controls must exist in the
        /// designer layout.
        /// </summary>
        public MK20MK30CalibrationForm()
        {
            
            InitializeComponent();
            
            supervisor = null;
            parameters = new SortedDictionary<string, XmlParameter>();
            controls = new SortedDictionary<string, Control>();
            for (int i = 1; i <= 4; i++)
            {
                // Keys are "Channel_N.name", the same form SetData and UpdateParameter cut full
                // tags down to. For example, "X.Channel_2.sense_curr" becomes
                // "Channel_2.sense_curr".
                controls.Add("Channel_" + i + ".sense_curr", this.Controls.Find(String.Format("ch{0}_curr_state", i), true)[0]);
                controls.Add("Channel_" + i + ".vrms_10_1000", this.Controls.Find(String.Format("ch{0}_vrms_fixed_coff_state", i), true)[0]);
                controls.Add("Channel_" + i + ".vrms_mag_1F", this.Controls.Find(String.Format("ch{0}_vrms_var_coff_state", i), true)[0]);
                controls.Add("Channel_" + i + ".vrms_peak_peak", this.Controls.Find(String.Format("ch{0}_peak_peak_coff_state", i), true)[0]);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The two background colours also act as validity flags: CalcAllCoeff only recomputes a
        /// coefficient pair when the reference and code boxes still carry backColorOK, which
        /// validate_changed_values sets only when min is strictly less than max.
        /// </summary>
        private Color backColorOK = Color.White;
        private Color backColorWarning = Color.LightSteelBlue;

        /// <summary>
        /// Raised for the duration of SetDownloadedValues and lowered at its end.
        /// </summary>
        private bool setDownloadedValuesNow = false;
        /// <summary>
        /// When true, CalcAllCoeff returns without touching any coefficient box.
        /// </summary>
        private bool resetNow = false;
        /// <summary>
        /// Ensures the model-dependent layout change in SetSupervisor is applied at most once,
        /// since SetTextOfLabelsForMK20 removes and re-adds controls.
        /// </summary>
        private bool modelOfModulInitilized = false;
        /// <summary>
        /// When true, a zero-offset upload skips the follow-up validation pass.
        /// </summary>
        private bool zoffsetResetNow = false;
        /// <summary>
        /// MK30 has the value 0 and MK20 the value 2.
        /// </summary>
        enum TypeOfModule { MK30, MK20 = 2 };

        #region IConfigEditor Members

        /// <summary>
        /// Stores the supervisor, subscribes to its connection events and, on the first call only,
        /// picks the module model from the profile. For "MK20" the layout is also rebuilt for that
        /// model. Any other model string leaves currentModule unchanged, yet the flag is still set,
        /// so later calls never revisit the choice. Each call adds another ConnectStatusEvent
        /// subscription, and each Reset call removes one.
        /// </summary>
        public void SetSupervisor(ModuleSupervisor supervisor)
        {
            this.supervisor = supervisor;
            this.supervisor.ConnectStatusEvent += new EventHandler<ICommunicator.ConnectEventArgs>(supervisor_ConnectStatusEvent);

            if (!modelOfModulInitilized) 
            { 
                switch (supervisor.Profile.Model)
                {
                    case "MK20":
                        {
                            currentModule = TypeOfModule.MK20;
                            SetTextOfLabelsForMK20();
                            break;
                        }
                    case "MK30":
                        {
                            currentModule = TypeOfModule.MK30;
                            break;
                        }
                }
            }

            modelOfModulInitilized = true;
        }

        /// <summary>
        /// Connection events can arrive off the UI thread, so the handler re-posts itself with
        /// BeginInvoke. On the UI thread it only reacts to a disconnect, by disabling the
        /// per-channel output spin boxes.
        /// </summary>
        private void supervisor_ConnectStatusEvent(object sender, ICommunicator.ConnectEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new EventHandler<ICommunicator.ConnectEventArgs>(supervisor_ConnectStatusEvent), new object[] { sender, e });
            }
            else
            {
                if (!e.ConnectStatus)
                    ZeroOffsetEnable(false);
            }
        }

        /// <summary>
        /// Marshals itself onto the UI thread and then detaches the connection handler. It does not
        /// clear the parameter dictionaries or the resetNow flag.
        /// </summary>
        public void Reset()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((EventHandler)delegate(object s, EventArgs e)
                {
                    Reset();
                });
            }
            else
            {
                supervisor.ConnectStatusEvent -= supervisor_ConnectStatusEvent;
            }
        }

        /// <summary>
        /// Re-keys the supplied parameters by the last two dot-separated segments of their tags.
        /// Each tag needs at least two segments, or the index goes below zero. Two parameters whose
        /// last two segments match would make Add throw. When offline, the boxes are filled at once
        /// from these values; when online, live updates arrive through UpdateParameter.
        /// </summary>
        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
        {
            this.parameters.Clear();
            foreach (XmlParameter ptmp in parameters)
            {
                String[] tags = ptmp.Tag.Split(new char[] { '.' });
                String Tag = tags[tags.Length - 2] + "." + tags[tags.Length - 1];
                this.parameters.Add(Tag, ptmp);
            }
            if (!supervisor.IsConnected())
                SetDownloadedValues();
        }

        /// <summary>
        /// Shows one live reading in its channel control, then refreshes whether the zero-offset
        /// spin boxes are usable. Calls from other threads are re-posted to the UI thread. Tags
        /// that do not name a mapped reading control are ignored before any work is done.
        /// </summary>
        public void UpdateParameter(string nTag)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((EventHandler)delegate(object s, EventArgs e)
                {
                    UpdateParameter(nTag);
                });
            }
            else
            {
                String[] tags = nTag.Split(new char[] { '.' });
                String Tag = tags[tags.Length - 2] + "." + tags[tags.Length - 1];
                if (!controls.ContainsKey(Tag))
                    return;

                // The parameter value is unboxed as Single below, so a mapped parameter must hold
                // a float.
                var value = parameters[Tag].Value;
                if (value != null)
                {
                    int lcd;

                    // MK30 voltage readings are shown as whole units. Current, peak-to-peak and
                    // every MK20 reading are scaled by 100 first. For example, 123.7 on an MK30
                    // vrms tag gives 123 and shows "00123", while 12.345 on a current tag gives
                    // 1234 and shows "01234".
                    if ((currentModule == TypeOfModule.MK30) && (!(Tag.Contains("sense_curr"))) && (!(Tag.Contains("vrms_peak_peak"))))
                    {
                        lcd = (int)Math.Floor((Single)value);
                    }
                    else
                    {
                        lcd = (int)Math.Floor((Single)value * 100);
                    }

                    // "00000" pads to at least five digits; this matches the six-digit entry limit
                    // of textBox_KeyPress_Checker only as a display width.
                    controls[Tag].Text = lcd.ToString("00000");
                }

                // The zero-offset boxes follow the global LogicOffUser parameter. A missing value
                // counts as off and disables them.
                var logicOffValue = supervisor.GetGlobalParameter("LogicOffUser").Value;
                if (logicOffValue != null)
                    ZeroOffsetEnable(Convert.ToBoolean(logicOffValue));
                else
                    ZeroOffsetEnable(false);
            }
        }

        /// <summary>
        /// Repaints every box from the stored parameters, not from the module.
        /// </summary>
        public void UpdateAll()
        {
            SetDownloadedValues();
        }

        #endregion

        #region Enable/Disable Zero Offset

        /// <summary>
        /// Enables or disables the per-channel output min/max spin boxes together. The helper label
        /// is shown exactly when they are disabled.
        /// </summary>
        private void ZeroOffsetEnable(bool enable)
        {
            labelZOffsetHelper.Visible = !enable;
            for (int i = 1; i <= 4; i++)
            {
                this.Controls.Find(String.Format("ch{0}_out_min", i), true)[0].Enabled = enable;
                this.Controls.Find(String.Format("ch{0}_out_max", i), true)[0].Enabled = enable;
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the panel for MK20. The peak min/max displays are swapped for editable
        /// two-decimal spin boxes, the labels are reworded, and the MK30-only rows are hidden. The
        /// new boxes reuse the old names, so Controls["lcd_peak_min"] finds them. The lcd_peak_min
        /// and lcd_peak_max fields are not reassigned here, so MK20 code reaches the new boxes by
        /// name.
        /// </summary>
        private void SetTextOfLabelsForMK20 ()
        {
            Point min = lcd_peak_min.Location;
            Point max = lcd_peak_max.Location;
            // Removal and re-adding go through this.Controls directly, so the originals must be
            // direct children of the form.
            this.Controls.Remove(lcd_peak_min);
            this.Controls.Remove(lcd_peak_max);

            NumericUpDown _lable_peak_min_ = new NumericUpDown();
            _lable_peak_min_.BackColor = this.backColorWarning;
            _lable_peak_min_.DecimalPlaces = 2;
            _lable_peak_min_.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            _lable_peak_min_.Location = min;
            // The int-array constructor is low, mid, high and flags words; here it yields 100000
            // with scale 0.
            _lable_peak_min_.Maximum = new decimal(new int[] {
                100000,
                0,
                0,
                0});
            _lable_peak_min_.Name = "lcd_peak_min";
            _lable_peak_min_.Size = new System.Drawing.Size(70, 22);
            _lable_peak_min_.TabIndex = 77;
            // Editing either replacement box reruns the min/max checks and the coefficient
            // calculation.
            _lable_peak_min_.ValueChanged += new EventHandler(validate_changed_values);

            NumericUpDown _lable_peak_max_ = new NumericUpDown();
            _lable_peak_max_.BackColor = this.backColorWarning;
            _lable_peak_max_.DecimalPlaces = 2;
            _lable_peak_max_.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            _lable_peak_max_.Location = max;
            _lable_peak_max_.Maximum = new decimal(new int[] {
                100000,
                0,
                0,
                0});
            _lable_peak_max_.Name = "lcd_peak_max";
            _lable_peak_max_.Size = new System.Drawing.Size(70, 22);
            _lable_peak_max_.TabIndex = 77;
            _lable_peak_max_.ValueChanged += new EventHandler(validate_changed_values);

            this.Controls.Add(_lable_peak_min_);
            this.Controls.Add(_lable_peak_max_);

            // Only the label texts change; the controls they describe keep their names and
            // bindings.
            labelCalcCurrent.Text = "Расчет постоянной составляющей\n(тока, напряжения датчика)";
            labelCalcCommonParam.Text = "Расчет общего НЧ, ВЧ уровня\n2A виброперемещения";
            labelCalcOborot.Text = "Расчет оборотных составл.\n2A виброперемещения";
            labelCalcPeak.Text = "Расчет постоянного смещения\n(зазора)";
            labelCommonParam.Text = "  Общее НЧ, ВЧ, СКЗ виброп.";
            labelOborot.Text = "     Оборот. составл. виброп.";
            labelPeak.Text = "Смещение(зазор)";
            labelMinVibrop.Text = "Минимальный уровень виброперемещения, мкм";
            labelSKZ.Visible = false;
            lableMinSpectr.Visible = false;
            labelMinPhase.Visible = false;

            for (int i = 1; i <= 4; i++)     
            {
                this.Controls.Find(String.Format("ch{0}_vrms_min_peak", i), true)[0].Visible = false;
                this.Controls.Find(String.Format("ch{0}_fft_fixed_mag_error", i), true)[0].Visible = false;
                this.Controls.Find(String.Format("ch{0}_vrms_min_phase_detect", i), true)[0].Visible = false;
                var TmpL =  this.Controls.Find(String.Format("ch{0}_var_phase_correct", i), true)[0];
                // Each channel group is shortened to end 10 pixels below its last visible control.
                // For a phase box at Y=200 with height 22, the group becomes 232 high.
                this.Controls[String.Format("groupBox{0}", i)].Height = TmpL.Location.Y + TmpL.Height + 10;
            }
        }
        /// <summary>
        /// Copies stored parameter values into the coefficient and phase boxes of all four
        /// channels. Each control's Tag is set to its full parameter key. A null value shows as
        /// zero. A box is tinted with the warning colour when its parameter is marked as changed.
        /// Every looked-up key must exist in the parameter dictionary, or the indexer throws.
        /// </summary>
        private void SetDownloadedValues()
        {
            setDownloadedValuesNow = true;

            String none = "0";
            Decimal numZero = 0;

            for (int i = 1; i <= 4; i++)
            {
                ///Коэффициенты для расчета
                for (char z = 'A'; z <= 'B'; z++)
                {                    
                    // The inner loop runs twice, for the A and B halves of each coefficient pair.
                    Control textBoxCoff = this.Controls.Find(String.Format("ch{0}_fix_cof{1}", i, z), true)[0];
                    textBoxCoff.Tag = String.Format("Channel_{0}.Vrms_fixed_coff_{1}", i, z);
                    var parameter = parameters[(String)(textBoxCoff.Tag)];
                    if (parameter.Value != null)
                    {
                        // The comma is swapped for a dot, so a value that the current culture
                        // prints as "1,25" appears as "1.25".
                        textBoxCoff.Text = parameter.Value.ToString().Replace(',', '.'); ;
                    }
                    else
                        textBoxCoff.Text = none;
                    textBoxCoff.BackColor = parameter.IsValueChanged ? backColorWarning : backColorOK;



                    Control textBoxCoff2 = this.Controls.Find(String.Format("ch{0}_var_cof{1}", i, z), true)[0];
                    textBoxCoff2.Tag = String.Format("Channel_{0}.Vrms_var_coff_{1}", i, z);
                    var parameter2 = parameters[(String)(textBoxCoff2.Tag)];
                    if (parameter2.Value != null)
                    {
                        textBoxCoff2.Text = parameter2.Value.ToString().Replace(',', '.');
                    }    
                    else
                        textBoxCoff2.Text = none;
                    textBoxCoff2.BackColor = parameter2.IsValueChanged ? backColorWarning : backColorOK;


                    Control textBoxCoff3 = this.Controls.Find(String.Format("ch{0}_curr_cof{1}", i, z), true)[0];
                    textBoxCoff3.Tag = String.Format("Channel_{0}.curr_coef_{1}", i, z);
                    var parameter3 = parameters[(String)(textBoxCoff3.Tag)];
                    if (parameter3.Value != null)
                    {
                        textBoxCoff3.Text = parameter3.Value.ToString().Replace(',', '.');
                    }
                    else
                        textBoxCoff3.Text = none;
                    textBoxCoff3.BackColor = parameter3.IsValueChanged ? backColorWarning : backColorOK;

                    Control textBoxCoff4 = this.Controls.Find(String.Format("ch{0}_peak_cof{1}", i, z), true)[0];
                    textBoxCoff4.Tag = String.Format("Channel_{0}.peak_peak_coff_{1}", i, z);
                    var parameter4 = parameters[(String)(textBoxCoff4.Tag)];
                    if (parameter4.Value != null)
                    {
                        textBoxCoff4.Text = parameter4.Value.ToString().Replace(',', '.');
                    }
                    else
                        textBoxCoff4.Text = none;
                    textBoxCoff4.BackColor = parameter4.IsValueChanged ? backColorWarning : backColorOK;


                    Control textBoxCoff15 = this.Controls.Find(String.Format("ch{0}_coeff_out_{1}", i, z), true)[0];
                    textBoxCoff15.Tag = String.Format("Channel_{0}.coeff_out_{1}", i, z);
                    var parameter15 = parameters[(String)(textBoxCoff15.Tag)];
                    if (parameter15.Value != null)
                    {
                        textBoxCoff15.Text = parameter15.Value.ToString().Replace(',', '.');
                    }
                    else
                        textBoxCoff15.Text = none;
                    textBoxCoff15.BackColor = parameter15.IsValueChanged ? backColorWarning : backColorOK;

                }   
                ///Коррекция фазы  
                NumericUpDown textBoxCorrPhase = (NumericUpDown)(this.Controls.Find(String.Format("ch{0}_corr_phase_coff", i), true)[0]);
                textBoxCorrPhase.Tag = String.Format("Channel_{0}.corr_phase_coff",i);
                var parameterc = parameters[(String)(textBoxCorrPhase.Tag)];
                if (parameterc.Value != null)
                    textBoxCorrPhase.Value = Convert.ToDecimal(parameterc.Value);
                else
                    textBoxCorrPhase.Value = numZero;                
                textBoxCorrPhase.BackColor = parameterc.IsValueChanged ? backColorWarning : backColorOK;

                /// var_phase_correct
                NumericUpDown num_var_phase_correct = (NumericUpDown)(this.Controls.Find(String.Format("ch{0}_var_phase_correct", i), true)[0]);
                num_var_phase_correct.Tag = String.Format("Channel_{0}.var_phase_correct", i);
                var param_var_phase_correct = parameters[(String)(num_var_phase_correct.Tag)];
                if (param_var_phase_correct.Value != null)
                    num_var_phase_correct.Value = Convert.ToDecimal(param_var_phase_correct.Value);
                else
                    num_var_phase_correct.Value = numZero;
                num_var_phase_correct.BackColor = param_var_phase_correct.IsValueChanged ? backColorWarning : backColorOK;

                // MK20 stops here for each channel. The three following rows are hidden on MK20,
                // so their parameters are never read for that model.
                if (currentModule == TypeOfModule.MK20)
                {
                    continue;
                }

                ///vrms_min_peak
                NumericUpDown num_vrms_min_peak = (NumericUpDown)(this.Controls.Find(String.Format("ch{0}_vrms_min_peak", i), true)[0]);
                num_vrms_min_peak.Tag = String.Format("Channel_{0}.vrms_min_peak_peak", i);
                var param_vrms_min_peak = parameters[(String)(num_vrms_min_peak.Tag)];
                if (param_vrms_min_peak.Value != null)
                    num_vrms_min_peak.Value = Convert.ToDecimal(param_vrms_min_peak.Value);
                else
                    num_vrms_min_peak.Value = numZero;
                num_vrms_min_peak.BackColor = param_vrms_min_peak.IsValueChanged ? backColorWarning : backColorOK;

                ///fft_fixed_mag_error
                NumericUpDown num_fft_fixed_mag_error = (NumericUpDown)(this.Controls.Find(String.Format("ch{0}_fft_fixed_mag_error", i), true)[0]);
                num_fft_fixed_mag_error.Tag = String.Format("Channel_{0}.fft_fixed_mag_error", i);
                var param_fft_fixed_mag_error = parameters[(String)(num_fft_fixed_mag_error.Tag)];
                if (param_fft_fixed_mag_error.Value != null)
                    num_fft_fixed_mag_error.Value = Convert.ToDecimal(param_fft_fixed_mag_error.Value);
                else
                    num_fft_fixed_mag_error.Value = numZero;
                num_fft_fixed_mag_error.BackColor = param_fft_fixed_mag_error.IsValueChanged ? backColorWarning : backColorOK;

                ///vrms_min_phase_detect
                NumericUpDown num_vrms_min_phase_detect = (NumericUpDown)(this.Controls.Find(String.Format("ch{0}_vrms_min_phase_detect", i), true)[0]);
                num_vrms_min_phase_detect.Tag = String.Format("Channel_{0}.vrms_min_phase_detect", i);
                var param_vrms_min_phase_detect = parameters[(String)(num_vrms_min_phase_detect.Tag)];
                if (param_vrms_min_phase_detect.Value != null)
                    num_vrms_min_phase_detect.Value = Convert.ToDecimal(param_vrms_min_phase_detect.Value);
                else
                    num_vrms_min_phase_detect.Value = numZero;
                num_vrms_min_phase_detect.BackColor = param_vrms_min_phase_detect.IsValueChanged ? backColorWarning : backColorOK;

            }
            // The flag is cleared only when the whole fill completes.
            setDownloadedValuesNow = false;
        }
    

        /// <summary>
        /// Reruns every min/max check and colours each pair, warning when min is not strictly below
        /// max, then recomputes the coefficients. The sender may be null when called from
        /// out_zero_changed_values. The per-channel code boxes are read with int.Parse, so any
        /// non-integer text there throws FormatException.
        /// </summary>
        private void validate_changed_values(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;

            // An emptied text box is reset to "0" with that digit selected, so the next keystroke
            // replaces it and the int.Parse calls below still succeed.
            if (textBox != null && textBox.Text.Length == 0)
            {
                textBox.Text = "0";
                textBox.SelectionStart = 0;
                textBox.SelectionLength = 1;
            }

            Color color = Color.White;

            // Current references are compared in hundredths after truncation. For example, 1.234
            // and 1.239 both become 123 and count as equal, which is a warning.
            int lcd_curr_min_int = (int)(((NumericUpDown)this.Controls["lcd_curr_min"]).Value * 100);
            int lcd_curr_max_int = (int)(((NumericUpDown)this.Controls["lcd_curr_max"]).Value * 100);
            color = lcd_curr_min_int >= lcd_curr_max_int ? backColorWarning : backColorOK;
            this.Controls["lcd_curr_min"].BackColor = color;
            this.Controls["lcd_curr_max"].BackColor = color;
            Single lcd_vrms_min_int = (Single)((NumericUpDown)this.Controls["lcd_vrms_min"]).Value;
            Single lcd_vrms_max_int = (Single)((NumericUpDown)this.Controls["lcd_vrms_max"]).Value;
            color = lcd_vrms_min_int >= lcd_vrms_max_int ? backColorWarning : backColorOK;
            this.Controls["lcd_vrms_min"].BackColor = color;
            this.Controls["lcd_vrms_max"].BackColor = color;

            // On MK30 the peak references are not edited but derived from the voltage references,
            // and they share the voltage pair's colour.
            if (currentModule == TypeOfModule.MK30)
            {
                this.Controls["lcd_peak_min"].Text = (lcd_vrms_min_int * 2.82842712).ToString();
                this.Controls["lcd_peak_max"].Text = (lcd_vrms_max_int * 2.82842712).ToString(); 
                this.Controls["lcd_peak_min"].BackColor = color;
                this.Controls["lcd_peak_max"].BackColor = color;
            }

            // On MK20 the peak spin boxes are independent, so they get their own comparison.
            if (currentModule == TypeOfModule.MK20)
            {
                Single lcd_peak_min_int = (Single)((NumericUpDown)this.Controls["lcd_peak_min"]).Value;
                Single lcd_peak_max_int = (Single)((NumericUpDown)this.Controls["lcd_peak_max"]).Value;
                color = lcd_peak_min_int >= lcd_peak_max_int ? backColorWarning : backColorOK;
                this.Controls["lcd_peak_min"].BackColor = color;
                this.Controls["lcd_peak_max"].BackColor = color;
            }

            // Output references use the same hundredths truncation as the current references.
            int lcd_out_min_int = (int)(((NumericUpDown)this.Controls["lcd_out_min"]).Value * 100);
            int lcd_out_max_int = (int)(((NumericUpDown)this.Controls["lcd_out_max"]).Value * 100);
            color = lcd_out_min_int >= lcd_out_max_int ? backColorWarning : backColorOK;
            this.Controls["lcd_out_min"].BackColor = color;
            this.Controls["lcd_out_max"].BackColor = color;

            // A zero generator frequency is flagged, and CalcAllCoeff also skips the phase
            // calculation then.
            freq_gen.BackColor = ((int)freq_gen.Value == 0) ? backColorWarning : backColorOK;
         
            for (int i = 1; i <= 4; i++)
            {
                Control curr2 = this.Controls.Find(String.Format("ch{0}_curr_min", i), true)[0];
                Control curr3 = this.Controls.Find(String.Format("ch{0}_curr_max", i), true)[0];
                // Codes captured by the bottom and top buttons are compared as integers per
                // channel.
                int curr2int = int.Parse(curr2.Text);
                int curr3int = int.Parse(curr3.Text);
                color = curr2int >= curr3int ? backColorWarning : backColorOK;
                curr2.BackColor = color;
                curr3.BackColor = color;

                Control fixed_coff_min = this.Controls.Find(String.Format("ch{0}_vrms_fixed_coff_min", i), true)[0];
                Control fixed_coff_max = this.Controls.Find(String.Format("ch{0}_vrms_fixed_coff_max", i), true)[0];
                int fixed_coff_minint = int.Parse(fixed_coff_min.Text);
                int fixed_coff_maxint = int.Parse(fixed_coff_max.Text);
                color = fixed_coff_minint >= fixed_coff_maxint ? backColorWarning : backColorOK;
                fixed_coff_min.BackColor = color;
                fixed_coff_max.BackColor = color;

                Control var_coff_min = this.Controls.Find(String.Format("ch{0}_vrms_var_coff_min", i), true)[0];
                Control var_coff_max = this.Controls.Find(String.Format("ch{0}_vrms_var_coff_max", i), true)[0];
                int var_coff_minint = int.Parse(var_coff_min.Text);
                int var_coff_maxint = int.Parse(var_coff_max.Text);
                color = var_coff_minint >= var_coff_maxint ? backColorWarning : backColorOK;
                var_coff_min.BackColor = color;
                var_coff_max.BackColor = color;

                Control peak_coff_min = this.Controls.Find(String.Format("ch{0}_peak_peak_coff_min", i), true)[0];
                Control peak_coff_max = this.Controls.Find(String.Format("ch{0}_peak_peak_coff_max", i), true)[0];
                int peak_coff_minint = int.Parse(peak_coff_min.Text);
                int peak_coff_maxint = int.Parse(peak_coff_max.Text);
                color = peak_coff_minint >= peak_coff_maxint ? backColorWarning : backColorOK;
                peak_coff_min.BackColor = color;
                peak_coff_max.BackColor = color;

                NumericUpDown curr_out_min = (NumericUpDown)this.Controls.Find(String.Format("ch{0}_out_min", i), true)[0];
                NumericUpDown curr_out_max = (NumericUpDown)this.Controls.Find(String.Format("ch{0}_out_max", i), true)[0];
                // Output spin box values are truncated to whole numbers before the comparison.
                int curr_out_minint = (int)curr_out_min.Value;
                int curr_out_maxint = (int)curr_out_max.Value;
                color = curr_out_minint >= curr_out_maxint ? backColorWarning : backColorOK;
                curr_out_min.BackColor = color;
                curr_out_max.BackColor = color;
            }
            
            // Runs after all colours are set, because the colours decide which coefficients
            // CalcAllCoeff recomputes.
            CalcAllCoeff();
        }


        /// <summary>
        /// Sends a channel's zero offset to the module as soon as its spin box changes, but only
        /// while connected. The spin box's Tag must hold the channel number as text. The value is
        /// truncated to UInt16, so 123.9 is sent as 123.
        /// </summary>
        private void out_zero_changed_values(object sender, EventArgs e) 
        {
            if (!supervisor.IsConnected())
                return;

            NumericUpDown n = sender as NumericUpDown;
            if (n == null)
                return;

            int curNum = int.Parse(n.Tag.ToString());
            XmlParameter prm = parameters[String.Format("Channel_{0}.zero_offset", curNum)];
            prm.Value = (UInt16)n.Value;
            supervisor.UploadParameter(prm);
            // With zoffsetResetNow raised, the upload happens without the full validation and
            // recalculation pass.
            if (!zoffsetResetNow)
                validate_changed_values(null, null);
        
        }

        /// <summary>
        /// Captures the current live current reading of every ticked channel as that channel's
        /// bottom or top code. The button name decides which: "bottom" maps to min and "top" to
        /// max. If a name contains both words, "top" wins because it is tested second. Names with
        /// neither word do nothing.
        /// </summary>
        private void cur_btn_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            String bottomOrTop = null;

            if (button.Name.Contains("bottom"))
                bottomOrTop = "min";
            if (button.Name.Contains("top"))
                bottomOrTop = "max";

            if (bottomOrTop == null)
                return;

            for (int i = 1; i <= 4; i++)
            {
                CheckBox chBox = this.Controls.Find(String.Format("ch{0}_checkbox", i), true)[0] as CheckBox;
                if (chBox != null && chBox.Checked)
                {
                    Control target = this.Controls.Find(String.Format("ch{0}_curr_{1}", i, bottomOrTop), true)[0];
                    Control state = this.Controls.Find(String.Format("ch{0}_curr_state", i), true)[0];
                    // Parsing and reformatting strips leading zeros, so a reading shown as "00123"
                    // is stored as "123".
                    target.Text = int.Parse(state.Text).ToString("######0");

                    // On MK20 the peak-to-peak code pair is filled from the same current reading.
                    if (currentModule == TypeOfModule.MK20)
                    {
                        Control targetpeak = this.Controls.Find(String.Format("ch{0}_peak_peak_coff_{1}", i, bottomOrTop), true)[0];
                        targetpeak.Text = int.Parse(state.Text).ToString("######0");
                    }

                }
            }

        }
        
        /// <summary>
        /// Same bottom/top capture as cur_btn_Click, but for the voltage readings. Fixed and
        /// variable voltage codes always take their own readings. On MK30 the peak-to-peak code is
        /// also taken from its own reading.
        /// </summary>
        private void vrms_btn_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            String bottomOrTop = null;

            if (button.Name.Contains("bottom"))
                bottomOrTop = "min";
            if (button.Name.Contains("top"))
                bottomOrTop = "max";

            if (bottomOrTop == null)
                return;

            for (int i = 1; i <= 4; i++)
            {
                CheckBox chBox = this.Controls.Find(String.Format("ch{0}_checkbox", i), true)[0] as CheckBox;
                if (chBox != null && chBox.Checked)
                {
                    Control target = this.Controls.Find(String.Format("ch{0}_vrms_fixed_coff_{1}", i, bottomOrTop), true)[0];
                    Control state = this.Controls.Find(String.Format("ch{0}_vrms_fixed_coff_state", i), true)[0];
                    target.Text = int.Parse(state.Text).ToString("######0");

                    target = this.Controls.Find(String.Format("ch{0}_vrms_var_coff_{1}", i, bottomOrTop), true)[0];
                    state = this.Controls.Find(String.Format("ch{0}_vrms_var_coff_state", i), true)[0];
                    target.Text = int.Parse(state.Text).ToString("######0");

                    if (currentModule == TypeOfModule.MK30)
                    {
                        target = this.Controls.Find(String.Format("ch{0}_peak_peak_coff_{1}", i, bottomOrTop), true)[0];
                        state = this.Controls.Find(String.Format("ch{0}_peak_peak_coff_state", i), true)[0];
                        target.Text = int.Parse(state.Text).ToString("######0");
                    }
                    
                }
            }
        }
            

        /// <summary>
        /// For each channel, fits a straight line through two points, the bottom and top reference
        /// values against the captured codes. The fit is B = (refMax - refMin) / (codeMax -
        /// codeMin) and A = refMin - codeMin * B, and B is then divided by 4 after A is computed.
        /// Example: references 4 and 20 with codes 1000 and 5000 give B = 0.004 and A = 0, and the
        /// stored B is 0.001. A block runs only when its colours are OK, which guarantees codeMax
        /// &gt; codeMin and so a nonzero divisor.
        /// </summary>
        private void CalcAllCoeff()
        {
            if (resetNow) 
                return;

            for (byte i = 1; i <= 4; i++)
            {
                Single A = 0;
                Single B = 0;
                Control textBox1 = this.Controls.Find(String.Format("ch{0}_curr_min", i), true)[0];
                Control textBox2 = this.Controls.Find(String.Format("ch{0}_curr_max", i), true)[0];

                // Only the min-side colours are checked, because validate_changed_values always
                // paints each pair with a single colour.
                if (lcd_curr_min.BackColor == backColorOK &&
                    textBox1.BackColor == backColorOK)
                {
                    B = (Single)((lcd_curr_max.Value - lcd_curr_min.Value) / (int.Parse(textBox2.Text) - int.Parse(textBox1.Text)));
                    A = (Single)lcd_curr_min.Value - int.Parse(textBox1.Text) * B;
                    B = B / 4;

                    Control text1 = this.Controls.Find(String.Format("ch{0}_curr_cofA", i), true)[0];
                    Control text2 = this.Controls.Find(String.Format("ch{0}_curr_cofB", i), true)[0];
                    text1.Text = A.ToString().Replace(',', '.');
                    text2.Text = B.ToString().Replace(',', '.');
                }

                textBox1 = this.Controls.Find(String.Format("ch{0}_vrms_fixed_coff_min", i), true)[0];
                textBox2 = this.Controls.Find(String.Format("ch{0}_vrms_fixed_coff_max", i), true)[0];

                if (lcd_vrms_min.BackColor == backColorOK &&
                    textBox1.BackColor == backColorOK)
                {
                    B = (Single)((lcd_vrms_max.Value - lcd_vrms_min.Value) / (int.Parse(textBox2.Text) - int.Parse(textBox1.Text)));
                    A = (Single)lcd_vrms_min.Value - int.Parse(textBox1.Text) * B;
                    B = B / 4;

                    Control text3 = this.Controls.Find(String.Format("ch{0}_fix_cofA", i), true)[0];
                    Control text4 = this.Controls.Find(String.Format("ch{0}_fix_cofB", i), true)[0];
                    text3.Text = A.ToString().Replace(',', '.');
                    text4.Text = B.ToString().Replace(',', '.');
                }

                textBox1 = this.Controls.Find(String.Format("ch{0}_vrms_var_coff_min", i), true)[0];
                textBox2 = this.Controls.Find(String.Format("ch{0}_vrms_var_coff_max", i), true)[0];

                // The variable-voltage fit uses the same voltage references as the fixed-voltage
                // fit and differs only in its codes.
                if (lcd_vrms_max.BackColor == backColorOK &&
                    textBox1.BackColor == backColorOK)
                {
                    B = (Single)((lcd_vrms_max.Value - lcd_vrms_min.Value) / (int.Parse(textBox2.Text) - int.Parse(textBox1.Text)));
                    A = (Single)lcd_vrms_min.Value - int.Parse(textBox1.Text) * B;
                    B = B / 4;

                    Control text5 = this.Controls.Find(String.Format("ch{0}_var_cofA", i), true)[0];
                    Control text6 = this.Controls.Find(String.Format("ch{0}_var_cofB", i), true)[0];
                    text5.Text = A.ToString().Replace(',', '.');
                    text6.Text = B.ToString().Replace(',', '.');
                }


                textBox1 = this.Controls.Find(String.Format("ch{0}_peak_peak_coff_min", i), true)[0];
                textBox2 = this.Controls.Find(String.Format("ch{0}_peak_peak_coff_max", i), true)[0];
                Control temp2min = this.Controls["lcd_peak_min"];
                Control temp2max = this.Controls["lcd_peak_max"];


                // The peak references are reached by name, because on MK20 they are the
                // replacement spin boxes created in SetTextOfLabelsForMK20.
                if (temp2min.BackColor == backColorOK && textBox1.BackColor == backColorOK)
                {
                    if (currentModule == TypeOfModule.MK20)
                    {
                        NumericUpDown _temp2min_ = (NumericUpDown)temp2min;
                        NumericUpDown _temp2max_ = (NumericUpDown)temp2max;

                        B = ((Single)_temp2max_.Value - (Single)_temp2min_.Value) / (int.Parse(textBox2.Text) - int.Parse(textBox1.Text));
                        A = (Single)_temp2min_.Value - int.Parse(textBox1.Text) * B;
                    }

                    if (currentModule == TypeOfModule.MK30)
                    {
                        // The MK30 peak boxes hold text that validate_changed_values fills with
                        // RMS times 2*sqrt(2). That text is written with the current culture, so it
                        // is parsed with the current culture too.
                        B = (Single)(((float.Parse(lcd_peak_max.Text) - float.Parse(lcd_peak_min.Text)) / (int.Parse(textBox2.Text) - int.Parse(textBox1.Text))));
                        A = (Single)(float.Parse(lcd_peak_min.Text) - int.Parse(textBox1.Text) * B);
                    }

                    // The division by 4 applies to whichever model branch produced B.
                    B = B / 4;

                    Control text7 = this.Controls.Find(String.Format("ch{0}_peak_cofA", i), true)[0];
                    Control text8 = this.Controls.Find(String.Format("ch{0}_peak_cofB", i), true)[0];
                    text7.Text = A.ToString().Replace(',', '.');
                    text8.Text = B.ToString().Replace(',', '.');
                }


                NumericUpDown numericUpDown1 = (NumericUpDown)this.Controls.Find(String.Format("ch{0}_out_min", i), true)[0];
                NumericUpDown numericUpDown2 = (NumericUpDown)this.Controls.Find(String.Format("ch{0}_out_max", i), true)[0];

                // The output fit runs the other way, mapping reference values to output codes, and
                // its B is not divided by 4. For example, codes 800 and 4000 with references 4 and
                // 20 give B = 3200 / 16 = 200 and A = 800 - 4 * 200 = 0.
                if (lcd_out_min.BackColor != backColorWarning)
                {
                    B = (Single)((Decimal)((int)numericUpDown2.Value - (int)numericUpDown1.Value )/ (lcd_out_max.Value - lcd_out_min.Value));
                    A = (int)numericUpDown1.Value - (Single)lcd_out_min.Value * B;
                    
                    Control text9 = this.Controls.Find(String.Format("ch{0}_coeff_out_A", i), true)[0];
                    Control text10 = this.Controls.Find(String.Format("ch{0}_coeff_out_B", i), true)[0];
                    text9.Text = A.ToString().Replace(',', '.');
                    text10.Text = B.ToString().Replace(',', '.');
                }

                Control textBox3 = this.Controls.Find(String.Format("ch{0}_phase", i), true)[0];
                Control textBox4 = this.Controls.Find(String.Format("ch{0}_corr_phase_coff", i), true)[0];

                // The phase correction is the measured phase divided by the generator frequency.
                // For example, a phase of 90 at frequency 45 gives 2. A zero frequency leaves the
                // box unchanged.
                if (freq_gen.Value != 0)
                {
                    B = (Single)((int.Parse(textBox3.Text)) / (Single)((Single)freq_gen.Value));
                    textBox4.Text = B.ToString().Replace(',', '.');
                }

            }
        }

        /// <summary>
        /// Lets a text box accept only digits and backspace. A digit is accepted while the text has
        /// at most 5 characters, or when a selection will be replaced, so typing stops at 6 digits.
        /// Every other key, including minus and decimal separators, is swallowed. A sender that is
        /// not a TextBox has every key swallowed.
        /// </summary>
        private void textBox_KeyPress_Checker(object sender, KeyPressEventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if (textBox!=null && (char.IsDigit(e.KeyChar) || (8 == e.KeyChar)) && (textBox.Text.Length <= 5 || textBox.SelectedText.Length != 0)) 
            {
                    return;
            }
            e.Handled = true;
        }
    }
}
