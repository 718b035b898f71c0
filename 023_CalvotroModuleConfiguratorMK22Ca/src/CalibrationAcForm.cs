/*
 * A three-page wizard control runs an AC calibration through a ModuleSupervisor. SetData indexes
 * the given parameters by full tag and by last path segment and, when connected, downloads the
 * FreqValidMax1A18 parameter, keeping the control disabled until that download reports back.
 * UpdateParameter shows incoming readings in the two read-only boxes and, depending on the global
 * LogicOffUser value, either resets the wizard or enables Next. Next moves from the start page to
 * preparation to calibration: starting writes 0 to ValidCurrMinEna0608, finishing writes 1 back,
 * and the bottom and top buttons copy the current readings into the min or max calibration
 * parameters. SetSupervisor must be called before SetData, because SetData and the handlers use
 * _supervisor without a null check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using static Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.PropertyRegister;
using Calvotro.ModuleConfigurator.MK22CalibrationAC.Properties;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace Calvotro.ModuleConfigurator.MK22CalibrationAC
{
    [NodeTypeName("MK22CalibrationAC")]
    public partial class CalibrationAcForm : UserControl, InterfacesForPlugins.IConfigEditor
    {
        #region Данные

        /// <summary>
        /// How many parameters the current download waits for; param_ContentChanged compares
        /// downloadProgress against it.
        /// </summary>
        private int downloadParamsCount = 0;
        private int downloadProgress = 0;
        /// <summary>
        /// Keyed by full tag, so SetData throws on a duplicate tag and UpdateParameter throws for a
        /// tag it was not given.
        /// </summary>
        private Dictionary<string,XmlParameter> _parameters;
        private List<XmlCommand> _commands;
        private ModuleSupervisor _supervisor;
        /// <summary>
        /// Keyed by last path segment; the amplitude buttons read the "Adc1F" and "AdcPoly"
        /// entries, so both must be among the parameters passed to SetData.
        /// </summary>
        private SortedDictionary<string, XmlParameter> m_mapParameters;
        /// <summary>
        /// Only "Adc1F" and "AdcPoly" are mapped, so UpdateParameter throws for a parameter with
        /// any other last segment.
        /// </summary>
        private SortedDictionary<string, Control> m_mapControls;
        /// <summary>
        /// Stays -1 because nothing in this class changes it, so the LogicOffUser check runs on
        /// every update.
        /// </summary>
        private int m_nUpdateFlag;
        private XmlParameter paramFreqValidMax;
        #endregion

        #region Init
        public CalibrationAcForm()
        {
            InitializeComponent();

            _supervisor = null;
            m_mapParameters = new SortedDictionary<string, XmlParameter>();
            m_mapControls = new SortedDictionary<string, Control>();

            _parameters = new Dictionary<string, XmlParameter>();

            textBoxAdc1FCh3.Text = "";
            textBoxAdcPolyCh3.Text = "";

            m_mapControls.Add("Adc1F", textBoxAdc1FCh3);
            m_mapControls.Add("AdcPoly", textBoxAdcPolyCh3);

            m_nUpdateFlag = -1;
        }

        public void SetSupervisor(ModuleSupervisor supervisor)
        {
            _supervisor = supervisor;
        }

        public void Reset()
        {
            // Calls from other threads are re-posted to the UI thread because the body changes
            // controls.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(delegate
                {
                    Reset();
                }));
            }
            else
            {
                tabControl.SelectedIndex = 0;
                btnNext.Enabled = false;
                btnBack.Visible = false;
                btnNext.Text = "   Начать";
                btnNext.Image = Resources.next;

                foreach (Control c in m_mapControls.Values)
                {
                    c.Text = "";
                }
            }
        }

        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
        {
            m_mapParameters.Clear();
            _parameters.Clear();

            _commands = commands;

            foreach (var parameter in parameters)
            {
                _parameters.Add(parameter.Tag, parameter);

                m_mapParameters.Add(parameter.GetLastTagOfPath(), parameter);
            }

            // The download is skipped when disconnected, which leaves paramFreqValidMax null until
            // a later connected SetData.
            if (_supervisor.IsConnected())
            DownloadStaticParams();
        }


        #endregion
        public void UpdateParameter(string nTag)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler(delegate
                {
                    UpdateParameter(nTag);
                }));
            }
            else
            {
                // The tag is resolved to its last path segment to pick the text box, which then
                // shows the parameter's string form.
                m_mapControls[_parameters[nTag].GetLastTagOfPath()].Text = _parameters[nTag].ToString();


                if (m_nUpdateFlag < 0)
                {
                    var value = _supervisor.GetGlobalParameter(@"LogicOffUser").Value;

                    // A null LogicOffUser value leaves the wizard as it is; false resets it, and
                    // true enables the control and Next.
                    if (!ReferenceEquals(null, value))
                    {
                        bool bVal = Convert.ToBoolean(value);

                        if (!bVal)
                            Reset();
                        else
                        {
                            Enabled = true;
                            btnNext.Enabled = true;
                        }
                    }
                }
            }
        }

        public void UpdateAll()
        {
        }

        private void buttonBottomAmp_Click(object sender, EventArgs e)
        {
           // These lines only assign the values and do not call UploadParameter.
           var parameterAdc1F = _supervisor.FindParameterByTagAndAddress("AdcVar1fMin1A30");
           var parameterAdcPoly = _supervisor.FindParameterByTagAndAddress("AdcVarPolyMin1A34");
           
            parameterAdc1F.Value = (ushort) m_mapParameters["Adc1F"].Value;
            parameterAdcPoly.Value = (ushort) m_mapParameters["AdcPoly"].Value;

           MessageBox.Show(@"Калибровочные данные изменены.");
        }

        private void buttonTopAmp_Click(object sender, EventArgs e)
        {

          // Same as the bottom button but targets the max calibration parameters.
          var parameterAdc1F = _supervisor.FindParameterByTagAndAddress("AdcVar1fMax1A32");
          var parameterAdcPoly = _supervisor.FindParameterByTagAndAddress("AdcVarPolyMax1A36");

            parameterAdc1F.Value = (ushort) m_mapParameters["Adc1F"].Value;
           parameterAdcPoly.Value = (ushort) m_mapParameters["AdcPoly"].Value;

           MessageBox.Show(@"Калибровочные данные изменены.");
        }

    
        #region Методы
        // Скачивание параметров
        private void DownloadStaticParams()
        {
            List<XmlParameter> parameters = new List<XmlParameter>();


            paramFreqValidMax = _supervisor.FindParameterByTagAndAddress("FreqValidMax1A18");
            parameters.Add(paramFreqValidMax);
            



            // With one parameter, the first ContentChanged brings downloadProgress to 1, which
            // equals this count, so the control is enabled again.
            downloadParamsCount = parameters.Count;
            foreach (XmlParameter parameter in parameters)
                parameter.ContentChanged += param_ContentChanged;

            _supervisor.DownloadParameters(parameters, false, false, null);
        }

        private void param_ContentChanged(object sender, ContentChangedEventArgs e)
        {
            if (InvokeRequired)
            {
                // Re-posts the event to the UI thread with the same sender and arguments.
                BeginInvoke
                    (
                        new EventHandler<ContentChangedEventArgs>(param_ContentChanged),
                        new[] {sender, e}
                        );
            }
            else
            {
                downloadProgress++;

                // Only the sender's handler is removed and the counter is reset, so another
                // download can start from zero.
                if (downloadParamsCount == downloadProgress)
                {
                    ((XmlParameter) sender).ContentChanged -= param_ContentChanged;

                    Enabled = true;
                    downloadProgress = 0;
                }
                else
                    Enabled = false;
            }
            }
        #endregion


        #region Кнопки

        /// <summary>
        /// The selected page selects the step; only the finish step returns early and stays on the
        /// last page.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            switch (tabControl.SelectedIndex)
            {
                case 0:
                    CalibrStart();
                    break;
                case 1:
                    CalibrStepTwo();
                    break;
                case 2:
                    CalibrFinish();
                    return;

            }

            if (tabControl.SelectedIndex != 2)
             tabControl.SelectedIndex++;
        }

        private void CalibrStart()
        {
            btnNext.Text = @"   Далее";
            btnNext.Image = Resources.next;
            btnBack.Visible = true;


            // Writes 0 and uploads it right away, matching the start page's notice; CalibrFinish
            // writes 1 back.
            var parameter = _supervisor.FindParameterByTagAndAddress("ValidCurrMinEna0608");
            parameter.Value = (ushort)0;
            _supervisor.UploadParameter(parameter);

            // paramFreqValidMax is set only by DownloadStaticParams, so this line needs SetData to
            // have run while connected.
            lblMax.Text = @"Максимальная частота вращения ротора " + paramFreqValidMax.Value + @" об/мин";
        }

        private void CalibrStepTwo()
        {
            btnNext.Text = @"   Готово";
            btnNext.Image = Resources.finnish;
        }

        private void CalibrFinish()
        {
            var parameter = _supervisor.FindParameterByTagAndAddress("ValidCurrMinEna0608");
            parameter.Value = (ushort)1;
            _supervisor.UploadParameter(parameter);

            btnNext.Enabled = false;
            btnBack.Visible = false;
            // Reset also returns the wizard to the first page and clears both readings.
            Reset();

            MessageBox.Show(@"Калибровочные данные изменены. Изменения отображены в параметрах измерения прогиба ротора для 3-го канала.");
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // Restores the caption and image of the page being returned to before the index moves
            // back; page 0 uses the start image instead of next.
            if (tabControl.SelectedIndex == 1)
            {
                btnBack.Visible = false;
                btnNext.Text = @"   Начать";
                btnNext.Image = Resources.start;
            }

            if (tabControl.SelectedIndex == 2)
            {
                btnNext.Text = @"   Далее";
                btnNext.Image = Resources.next;
            }

            tabControl.SelectedIndex--;
           
        }

        #endregion

      }
}
