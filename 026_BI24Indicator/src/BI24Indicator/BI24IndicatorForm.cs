using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BI24Indicator.Properties;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace BI24Indicator {
    [NodeTypeName("BI24Indicator")]
    public partial class BI24IndicatorForm : UserControl, IConfigEditor {
        #region Fields

        private ModuleSupervisor supervisor;
        private Dictionary<string, Image> imageDict;
        private Dictionary<string, NumericUpDown> numerics;
        private SortedDictionary<string, XmlParameter> mapParameters;
        private object lockObj;
        private bool resetFlag;

        #endregion

        /// <summary>
        ///     Конструктор формы
        /// </summary>
        public BI24IndicatorForm() {
            InitializeComponent();
            mapParameters = new SortedDictionary<string, XmlParameter>();
            numerics = new Dictionary<string, NumericUpDown>();
            lockObj = 1;
            // This must run before SetAllNumbers, which looks up segment images in imageDict.
            FillImageList();
            SetAllNumbers(false);
            // These keys equal the counters' Tag values and the parameter names expected from
            // SetData.
            numerics.Add("number_1", numByte1);
            numerics.Add("number_2", numByte2);
            numerics.Add("number_3", numByte3);
            numerics.Add("number_4", numByte4);
        }

        #region Methods

        /// <summary>
        ///     Данный метод вызывается конфигуратором для передачи супервизора конфигуратора
        /// </summary>
        /// <param name="supervisor"></param>
        public void SetSupervisor(ModuleSupervisor supervisor) {
            this.supervisor = supervisor;
        }

        /// <summary>
        ///     Данный метод вызывается конфигуратором для операции "сброса" значений на форме конфигуратора к
        ///     значениям по умолчанию
        /// </summary>
        public void Reset() {
            // While resetFlag is true, numByte_ValueChanged does nothing. Zeroing the counters and
            // repainting the segments therefore leaves the device parameters and highlights
            // untouched.
            resetFlag = true;
            foreach (var num in numerics.Keys) {
                NumericUpDown nUpDown = numerics[num];
                nUpDown.Value = nUpDown.Minimum;
            }
            SetAllNumbers(false);
            // The flag is cleared only after SetAllNumbers, because that call sets the counters
            // again through CheckBytesOfIndicators.
            resetFlag = false;
        }

        /// <summary>
        ///     Данный метод вызывается конфигуратором для передачи в редактор параметров устройства
        /// </summary>
        /// <param name="parameters">Набор параметров устройства</param>
        /// <param name="commands">Набор команд устройства</param>
        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands) {
            mapParameters.Clear();

            foreach (XmlParameter xmlParameter in parameters) {
                // The parameters are keyed by the last tag of their path. A duplicate last tag
                // makes Add throw ArgumentException.
                mapParameters.Add(xmlParameter.GetLastTagOfPath(), xmlParameter);
            }
            // The message check box is shown only when the device has a "msg" parameter.
            checkBoxMsg.Visible = mapParameters.ContainsKey("msg");
            Update();
        }

        /// <summary>
        ///     Данный метод вызывается конфигуратором при обновлении значения параметра устройства
        /// </summary>
        /// <param name="nTag">путь до обновлённого параметра</param>
        public void UpdateParameter(string nTag) {
            // Single-parameter updates are ignored. Only UpdateAll refreshes the form.
            return;
        }

        /// <summary>
        ///     Данный метод вызывается конфигуратором при обновлении всех значений параметров
        /// </summary>
        public void UpdateAll() {
            Update();
        }

        /// <summary>
        ///     Метод обновления состояния формы.
        /// </summary>
        private void Update() {
            foreach (var num in numerics.Keys) {
                // The parameters must include number_1 to number_4, or this indexer throws. A null
                // value leaves the counter as it is.
                if (mapParameters[num].Value != null) numerics[num].Value = Convert.ToDecimal(mapParameters[num].Value);
            }
            if (mapParameters.ContainsKey("msg")) {
                // The value is unboxed as a byte, so it must be stored as a byte. Only 1 checks
                // the box; any other value clears it.
                if (mapParameters["msg"].Value != null) checkBoxMsg.Checked = (((byte)mapParameters["msg"].Value == 1) ? true : false);
            }
            // This runs after all values are set, so the highlight reflects the final state even
            // for counters whose value did not change.
            PickoutTheChanged();
        }

        /// <summary>
        ///     Метод, заполняющий imageList на форме.
        /// </summary>
        public void FillImageList() {
            imageDict = new Dictionary<string, Image>();
            imageDict.Add("False_0", Resources.false0);
            imageDict.Add("False_1", Resources.false1);
            imageDict.Add("False_2", Resources.false2);
            imageDict.Add("False_3", Resources.false3);
            imageDict.Add("False_4", Resources.false4);
            imageDict.Add("False_5", Resources.false5);
            imageDict.Add("False_6", Resources.false6);
            imageDict.Add("False_7", Resources.false7);

            imageDict.Add("True_0", Resources.true0);
            imageDict.Add("True_1", Resources.true1);
            imageDict.Add("True_2", Resources.true2);
            imageDict.Add("True_3", Resources.true3);
            imageDict.Add("True_4", Resources.true4);
            imageDict.Add("True_5", Resources.true5);
            imageDict.Add("True_6", Resources.true6);
            imageDict.Add("True_7", Resources.true7);
        }

        /// <summary>
        ///     Метод, устанавливающий значение всех чисел в единицы или в ноли.
        /// </summary>
        /// <param name="bSetting">Значение, которое нужно установить.</param>
        private void SetAllNumbers(bool bSetting) {
            foreach (Control c in flowLayoutPanel.Controls) {
                if (c is Panel) {
                    Panel panel = (Panel)c;
                    foreach (Control a in c.Controls) {
                        if (a is PictureBox) {
                            PictureBox pictBox = (PictureBox)a;
                            // The key is built from bool.ToString() and the segment Tag, for
                            // example "True_3" or "False_6", to match the keys in FillImageList.
                            pictBox.Image = imageDict[String.Format("{0}_{1}", bSetting, pictBox.Tag)];
                            pictBox.Image.Tag = bSetting;
                        }
                    }
                }
            }

            CheckBytesOfIndicators();
        }

        /// <summary>
        ///     Метод, проверяющий значения pictureBox-ов в контроле numericUpDown и выставляющий значения в numericUpDown.
        /// </summary>
        private void CheckBytesOfIndicators() {
            for (int i = 1; i <= 4; i++) {
                bool[] boolBytes = new bool[8];

                for (int j = 0; j < 8; j++) {
                    // This searches every nested control. The [0] index expects controls indic1_0
                    // through indic4_7 to exist; if one is missing, Find returns an empty array
                    // and this throws.
                    var pictureBox = this.Controls.Find(String.Format("indic{0}_{1}", i, j), true)[0] as PictureBox;
                    if (pictureBox != null) {
                        // The segment's on/off state is kept in Image.Tag, so every place that
                        // assigns an image must also set its Tag, or this unboxing fails.
                        boolBytes[j] = (bool)pictureBox.Image.Tag;
                    }
                }

                byte[] bytes = new byte[1];
                // BitArray maps element 0 to the lowest bit of the byte. For example, segments 0
                // and 7 lit give 0x81, and segments 0, 1 and 2 lit give 0x07.
                BitArray boolBitArray = new BitArray(boolBytes);

                boolBitArray.CopyTo(bytes, 0);

                var numUpDown = (NumericUpDown)this.Controls.Find(String.Format("numByte{0}", i), true)[0];
                // Converting the byte to two hex digits and parsing them back as hex gives the
                // same number, so 0x81 becomes "81" and then 129. Setting Value raises
                // numByte_ValueChanged, which writes the parameter and repaints the digit, unless
                // resetFlag is set.
                numUpDown.Value = int.Parse(bytes[0].ToString("X2"), NumberStyles.AllowHexSpecifier);
            }
        }

        /// <summary>
        ///     Событие, происходящее при нажатии на кнопку сброса значений цифр показателей.
        ///     Выставляет всем pictureBox значения ложь.
        /// </summary>
        /// <param name="sender">Кнопка.</param>
        /// <param name="e">EventArg.</param>
        private void btnResetNum_Click(object sender, EventArgs e) {
            // The reset button must sit directly in a digit panel. Otherwise nothing is cleared,
            // but the counters are still recalculated.
            Panel panel = ((Button)sender).Parent as Panel;
            if (panel != null) {
                foreach (Control a in panel.Controls) {
                    if (a is PictureBox) {
                        PictureBox pictBox = (PictureBox)a;
                        pictBox.Image = imageDict[String.Format("{0}_{1}", "False", pictBox.Tag)];
                        pictBox.Image.Tag = false;
                    }
                }
            }
            CheckBytesOfIndicators();
        }

        /// <summary>
        ///     Событие, происходящее при нажатии на pictureBox одного из 32 для смены состояния лоэически. (не выделять ничего в ТО)
        /// </summary>
        /// <param name="sender">Контрол - PictureBox.</param>
        /// <param name="e">EventArg.</param>
        private void indic_Click(object sender, EventArgs e) {
            var pBox = sender as PictureBox;
            if (pBox != null) {
                bool statePB = (bool)pBox.Image.Tag;
                pBox.Image = imageDict[String.Format("{0}_{1}", !statePB, pBox.Tag)];
                pBox.Image.Tag = !statePB;
            }
            CheckBytesOfIndicators();
        }

        /// <summary>
        ///     Событие, происходящее при изменении значения числового counter-а (value changed) - выставляет значения pictureBox-ов
        ///     в соответствии с его двойчным числом.
        /// </summary>
        /// <param name="sender">Контрол - NumericUpDown - числовой счётчик.</param>
        /// <param name="e">EventArg.</param>
        private void numByte_ValueChanged(object sender, EventArgs e) {
            var numUpDwn = sender as NumericUpDown;
            if (numUpDwn != null && !resetFlag) {
                // Maximum is 255 in the designer, so the value always fits in a byte.
                byte maxByte = byte.Parse(numUpDwn.Value.ToString());
                // A BitArray built from an int has 32 bits, and only the low 8 are used. For
                // example, 0xA5 lights segments 0, 2, 5 and 7.
                BitArray boolBitArray = new BitArray(new int[] { maxByte });
                BitArray bitArrayFromNum = new BitArray(8);
                for (int i = 0; i < 8; i++) {
                    if (i <= (boolBitArray.Count - 1))
                        bitArrayFromNum[i] = boolBitArray[i];
                    else
                        bitArrayFromNum[i] = false;
                }
                for (int i = 0; i < 8; i++) {
                    // The parent panel's Tag ("1" to "4") selects which digit's segments are
                    // repainted.
                    PictureBox pictBox = (PictureBox)this.Controls.Find(String.Format("indic{0}_{1}", numUpDwn.Parent.Tag, i), true)[0];

                    pictBox.Image = imageDict[String.Format("{0}_{1}", bitArrayFromNum.Get(i), pictBox.Tag)];
                    pictBox.Image.Tag = bitArrayFromNum[i];
                }
                // The counter's Tag ("number_1" and so on) is the parameter key. A missing key
                // throws KeyNotFoundException here.
                mapParameters[numUpDwn.Tag.ToString()].Value = Convert.ToByte(numUpDwn.Value);
                if (mapParameters[numUpDwn.Tag.ToString()].IsValueChanged) {
                    numUpDwn.BackColor = Color.LightSteelBlue;
                } else {
                    numUpDwn.BackColor = SystemColors.Window;
                }
            }
        }

        /// <summary>
        /// A parameter whose value differs from its stored value is shown in light steel blue, and
        /// others are shown in the window color.
        /// </summary>
        private void PickoutTheChanged() {
            foreach (var num in numerics.Keys) {
                if (mapParameters[num].IsValueChanged) {
                    numerics[num].BackColor = Color.LightSteelBlue;
                } else {
                    numerics[num].BackColor = SystemColors.Window;
                }
            }
            if (mapParameters.ContainsKey("msg") && mapParameters["msg"].IsValueChanged) {
                checkBoxMsg.BackColor = Color.LightSteelBlue;
            } else {
                checkBoxMsg.BackColor = SystemColors.Window;
            }
        }

        /// <summary>
        /// Событие, при изменении состояния чек-бокса "Включить индикацию ошибки связи".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBoxMsg_CheckedChanged(object sender, EventArgs e) {
            try {
                // The device flag is stored as a byte 1 or 0. A missing "msg" key raises an
                // exception, which the catch below shows as a message.
                mapParameters["msg"].Value = (byte)(checkBoxMsg.Checked ? 1 : 0);
                if (mapParameters["msg"].IsValueChanged) {
                    checkBoxMsg.BackColor = Color.LightSteelBlue;
                } else {
                    checkBoxMsg.BackColor = SystemColors.Window;
                }
            }
            catch (SystemException a) {
                MessageBox.Show(a.Message);
            }
        }
        #endregion
    }
}
