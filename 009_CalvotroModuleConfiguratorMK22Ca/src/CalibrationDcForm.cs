/*
 * Shows a live ADC reading for each of four channels and copies the current reading into the
 * supervisor's minimum (bottom button) or maximum (top button) calibration parameter for that
 * channel. SetData indexes the parameter list by full tag and by last path segment,
 * UpdateParameter writes a parameter's text into the matching box and re-enables the buttons from
 * the global "LogicOffUser" value, and the click handlers read the stored reading and write it
 * out. SetSupervisor must be called before UpdateParameter or any click, since both use
 * m_Supervisor. Calls made off the UI thread are re-posted through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace Calvotro.ModuleConfigurator.MK22CalibrationDC {
	[NodeTypeName("MK22CalibrationDC")]
	public partial class CalibrationDcForm : UserControl, IConfigEditor {
		private ModuleSupervisor m_Supervisor;

		/// <summary>
		/// Keyed by full parameter Tag, so UpdateParameter can resolve the tag it receives.
		/// </summary>
		private Dictionary<string, XmlParameter> _parameters;

		private List<XmlCommand> _commands;

		/// <summary>
		/// Keyed by last path segment, such as "Channel1_Constant_ADC"; the click handlers read
		/// readings from here.
		/// </summary>
		private SortedDictionary<string, XmlParameter> m_mapParameters;

		/// <summary>
		/// One read-only text box per channel, keyed the same way as the last path segment of its
		/// parameter.
		/// </summary>
		private SortedDictionary<string, System.Windows.Forms.Control> m_mapControls;

		/// <summary>
		/// Buttons are re-enabled in UpdateParameter only while this is negative; the constructor
		/// sets it to -1.
		/// </summary>
		private Int32 m_nUpdateFlag;

		public CalibrationDcForm()
		{
			InitializeComponent();
			m_Supervisor = null;
			m_mapParameters = new SortedDictionary<string, XmlParameter>();
			_parameters = new Dictionary<string, XmlParameter>();
			m_mapControls = new SortedDictionary<string, Control>();
			foreach (Control textBox in new TextBox[] { textBoxCh1, textBoxCh2, textBoxCh3, textBoxCh4 }) {
				textBox.Text = "";
				// Array position plus one gives the channel number, so textBoxCh3 maps to
				// "Channel3_Constant_ADC".
				m_mapControls.Add("Channel" + (Array.IndexOf(new TextBox[] { textBoxCh1, textBoxCh2, textBoxCh3, textBoxCh4 }, textBox) + 1) + "_Constant_ADC", textBox);
			}
			// Each button's Tag holds its channel number 1 to 4, which the click handlers unbox as
			// int.
			buttonBottomCh1.Tag = 1;
			buttonTopCh1.Tag = 1;
			buttonBottomCh2.Tag = 2;
			buttonTopCh2.Tag = 2;
			buttonBottomCh3.Tag = 3;
			buttonTopCh3.Tag = 3;
			buttonBottomCh4.Tag = 4;
			buttonTopCh4.Tag = 4;
			m_nUpdateFlag = -1;
		}

		public void SetSupervisor(ModuleSupervisor supervisor)
		{
            System.Diagnostics.Debug.Assert(!object.ReferenceEquals(null, supervisor));
            m_Supervisor = supervisor;
		}

		public void Reset()
		{
			if (InvokeRequired) {
				BeginInvoke(new EventHandler((object s, EventArgs e) => {
					Reset();
				}));
			} else {
				// Clears every reading and disables all eight buttons until UpdateParameter
				// re-enables them.
				foreach (Control c in m_mapControls.Values) {
					c.Text = "";	
					buttonBottomCh1.Enabled = false;
					buttonTopCh1.Enabled = false;
					buttonBottomCh2.Enabled = false;
					buttonTopCh2.Enabled = false;
					buttonBottomCh3.Enabled = false;
					buttonTopCh3.Enabled = false;
					buttonBottomCh4.Enabled = false;
					buttonTopCh4.Enabled = false;
				}
			}
		}

		public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands) {
			// Both maps are cleared first so SetData can be called again; Add still throws on a
			// duplicate full tag or last segment within one list.
			m_mapParameters.Clear();
			_parameters.Clear();
			_commands = commands;
			foreach (XmlParameter parameter in parameters) {
				_parameters.Add(parameter.Tag, parameter);
				m_mapParameters.Add(parameter.GetLastTagOfPath(), parameter);
			}			
		}

		public void UpdateParameter(string nTag) {
			if (InvokeRequired) {
				BeginInvoke(new System.EventHandler((object s, EventArgs e) => {
					UpdateParameter(nTag);
				}));
			} else {
				// Throws KeyNotFoundException if the tag is unknown or its last segment has no
				// text box.
				if (m_mapControls[_parameters[nTag].GetLastTagOfPath()] is Control) {
					m_mapControls[_parameters[nTag].GetLastTagOfPath()].Text = _parameters[nTag].ToString();
				}
				
				if (m_nUpdateFlag < 0) {
					Object oLogicOff = m_Supervisor.GetGlobalParameter("LogicOffUser").Value;
                    if (!object.ReferenceEquals(null, oLogicOff)) {
						// A null global value leaves the buttons in their current state.
						Boolean isTrue = (Boolean) Convert.ToBoolean(oLogicOff);	
                        buttonBottomCh1.Enabled = isTrue;
                        buttonTopCh1.Enabled = isTrue;
                        buttonBottomCh2.Enabled = isTrue;
                        buttonTopCh2.Enabled = isTrue;
                        buttonBottomCh3.Enabled = isTrue;
                        buttonTopCh3.Enabled = isTrue;
                        buttonBottomCh4.Enabled = isTrue;
                        buttonTopCh4.Enabled = isTrue;
                    }
                }	
			}
		}

		public void UpdateParameters() {
            if (InvokeRequired) {
                BeginInvoke(new System.EventHandler((object s, System.EventArgs e) => { UpdateParameters(); }));
			} else {
			
			}
		}

		public void UpdateAll() {
		}

		private void buttonBottom_Click(object sender, EventArgs e) {
			int nTag = (int)(sender as Control).Tag;
			// Only a UInt16 reading is written; otherwise nothing changes, yet the message below
			// still appears.
			if (m_mapParameters["Channel" + nTag + "_Constant_ADC"].Value is UInt16) {
				// For channel 2 the key is "InAdcMin0" + 7 + "28", giving "InAdcMin0728".
				m_Supervisor.FindParameterByTagAndAddress("InAdcMin0" + (5 + nTag) + "28").Value = (UInt16)(m_mapParameters["Channel" + nTag + "_Constant_ADC"].Value);
            }	
            MessageBox.Show("Калибровочные данные изменены. " +
				"Изменения отображены в калибровочных парметрах " + nTag + 
				"-го канала");
		}

		private void buttonTop_Click(object sender, EventArgs e) {
			int nTag = (int)(sender as Control).Tag;
			if (m_mapParameters["Channel" + nTag + "_Constant_ADC"].Value is UInt16) {
				// For channel 1 the key becomes "InAdcMax062A".
				m_Supervisor.FindParameterByTagAndAddress("InAdcMax0" + (5 + nTag) + "2A").Value = (UInt16)(m_mapParameters["Channel" + nTag + "_Constant_ADC"].Value);
            }			
			MessageBox.Show("Калибровочные данные изменены. " +
				"Изменения отображены в калибровочных парметрах " + nTag + 
				"-го канала");
			}
	}
}
