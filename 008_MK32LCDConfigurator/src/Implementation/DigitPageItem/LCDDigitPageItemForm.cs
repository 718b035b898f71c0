using System;
using System.Windows.Forms;
using MK32LCDConfigurator.Model;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using ERegisterAccessMode = Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer.ERegisterAccessMode;
using DataType = Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes.DataType;
using EBaseType = Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes.DataType.EBaseType;

namespace MK32LCDConfigurator.Implementation.DigitPageItem
{
    public partial class LCDDigitPageItemForm : UserControl
    {
        private readonly IDisplayDigitPageItem digitPageItem;
        private bool settingFoundedParamNow;
        private readonly XmlStructConfig config;
        private ErrorMaskEditor errorMaskEditor;
        private FindForm searchForm;
        private string tempErrorAddress;
        private string tempErrorMask;

        public LCDDigitPageItemForm(IDisplayDigitPageItem digitPageItem, XmlStructConfig config)
        {
            InitializeComponent();
            this.digitPageItem = digitPageItem;
            this.config = config;
            settingFoundedParamNow = false;
            searchForm = null;
            tempErrorAddress = null;
            tempErrorMask = null;
            LostFocus += LCDBarPageItemForm_LostFocus;
            SetValuesOnForm();
        }

        private void SetValuesOnForm()
        {
            digitPageItem.IsUpdateChanges = false;
            settingFoundedParamNow = true;
            dataAddress.Text = digitPageItem.MemoryAddress.ToString("X").PadLeft(5, '0');
            typeData.SelectedIndex = (ushort) digitPageItem.MemoryAddressType;
            settingFoundedParamNow = false;
            format.SelectedIndex = (ushort) digitPageItem.OutputFormat;
            string errorMaskAdd = digitPageItem.ErrorAddress.ToString("X").PadLeft(5, '0');
            if (errorMaskAdd == "0FFFF")
            {
                errorMaskOff.Checked = true;
            }
            else
            {
                errorMaskOff.Checked = false;
                errorAddress.Text = errorMaskAdd;
            }
            errorMask.Text = digitPageItem.ErrorMask.ToString("X").PadLeft(5, '0');
            digitPageItem.IsUpdateChanges = true;
        }

        void typeData_SelectedIndexChanged(object sender, EventArgs e)
        {
            digitPageItem.MemoryAddressType = (EMemoryAddressType)(ushort)typeData.SelectedIndex;
            if (!settingFoundedParamNow) SetParameter();
        }

        void format_SelectedIndexChanged(object sender, EventArgs e)
        {
            digitPageItem.OutputFormat = (EOutputFormat)(ushort)format.SelectedIndex;
        }

        private void dataAddress_TextChanged(object sender, EventArgs e)
        {
            // only a complete value is taken (under Mono, Text holds the prompt where nothing is typed yet)
            if (!dataAddress.MaskCompleted) return;
            UInt16 memoryAddress;
            if (!UInt16.TryParse(dataAddress.Text.Substring(2).Replace(' ', '0'), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out memoryAddress))
                return;
            digitPageItem.MemoryAddress = memoryAddress;
            if (!settingFoundedParamNow) SetParameter();
        }

        void SetParameter()
        {
            digitPageItem.Parameter = new XmlParameter(String.Empty, 
                new PropertyRegister(digitPageItem.MemoryAddress, 
                    (UInt32)((ushort)digitPageItem.MemoryAddressType == 0 ? 4 : 2), ERegisterAccessMode.ReadWrite, 0), 
                    new DataType((ushort)digitPageItem.MemoryAddressType == 0 ? EBaseType.Float : EBaseType.Int16), (XmlFormatMeasure)null, null);
        }

        private void errorAddress_TextChanged(object sender, EventArgs e)
        {
            // only a complete value is taken (under Mono, Text holds the prompt where nothing is typed yet)
            if (!errorAddress.MaskCompleted) return;
            UInt16 errorAddressValue;
            if (!UInt16.TryParse(errorAddress.Text.Substring(2).Replace(' ', '0'), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out errorAddressValue))
                return;
            digitPageItem.ErrorAddress = errorAddressValue;
        }
        
        private void errorMask_TextChanged(object sender, EventArgs e)
        {
            // only a complete value is taken (under Mono, Text holds the prompt where nothing is typed yet)
            if (!errorMask.MaskCompleted) return;
            UInt16 errorMaskValue;
            if (!UInt16.TryParse(errorMask.Text.Substring(2).Replace(' ', '0'), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out errorMaskValue))
                return;
            digitPageItem.ErrorMask = errorMaskValue;
            if (errorMaskEditor != null) errorMaskEditor.SetMask(digitPageItem.ErrorMask);
        }

        private void searchLabel_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).BorderStyle = BorderStyle.FixedSingle;
        }

        private void searchLabel_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BorderStyle = BorderStyle.None;
        }

        private void searchLabel_Click(object sender, EventArgs e)
        {
            Label s = (Label)sender;
            if (searchForm == null)
            {
                searchForm = new FindForm(config);
                int x = PointToScreen(s.Location).X - searchForm.Width / 2 + s.Width;
                int y = PointToScreen(s.Location).Y + s.Height - 1;
                if (x + searchForm.Width > Screen.PrimaryScreen.Bounds.Width) x += Screen.PrimaryScreen.Bounds.Width - (x + searchForm.Width);
                if (x < 0) x = 0;
                if (y + searchForm.Height > Screen.PrimaryScreen.Bounds.Height) y += Screen.PrimaryScreen.Bounds.Height - (y + searchForm.Height);
                if (y < 0) y = 0;
                searchForm.StartPosition = FormStartPosition.Manual;
                searchForm.Location = new System.Drawing.Point(x, y);
            }
            searchForm.ReestablishStateByAddress(s.Tag == (object)"maskAddress" ? errorAddress.Text : dataAddress.Text);
            DialogResult res = searchForm.ShowDialog();
            if (res == DialogResult.OK && searchForm.CurrentParameter != null)
            {
                settingFoundedParamNow = true;
                if (s.Tag == (object)"maskAddress")
                {
                    errorAddress.Text = ((IRegister)searchForm.CurrentParameter.UnderlyingRegister).Address.ToString("X4").PadLeft(5, '0');
                }
                else
                {
                    digitPageItem.Parameter = searchForm.CurrentParameter;
                    dataAddress.Text = ((IRegister)digitPageItem.Parameter.UnderlyingRegister).Address.ToString("X4").PadLeft(5, '0');
                }
                settingFoundedParamNow = false;
            }
        }

        private void errorMaskOff_CheckedChanged(object sender, EventArgs e)
        {
            errorAddress.Enabled = !errorMaskOff.Checked;
            errorMask.Enabled = !errorMaskOff.Checked;
            searchMaskAddress.Enabled = !errorMaskOff.Checked;
            if (errorMaskOff.Checked)
            {
                tempErrorAddress = errorAddress.Text;
                errorAddress.Text = "FFFF";
                tempErrorMask = errorMask.Text;
                errorMask.Text = "00000";
            }
            else
            {
                errorAddress.Text = tempErrorAddress ?? "00000";
                errorMask.Text = tempErrorMask ?? "00000";
            }
        }

        private void errorMask_MouseLeave(object sender, EventArgs e)
        {
            int y = PointToClient(Control.MousePosition).Y + 3;
            if (y > errorMask.Location.Y + errorMask.Height) return;

            if (errorMaskEditor != null) 
            {
                errorMaskEditor.MaskChangedEvent -= errorMaskEditor_MaskChangedEvent;
                errorMaskEditor.Close();
            }
        }

        private void errorMaskEditor_MaskChangedEvent(object sender, EventArgs e)
        {
            digitPageItem.ErrorMask = errorMaskEditor.GetMask();
            errorMask.Text = digitPageItem.ErrorMask.ToString("X").PadLeft(5, '0');
        }

        private void LCDBarPageItemForm_LostFocus(object sender, EventArgs e)
        {
            if (errorMaskEditor != null) errorMaskEditor.Close();
        }

        private void pictEdit_MouseEnter(object sender, EventArgs e)
        {
            pictEdit.BackColor = System.Drawing.Color.LightSteelBlue;
        }

        private void pictEdit_MouseLeave(object sender, EventArgs e)
        {
            pictEdit.BackColor = System.Drawing.Color.Transparent;
        }

        private void pictEdit_Click(object sender, EventArgs e)
        {
            if (errorMaskEditor != null && !errorMaskEditor.IsDisposed)
            {
                errorMaskEditor.MaskChangedEvent -= errorMaskEditor_MaskChangedEvent;
                errorMaskEditor.Close();
            }
            else
            {
                errorMaskEditor = new ErrorMaskEditor();
                errorMaskEditor.StartPosition = FormStartPosition.Manual;
                errorMaskEditor.SetMask(digitPageItem.ErrorMask);
                int x = PointToScreen(errorMask.Location).X;
                int y = PointToScreen(errorMask.Location).Y + errorMask.Height - 1;
                if (x + errorMaskEditor.Width > Screen.PrimaryScreen.Bounds.Width) x += Screen.PrimaryScreen.Bounds.Width - (x + errorMaskEditor.Width);
                if (x < 0) x = 0;
                if (y + errorMaskEditor.Height > Screen.PrimaryScreen.Bounds.Height) y += Screen.PrimaryScreen.Bounds.Height - (y + errorMaskEditor.Height);
                if (y < 0) y = 0;
                errorMaskEditor.Location = new System.Drawing.Point(x, y);
                errorMaskEditor.MaskChangedEvent += errorMaskEditor_MaskChangedEvent;
                errorMaskEditor.TopMost = true;
                errorMaskEditor.Show();
            }
        }
    }
}
