/*
 * Handlers for a calibration editor control: each text box or numeric spinner whose Tag names an
 * entry in parameters writes the user's edit into that parameter and then calls
 * SetDownloadedValues. While setDownloadedValuesNow is set, the change handlers store nothing. Two
 * reset buttons clear the controls: one clears untagged boxes and all spinners, the other zeroes
 * the output min/max spinners of channels 1 to 4. Each reset holds resetNow or zoffsetResetNow
 * true while it changes values.
 */
using System;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator;
using System.Linq;

namespace MK20MK30Calibration
{
    public partial class MK20MK30CalibrationForm : UserControl, IConfigEditor
    {
        #region Поля

        delegate void ZOffsetDel(bool b);

        #endregion Поля
        

        #region Написано руками

        /// <summary>
        /// Обработчик события TextChanged для полей коэффициентов
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void coeff_TextChanged(object sender, EventArgs e)
        {
            TextBox coeff = sender as TextBox;
            try
            {
                // While setDownloadedValuesNow is set, a text change is not copied into the
                // parameter.
                if (setDownloadedValuesNow)
                    return;

                if (coeff != null && coeff.Tag != null)
                {
                    // The Tag string is the key into parameters, so untagged boxes are ignored.
                    XmlParameter param = parameters[(string)coeff.Tag];
                    // The boxes always show '.' as the decimal mark, so the text is parsed with
                    // the invariant culture, whatever the current culture is.
                    param.Value = Convert.ChangeType(coeff.Text, param.RegType.GetBaseType(), System.Globalization.CultureInfo.InvariantCulture);
                    SetDownloadedValues();                    
                }
            }
            catch
            {
                // Only an empty box is repaired: it gets "0" with that digit selected, so the next
                // keystroke replaces it. Setting Text raises TextChanged again, which then stores
                // 0. Other bad text, such as a lone ".", leaves the box and parameter as they are.
                if (coeff != null && coeff.Text.Length == 0)
                {
                    coeff.Text = "0";
                    coeff.SelectionStart = 0;
                    coeff.SelectionLength = 1;
                }
            }
        }

        /// <summary>
        /// Обработчик события ValueChanged для полей зоффса
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void aditional_coeff_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown coeff = sender as NumericUpDown;
            
            if (setDownloadedValuesNow)
                return;

            if (coeff != null && coeff.Tag != null)
            {
                XmlParameter param = parameters[(string)coeff.Tag];
                // Value is already a decimal, so no culture is needed to convert it to the
                // parameter's base type.
                param.Value = Convert.ChangeType(coeff.Value, param.RegType.GetBaseType());
                SetDownloadedValues();
            }
        }

        /// <summary>
        /// Обработчик события KeyPress для полей коэффициентов
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void coeff_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = sender as TextBox;

            // Digits, backspace (8) and a single '.' are allowed. Once the text has six or more
            // characters, every key is refused unless some text is selected. For example, with
            // "12.345" a '6' is refused.
            if (((!char.IsDigit(e.KeyChar)) && (8 != e.KeyChar) && e.KeyChar != '.') || (e.KeyChar == '.' && tb.Text.Contains(".")) || (tb.Text.Length>5 && tb.SelectedText.Length==0))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Обработчик события Click для кнопки сброса коэффициентов
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // resetNow is true only while ResetControls runs.
            resetNow = true;
            ResetControls(Controls);
            resetNow = false;
        }

        private void ResetControls(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                // Tagged coefficient boxes are skipped. Only untagged boxes are set to "0".
                if (c is TextBox && c.Tag==null)
                    ((TextBox)c).Text = "0";

                // Spinners go to their Minimum, which need not be zero.
                if (c is NumericUpDown)
                {
                    ((NumericUpDown)c).Value = ((NumericUpDown)c).Minimum;
                }

                // Recursion enters GroupBoxes only, so controls inside other containers are left
                // alone.
                if (c is GroupBox)
                    ResetControls(c.Controls);
            }
        }

        /// <summary>
        /// Обработчик события Click для кнопки сброса зоффсетов
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reset_zoffset_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= 4; i++)
            {
                // Find searches child controls recursively. The [0] throws if a channel's control
                // is missing.
                NumericUpDown num_min = (NumericUpDown)Controls.Find(string.Format("ch{0}_out_min",i),true)[0];
                NumericUpDown num_max = (NumericUpDown)Controls.Find(string.Format("ch{0}_out_max",i),true)[0];

                zoffsetResetNow = true;
                num_min.Value = 0;
                num_max.Value = 0;
                zoffsetResetNow = false;
            }
        }          
        #endregion Написано руками
    }
}
