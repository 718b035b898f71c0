using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;


namespace MK30Browser
{
    [NodeTypeName("MK30Browser")]
    public partial class MK30BrowserForm : UserControl, IConfigEditor
    {
        /// <summary>
        /// Parameters from SetData, keyed by their full Tag. UpdateParameter looks up incoming tags
        /// here, so every tag it receives must be present.
        /// </summary>
        private Dictionary<string, XmlParameter> _parameters;
        /// <summary>
        /// Maps a parameter key to the control that shows it. Per-channel keys are the last two tag
        /// segments ("Channel_N.name"). Other keys are the tag plus its address, as built in
        /// DownloadStaticParam. Adding a duplicate key throws, which would stop construction.
        /// </summary>
        private SortedDictionary<string, Control> m_mapControls;
        private ModuleSupervisor m_Supervisor;
        // Параметры, которые не зависят от каналов
        private Dictionary<string, XmlParameter> globalParameters;
        
        public MK30BrowserForm()
        {
            InitializeComponent();
            m_Supervisor = null;
                        
            m_mapControls = new SortedDictionary<string, Control>();
            globalParameters = new Dictionary<string, XmlParameter>();
            _parameters = new Dictionary<string, XmlParameter>();

            //Канал 1
            m_mapControls.Add("Channel_1.sense_curr", ch1Current);
            m_mapControls.Add("Channel_1.SENSE_ERROR_MAX", Ch1CurAbove);
            m_mapControls.Add("Channel_1.SENSE_ERROR_MIN", Ch1CurBelow);
            m_mapControls.Add("Channel_1.vrms_10_1000", ch1CommonVibrovelocity);
            m_mapControls.Add("Channel_1.S_POINT_1", Ch1Pnt1);
            m_mapControls.Add("Channel_1.S_POINT_2", Ch1Pnt2);
            m_mapControls.Add("Channel_1.S_POINT_3", Ch1Pnt3);
            m_mapControls.Add("Channel_1.JAMP_S", ch1JumpCommonVibrovelocity);
            m_mapControls.Add("Channel_1.vrms_10_F2", Ch1NCHVibrovelocity);
            m_mapControls.Add("Channel_1.S_LP_POINT", ch1JumpNCHVibrovelocity);
            m_mapControls.Add("Channel_1.vrms_2F_1000", Ch1VCHVibrovelocity);
            m_mapControls.Add("Channel_1.vrms_mag_1F", ch1FirstVibrovelocity);
            m_mapControls.Add("Channel_1.JAMP_S_1F", ch1JumpFirstVibrovelocity);
            // Параметры, которых нет в XML:
            //"vrms_10_1000_point_10628"; ch1ValueP1; Уставка 1 СК3 виброскорости 10-1000, мм/с""; Double; Вещественный; RW; 1,0; -10; "0";
            //"vrms_10_1000_point_2062C"; ch1ValueP2; Уставка 2 СК3 виброскорости 10-1000, мм/с""; Double; Вещественный; RW; 1,0; -10; "0";
            //"vrms_10_1000_point_30630"; ch1ValueP3; Уставка 3 СК3 виброскорости 10-1000, мм/с""; Double; Вещественный; RW; 1,0; -10; "0";
            //"vrms_10_F2_point0638"; ch1NCHJumpValue; Уставка СК3 виброскорости 10-F/2 Гц, мм/с""; Double; Вещественный; RW; 1,0; -10; "10";
            m_mapControls.Add("vrms_10_1000_point_10628", ch1ValueP1);
            m_mapControls.Add("vrms_10_1000_point_2062C", ch1ValueP2);
            m_mapControls.Add("vrms_10_1000_point_30630", ch1ValueP3);
            m_mapControls.Add("vrms_10_F2_point0638", ch1NCHJumpValue);



            //Канал 2
            m_mapControls.Add("Channel_2.sense_curr", ch2Current);
            m_mapControls.Add("Channel_2.SENSE_ERROR_MAX", ch2CurAbove);
            m_mapControls.Add("Channel_2.SENSE_ERROR_MIN", ch2CurBelow);
            m_mapControls.Add("Channel_2.vrms_10_1000", ch2CommonVibrovelocity);
            m_mapControls.Add("Channel_2.S_POINT_1", Ch2Pnt1);
            m_mapControls.Add("Channel_2.S_POINT_2", Ch2Pnt2);
            m_mapControls.Add("Channel_2.S_POINT_3", Ch2Pnt3);
            m_mapControls.Add("Channel_2.JAMP_S", ch2JumpCommonVibrovelocity);
            m_mapControls.Add("Channel_2.vrms_10_F2", Ch2NCHVibrovelocity);
            m_mapControls.Add("Channel_2.S_LP_POINT", ch2JumpNCHVibrovelocity);
            m_mapControls.Add("Channel_2.vrms_2F_1000", Ch2VCHVibrovelocity);
            m_mapControls.Add("Channel_2.vrms_mag_1F", ch2FirstVibrovelocity);
            m_mapControls.Add("Channel_2.JAMP_S_1F", ch2JumpFirstVibrovelocity);
            // Параметры, которых нет в XML:
            //"vrms_10_1000_point_10728"; ch2ValueP1; Уставка 1 СК3 виброскорости 10-1000, мм/с""; Double; Вещественный; RW; 1,0; -10; "0";
            //"vrms_10_1000_point_2072C"; ch2ValueP2; Уставка 2 СК3 виброскорости 10-1000, мм/с""; Double; Вещественный; RW; 1,0; -10; "0";
            //"vrms_10_1000_point_30730"; ch2ValueP3; Уставка 3 СК3 виброскорости 10-1000, мм/с""; Double; Вещественный; RW; 1,0; -10; "0";
            //"vrms_10_F2_point0738"; ch2NCHJumpValue; Уставка СК3 виброскорости 10-F/2 Гц, мм/с""; Double; Вещественный; RW; 1,0; -10; "10";
            m_mapControls.Add("vrms_10_1000_point_10728", ch2ValueP1);
            m_mapControls.Add("vrms_10_1000_point_2072C", ch2ValueP2);
            m_mapControls.Add("vrms_10_1000_point_30730", ch2ValueP3);
            m_mapControls.Add("vrms_10_F2_point0738", ch2NCHJumpValue);

            //Канал 3
            m_mapControls.Add("Channel_3.sense_curr", ch3Current);
            m_mapControls.Add("Channel_3.SENSE_ERROR_MAX", ch3CurAbove);
            m_mapControls.Add("Channel_3.SENSE_ERROR_MIN", ch3CurBelow);
            m_mapControls.Add("Channel_3.vrms_10_1000", ch3CommonVibrovelocity);
            m_mapControls.Add("Channel_3.S_POINT_1", Ch3Pnt1);
            m_mapControls.Add("Channel_3.S_POINT_2", Ch3Pnt2);
            m_mapControls.Add("Channel_3.S_POINT_3", Ch3Pnt3);
            m_mapControls.Add("Channel_3.JAMP_S", ch3JumpCommonVibrovelocity);
            m_mapControls.Add("Channel_3.vrms_10_F2", Ch3NCHVibrovelocity);
            m_mapControls.Add("Channel_3.S_LP_POINT", ch3JumpNCHVibrovelocity);
            m_mapControls.Add("Channel_3.vrms_2F_1000", Ch3VCHVibrovelocity);
            m_mapControls.Add("Channel_3.vrms_mag_1F", ch3FirstVibrovelocity);
            m_mapControls.Add("Channel_3.JAMP_S_1F", ch3JumpFirstVibrovelocity);
            // Параметры, которых нет в XML:
            //"vrms_10_1000_point_10828"; ch3ValueP1; Уставка 1 СК3 виброскорости 10-1000, мм/с""; Double; Вещественный; RW; 1,0; -10; "0";
            //"vrms_10_1000_point_2082C"; ch3ValueP2; Уставка 2 СК3 виброскорости 10-1000, мм/с""; Double; Вещественный; RW; 1,0; -10; "0";
            //"vrms_10_1000_point_30830"; ch3ValueP3; Уставка 3 СК3 виброскорости 10-1000, мм/с""; Double; Вещественный; RW; 1,0; -10; "0";
            //"vrms_10_F2_point0838"; ch3NCHJumpValue; Уставка СК3 виброскорости 10-F/2 Гц, мм/с""; Double; Вещественный; RW; 1,0; -10; "10";
            m_mapControls.Add("vrms_10_1000_point_10828", ch3ValueP1);
            m_mapControls.Add("vrms_10_1000_point_2082C", ch3ValueP2);
            m_mapControls.Add("vrms_10_1000_point_30830", ch3ValueP3);
            m_mapControls.Add("vrms_10_F2_point0838", ch3NCHJumpValue);

            //Канал 4
            m_mapControls.Add("Channel_4.sense_curr", ch4Current);
            m_mapControls.Add("Channel_4.SENSE_ERROR_MAX", ch4CurAbove);
            m_mapControls.Add("Channel_4.SENSE_ERROR_MIN", ch4CurBelow);
            m_mapControls.Add("Channel_4.vrms_10_1000", ch4CommonVibrovelocity);
            m_mapControls.Add("Channel_4.S_POINT_1", Ch4Pnt1);
            m_mapControls.Add("Channel_4.S_POINT_2", Ch4Pnt2);
            m_mapControls.Add("Channel_4.S_POINT_3", Ch4Pnt3);
            m_mapControls.Add("Channel_4.JAMP_S", ch4JumpCommonVibrovelocity);
            m_mapControls.Add("Channel_4.vrms_10_F2", Ch4NCHVibrovelocity);
            m_mapControls.Add("Channel_4.S_LP_POINT", ch4JumpNCHVibrovelocity);
            m_mapControls.Add("Channel_4.vrms_2F_1000", Ch4VCHVibrovelocity);
            m_mapControls.Add("Channel_4.vrms_mag_1F", ch4FirstVibrovelocity);
            m_mapControls.Add("Channel_4.JAMP_S_1F", ch4JumpFirstVibrovelocity);
            // Параметры, которых нет в XML:
            //"vrms_10_1000_point_10928"; ch4ValueP1; Уставка 1 СК3 виброскорости 10-1000, мм/с""; Double; Вещественный; RW; 1,0; -10; "0";
            //"vrms_10_1000_point_2092C"; ch4ValueP2; Уставка 2 СК3 виброскорости 10-1000, мм/с""; Double; Вещественный; RW; 1,0; -10; "0";
            //"vrms_10_1000_point_30930"; ch4ValueP3; Уставка 3 СК3 виброскорости 10-1000, мм/с""; Double; Вещественный; RW; 1,0; -10; "0";
            //"vrms_10_F2_point0938"; ch4NCHJumpValue; Уставка СК3 виброскорости 10-F/2 Гц, мм/с""; Double; Вещественный; RW; 1,0; -10; "10";
            m_mapControls.Add("vrms_10_1000_point_10928", ch4ValueP1);
            m_mapControls.Add("vrms_10_1000_point_2092C", ch4ValueP2);
            m_mapControls.Add("vrms_10_1000_point_30930", ch4ValueP3);
            m_mapControls.Add("vrms_10_F2_point0938", ch4NCHJumpValue);

            // Общие:
            // Логические выходы
            m_mapControls.Add("LogicOuts.Out_1", Out1);
            m_mapControls.Add("LogicOuts.Out_2", Out2);
            m_mapControls.Add("LogicOuts.Out_3", Out3);
            m_mapControls.Add("LogicOuts.Out_4", Out4);
            m_mapControls.Add("LogicOuts.Out_5", Out5);
            m_mapControls.Add("LogicOuts.Out_6", Out6);
            m_mapControls.Add("LogicOuts.Out_7", Out7);
            m_mapControls.Add("LogicOuts.Out_8", Out8);
            m_mapControls.Add("LogicOuts.Out_9", Out9);
            m_mapControls.Add("LogicOuts.Out_10", Out10);
            m_mapControls.Add("LogicOuts.Out_11", Out11);
            m_mapControls.Add("LogicOuts.Out_12", Out12);

            //Параметры, которых нет в XML:
            //rs485_enable0E1C; RS485Off; "Интерфейс RS485 выключен"; UInt32; Целочисленный беззнаковый; RW; 1,0; 0; "1";
            //rs485_address0E22; RSAddress; "Адрес устройства на шине RS-485"; UInt32; Целочисленный беззнаковый; RW; 1,0; 0; "65535";
            //rs485_speed0E20; RSSpeed; "Скорость обмена по RS-485"; UInt32; Целочисленный беззнаковый; RW; 1,0; 0; "4";
            //results.frequency; freq; "Вычисленное значение частоты вращения агрегата, об/мин"; UInt16; Целочисленный беззнаковый; RW; 1,0; 0; "0";
            m_mapControls.Add("rs485_enable0E1C", RS485Off);
            m_mapControls.Add("rs485_address0E22", RSAddress);
            m_mapControls.Add("rs485_speed0E20", RSSpeed);
            m_mapControls.Add("results.frequency", freq);
        }

        public void SetSupervisor(ModuleSupervisor supervisor)
        {
            m_Supervisor = supervisor;
        }
        /// <summary>
        /// Greys the lamps that sit directly inside a top-level group box and drops the setpoint
        /// and RS-485 parameter list.
        /// </summary>
        public void Reset()
        {
            // Сброс информации о подключении
            foreach (Control control in flowLayoutPanel1.Controls)
                if (control is GroupBox)
                    foreach (Control subControl in ((GroupBox)control).Controls)
                        if (subControl is PictureBox)
                            ((PictureBox)subControl).Image = Properties.Resources.Grey;

            globalParameters.Clear();
        }

        /// <summary>
        /// SetSupervisor must be called before this, because the supervisor is dereferenced here. A
        /// duplicate Tag in the list throws from Add.
        /// </summary>
        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
        {
            // Сбрасываем статические параметры
            globalParameters.Clear();
            // Заведение новых параметров
            _parameters.Clear();
            foreach (var param in parameters)
                _parameters.Add(param.Tag, param);
            //Если есть подключение - загрузим параметры сразу
            if(m_Supervisor.IsConnected()) DownloadStaticParam();
        }
        /// <summary>
        /// Shows a single live value. Any thread may call this; the work is posted to the UI
        /// thread.
        /// </summary>
        public void UpdateParameter(string nTag)
        {
            // Если мы тут обновляем, то вернемся в интерфейсный поток и 
            // обновим форму там же
            if (this.InvokeRequired)
            {
                // The lambda captures nTag, so the posted call redraws the same parameter.
                // BeginInvoke returns at once without waiting.
                EventHandler d = (s, e) => { UpdateParameter(nTag); };
                this.BeginInvoke(d);
                return;
            }
            // Какой-то параметр пришёл
            string nCh = null;
            string nShortTag = _parameters[nTag].GetLastTagOfPath();
            // Канал 1-4, логические выходы
            // Отбрасываем всё, что до 2-го уровня
            string[] nTagParts = nTag.Split('.');
            // A tag with no dot has no second level to match, so it is ignored.
            if (nTagParts.Length < 2) return;
            // Ищем в списке по второму уровню
            string toFind = string.Format("{0}.{1}", nTagParts[nTagParts.Length - 2], nTagParts[nTagParts.Length - 1]);
            // nCh is used only to recognise the sensor-current key below. It stays null for logic
            // outputs.
            if(toFind.Contains("Channel_1")) nCh = "1";
            if (toFind.Contains("Channel_2")) nCh = "2";
            if (toFind.Contains("Channel_3")) nCh = "3";
            if (toFind.Contains("Channel_4")) nCh = "4";

            if (m_mapControls.ContainsKey(toFind))
            {
                //Отображаем
                if (m_mapControls[toFind] is PictureBox)
                {
                    Bitmap toShow;
                    // The designer Tag chooses the lit colour, and any other Tag gives orange. The
                    // lamp is lit only when the value's text is exactly "1"; otherwise it shows
                    // grey.
                    if (m_mapControls[toFind].Tag == "Red") toShow = Properties.Resources.Red;
                    else if (m_mapControls[toFind].Tag == "Green") toShow = Properties.Resources.Green;
                    else toShow = Properties.Resources.Orange;
                    ((PictureBox)m_mapControls[toFind]).Image = _parameters[nTag].ToString() == "1" ? toShow : Properties.Resources.Grey;
                }
                else
                {
                    // Для тока значение выводится с двумя знаками после запятой
                    if (toFind.Contains(string.Format("Channel_{0}.sense_curr", nCh)))
                    {
                        double d;
                        // A failed parse leaves d at 0, so the label shows "0.00" instead of
                        // throwing. For example, 4.5 is shown as "4.50", using the current
                        // culture's decimal separator.
                        double.TryParse(_parameters[nTag].ToString(), out d);
                        m_mapControls[toFind].Text = d.ToString("#0.00");
                    }
                    else
                        if (_parameters[nTag].Value == null)
                            m_mapControls[toFind].Text = "--:--";
                        else
                            m_mapControls[toFind].Text = _parameters[nTag].ToString();
                }
            }

    
        }
        /// <summary>
        /// Reloads the setpoint and RS-485 values, but only while connected.
        /// </summary>
        public void UpdateAll()
        {
            if (m_Supervisor.IsConnected()) DownloadStaticParam();
        }

        /// <summary>
        /// Builds the list of parameters that are read once per connection, subscribes to each of
        /// them, and requests a quiet download.
        /// </summary>
        private void DownloadStaticParam()
        {
            // Clearing first prevents Add from throwing on keys left over from the previous call.
            globalParameters.Clear();
            string staticParam;
            // Уставки на скорость, НЧ и ВЧ канала
            for (int i = 0x06; i <= 0x09; i++)
            {
                staticParam = string.Format("vrms_10_1000_point_10{0}28", i);
                // The key stored is the lookup string. param_ContentChanged later indexes this
                // dictionary with GetTagPlusAddress, so the two strings must be equal.
                globalParameters.Add(staticParam, m_Supervisor.FindParameterByTagAndAddress(staticParam));
                staticParam = string.Format("vrms_10_1000_point_20{0}2C", i);
                globalParameters.Add(staticParam, m_Supervisor.FindParameterByTagAndAddress(staticParam));
                staticParam = string.Format("vrms_10_1000_point_30{0}30", i);
                globalParameters.Add(staticParam, m_Supervisor.FindParameterByTagAndAddress(staticParam));
                staticParam = string.Format("vrms_10_F2_point0{0}38", i);
                globalParameters.Add(staticParam, m_Supervisor.FindParameterByTagAndAddress(staticParam));
            }

           
           
            // Интерфейс RS-485
            globalParameters.Add("rs485_enable0E1C", m_Supervisor.FindParameterByTagAndAddress("rs485_enable0E1C"));
            globalParameters.Add("rs485_address0E22", m_Supervisor.FindParameterByTagAndAddress("rs485_address0E22"));
            globalParameters.Add("rs485_speed0E20", m_Supervisor.FindParameterByTagAndAddress("rs485_speed0E20"));
            
            try
            {
                List<XmlParameter> toDownLoad = new List<XmlParameter>();
                foreach (var item in globalParameters.Values)
                {
                    XmlParameter xmlParam = item as XmlParameter;
                    // The subscription is one-shot: param_ContentChanged removes it after the
                    // first value arrives.
                    xmlParam.ContentChanged += new EventHandler<PropertyRegister.ContentChangedEventArgs>(param_ContentChanged);
                    toDownLoad.Add(xmlParam);
                }
                // Скачаем тихо
                m_Supervisor.DownloadParameters(toDownLoad, false, false, null);
            }
            catch
            {
                // Что-то пошло не так - отписываемся
                foreach(var item in globalParameters.Values)
                {
                    XmlParameter xmlParam = item as XmlParameter;
                    xmlParam.ContentChanged -= new EventHandler<PropertyRegister.ContentChangedEventArgs>(param_ContentChanged);
                }
            }      
        }

        /// <summary>
        /// Handles the first value of a parameter from DownloadStaticParam and copies it to the
        /// mapped control.
        /// </summary>
        private void param_ContentChanged(object sender, PropertyRegister.ContentChangedEventArgs e)
        {
            // Метод может быть вызван из потоков по таймерам - прыгаем в интерфейсный поток
            if (this.InvokeRequired)
            {
                // Posts the call to the UI thread with the same sender and arguments, then returns
                // at once.
                this.BeginInvoke(new EventHandler<PropertyRegister.ContentChangedEventArgs>(param_ContentChanged), new object[] { sender, e });
                return;
            }
            try
            {
                // A sender that is not an XmlParameter is ignored.
                var param = sender as XmlParameter;
                if (param != null)
                {
                    // Отписываемся
                    param.ContentChanged -= new EventHandler<PropertyRegister.ContentChangedEventArgs>(param_ContentChanged);
                    // Показываем
                    string nTag = param.GetTagPlusAddress();
                    // Скачанные данные хранятся в таблице параметров модуля
                    // Мы их считаем и отобразим
                    object data = globalParameters[nTag].Value;
                    // A null value leaves the control at its designer text "--,--", and the
                    // handler has already been removed.
                    if (data != null)
                    {
                        if (m_mapControls[nTag] is PictureBox)
                        {
                            Bitmap toShow;
                            if (m_mapControls[nTag].Tag == "Red") toShow = Properties.Resources.Red;
                            else if (m_mapControls[nTag].Tag == "Green") toShow = Properties.Resources.Green;
                            else toShow = Properties.Resources.Orange;
                            ((PictureBox)m_mapControls[nTag]).Image = data.ToString() == "1" ? toShow : Properties.Resources.Grey;
                        }
                        else m_mapControls[nTag].Text = data.ToString();
                    }
                }
            }
            catch
            //Вероятно, элементы еще не инициализированы
            { }

        }
    }
}
