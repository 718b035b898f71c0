/*
 * Edits one message entry of an LCD page: the message text, the message mask, the parameter
 * address and type, and the error-flag address and mask. The constructor fills the controls from
 * the item, and the TextChanged handlers fired by that fill write the values straight back. Each
 * masked box is parsed as hex only once it is complete, and a failed parse leaves the item
 * unchanged. One search dialog is kept and reused to pick registers. While a found or stored value
 * is being applied, the settingFoundedParamNow flag stops the address and type handlers from
 * rebuilding the parameter. A non-modal ErrorMaskEditor popup edits the error mask, and
 * MaskChangedEvent and SetMask keep the popup and the mask box in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using MK32LCDConfigurator.Model;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;

namespace MK32LCDConfigurator.Implementation.MessagePageItem
{
    /// <summary>
    /// Форма для отображения одного сообщенияна странице жкд устройства
    /// </summary>
    public partial class LCDMessagePageItemForm : UserControl
    {
        /// <summary>
        /// Одно сообщение на странице жкд
        /// </summary>
        private IDisplayMessagePageItem messagePageItem;

        /// <summary>
        /// Конфигурация модулся
        /// </summary>
        private XmlStructConfig config;

        /// <summary>
        /// Форма поиска
        /// </summary>
        private FindForm searchForm;
        /// <summary>
        /// Находится форма в состоянии установки выбранного параметра
        /// </summary>
        bool settingFoundedParamNow;

        /// <summary>
        /// Строка, где храниться адрес ошибки до установки олносимвольной маски
        /// </summary>
        private string tempErrorAddress;

        /// <summary>
        /// Строка, где храниться маску ошибки до установки олносимвольной маски
        /// </summary>
        private string tempErrorMask;

        /// <summary>
        /// Форма для редактирования маски ошибки
        /// </summary>
        private ErrorMaskEditor errorMaskEditor;

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="messagePageItem">Соодбщение на странице жкд</param>
        /// <param name="config">Конфигурация</param>
        public LCDMessagePageItemForm(IDisplayMessagePageItem messagePageItem, XmlStructConfig config)
        {
            InitializeComponent();

            this.config = config;

            this.messagePageItem = messagePageItem;

            settingFoundedParamNow = false;
            searchForm = null;
            tempErrorAddress = null;
            tempErrorMask = null;
            // Closes the error-mask popup whenever this control loses focus.
            LostFocus += LCDBarPageItemForm_LostFocus; 

            // Runs last because setting the controls' text fires handlers that dereference
            // messagePageItem.
            SetValuesOnForm();
        }

        /// <summary>
        /// Установить значения на форму
        /// </summary>
        private void SetValuesOnForm()
        {
            // The flag is cleared while the controls are filled and set again at the end, because
            // every assignment below passes back through a change handler into the item.
            messagePageItem.IsUpdateChanges = false;

            // Raised so the address and type handlers keep the item's stored Parameter instead of
            // replacing it with a plain one built by SetParameter.
            settingFoundedParamNow = true;
            // The padded fifth digit lines up with the literal 0 at the front of the "\0x" mask.
            // For example, 0x1A3 gives "1A3", then "001A3", and the box shows 0x01A3.
            dataAddress.Text = messagePageItem.MemoryAddress.ToString("X").PadLeft(5, '0');

            // The enum's numeric value is used directly as the list index, so the Items order
            // ("Float", "Int") must match the enum values.
            typeData.SelectedIndex = (UInt16)messagePageItem.MemoryAddressType;
            settingFoundedParamNow = false;

            // Every load sets the output format to FFFF, whatever the item held before.
            messagePageItem.OutputFormat = EOutputFormat.FFFF;

            messageMask.Text = messagePageItem.MessageMask.ToString("X").PadLeft(5, '0');
            textMessage.Text = messagePageItem.MessageString.Message;

            // temp holds the padded string, not the box's text. 0xFFFF pads to "0FFFF", which is
            // the value the check below treats as the error flags being switched off.
            String temp = errorAddress.Text = messagePageItem.ErrorAddress.ToString("X").PadLeft(5, '0');

            if (temp == "0FFFF")
            {
                // Checking the box runs errorMaskOff_CheckedChanged, which disables the error
                // boxes and writes its own values into them.
                errorMaskOff.Checked = true;
            }
            else
            {
                errorMaskOff.Checked = false;
                errorAddress.Text = temp;
            }
                
            // Runs after the checkbox step, so it replaces whatever that step's handler put in the
            // mask box with the item's current ErrorMask.
            errorMask.Text  = messagePageItem.ErrorMask.ToString("X").PadLeft(5, '0');

            messagePageItem.IsUpdateChanges = true;
        }

        /// <summary>
        /// Событие смены типа данных
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void typeData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type is stored on every change. The parameter is rebuilt only when the user made
            // the change, not during a load or while a found parameter is applied.
            messagePageItem.MemoryAddressType = (EMemoryAddressType)(UInt16)typeData.SelectedIndex;
            if (!settingFoundedParamNow)
                SetParameter();
        }

        /// <summary>
        /// Событие когда ввели новый адрес параметра
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataAddress_TextChanged(object sender, EventArgs e)
        {
            // only a complete value is taken (under Mono, Text holds the prompt where nothing is typed yet)
            if (!dataAddress.MaskCompleted) return;
            // Substring(2) drops the literal "0x". For example, "0x01A3" becomes "01A3" and parses
            // as 0x1A3, or 419. The mask also accepts non-hex letters, and those make TryParse
            // fail, so the old address is kept.
            UInt16 memoryAddress;
            if (!UInt16.TryParse(dataAddress.Text.Substring(2).Replace(' ', '0'), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out memoryAddress))
                return;
            messagePageItem.MemoryAddress = memoryAddress;

            // A typed address discards any parameter chosen through search and replaces it with a
            // plain register description.
            if (!settingFoundedParamNow)
                SetParameter();
        }
        /// <summary>
        /// Сделать параметр для устройства
        /// </summary>
        private void SetParameter()
        {
            // A UInt type takes a 2-byte register and anything else takes 4 bytes. The base type
            // below follows the same split.
            PropertyRegister reg = new PropertyRegister(
                    messagePageItem.MemoryAddress,
                    messagePageItem.MemoryAddressType == EMemoryAddressType.UInt ? 2u : 4u,
                    ERegisterAccessMode.ReadWrite,
                    0);

            DataType dataType = new DataType(messagePageItem.MemoryAddressType == EMemoryAddressType.UInt ? DataType.EBaseType.UInt16 : DataType.EBaseType.Float);

            // The new parameter has an empty name and replaces the item's Parameter outright.
            messagePageItem.Parameter = new XmlParameter(string.Empty, reg, dataType, null, null);
        }
        /// <summary>
        /// Событие когда ввели новый адрес ошибки
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void errorAddress_TextChanged(object sender, EventArgs e)
        {
            // only a complete value is taken (under Mono, Text holds the prompt where nothing is typed yet)
            if (!errorAddress.MaskCompleted) return;
            UInt16 errorAddressValue;
            if (!UInt16.TryParse(errorAddress.Text.Substring(2).Replace(' ', '0'), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out errorAddressValue))
                return;
            // Only the address is stored here. The parameter is left untouched.
            messagePageItem.ErrorAddress = errorAddressValue;
        }

        /// <summary>
        /// Событие когда ввели новый маску ошибки
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void errorMask_TextChanged(object sender, EventArgs e)
        {
            // only a complete value is taken (under Mono, Text holds the prompt where nothing is typed yet)
            if (!errorMask.MaskCompleted) return;
            UInt16 errorMaskValue;
            if (!UInt16.TryParse(errorMask.Text.Substring(2).Replace(' ', '0'), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out errorMaskValue))
                return;
            messagePageItem.ErrorMask = errorMaskValue;

            // Pushes a typed mask into an open popup so the popup shows the same bits as the box.
            if (errorMaskEditor != null)
                errorMaskEditor.SetMask(messagePageItem.ErrorMask);
        }
        /// <summary>
        /// Ограничение длины текста сообщения
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Caps the message at five characters. Backspace (code 8) still works, and so does
            // typing over a selection. For example, with "ABCDE" a typed 'F' is swallowed, but it
            // replaces the E when that E is selected.
            if (textMessage.Text.Length >= 5 && e.KeyChar != 8 && textMessage.SelectionLength <= 0)
                e.Handled = true;
        }

        /// <summary>
        /// Событие когда ввели новый маску сообщения
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void messageMask_TextChanged(object sender, EventArgs e)
        {
            // only a complete value is taken (under Mono, Text holds the prompt where nothing is typed yet)
            if (!messageMask.MaskCompleted) return;
            UInt16 messageMaskValue;
            if (!UInt16.TryParse(messageMask.Text.Substring(2).Replace(' ', '0'), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out messageMaskValue))
                return;
            messagePageItem.MessageMask = messageMaskValue;
        }

        /// <summary>
        /// Событие когда ввели новый текст сообщения
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textMessage_TextChanged(object sender, EventArgs e)
        {
            // Copied on every change without a length check. The five-character cap lives only in
            // the KeyPress handler.
            messagePageItem.MessageString.Message = textMessage.Text;
        }

        /// <summary>
        /// Событие когда навели курсом на label поиска
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchLabel_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Событие когда убрали курсор с label поиска
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchLabel_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Событие когда кликнули на label поиска
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void searchLabel_Click(object sender, EventArgs e)
        {
            // Three labels share this handler, and each one's Tag ("dataAddress", "maskAddress" or
            // "maskMsg") picks the box it serves.
            Label thisLabel = (Label)sender;

            // The dialog is created and positioned only on the first click. Later clicks reuse the
            // same instance and keep its place.
            if (searchForm == null)
            {
                searchForm = new FindForm(config);

                // Centres the dialog a little right of the label and drops it one pixel under the
                // label's bottom edge. For example, with the label at screen x 500 and 22 wide and
                // a dialog 300 wide, x = 500 - 150 + 22 = 372.
                int x = PointToScreen(thisLabel.Location).X - searchForm.Width / 2 + thisLabel.Width;
                int y = PointToScreen(thisLabel.Location).Y + thisLabel.Height - 1;

                // Pulls the dialog back inside the primary screen. For example, on a screen 1920
                // wide, x 1800 with width 300 moves left by 180 to 1620, and a negative result is
                // clamped to 0.
                if (x + searchForm.Width > Screen.PrimaryScreen.Bounds.Width) x += Screen.PrimaryScreen.Bounds.Width - (x + searchForm.Width);
                if (x < 0) x = 0;
                if (y + searchForm.Height > Screen.PrimaryScreen.Bounds.Height) y += Screen.PrimaryScreen.Bounds.Height - (y + searchForm.Height);
                if (y < 0) y = 0;

                searchForm.StartPosition = FormStartPosition.Manual;
                searchForm.Location = new Point(x, y);
            }

            // Seeds the search with the current text of the box the clicked label serves.
            switch (thisLabel.Tag.ToString())
            {
                case "maskAddress": searchForm.ReestablishStateByAddress(errorAddress.Text); break;
                case "maskMsg": searchForm.ReestablishStateByAddress(messageMask.Text); break;
                default: (searchForm).ReestablishStateByAddress(dataAddress.Text); break;
            }

            // Shown modally, so the result is read only after the user closes the dialog.
            DialogResult res = searchForm.ShowDialog();

            if (res == DialogResult.OK && searchForm.CurrentParameter != null)
            {
                // Keeps dataAddress_TextChanged from calling SetParameter and overwriting the
                // parameter chosen in the dialog.
                settingFoundedParamNow = true;

                // The error-address and message-mask branches take only the found register's
                // address. Only the data branch adopts the found parameter itself.
                if (thisLabel.Tag == "maskAddress")
                {
                    errorAddress.Text = searchForm.CurrentParameter.UnderlyingRegister.Address.ToString("X4").PadLeft(5, '0');
                }
                else if (thisLabel.Tag == "maskMsg")
                {
                    messageMask.Text = searchForm.CurrentParameter.UnderlyingRegister.Address.ToString("X4").PadLeft(5, '0');
                }
                else
                {
                    // Assigned before the text so that the text handler, with the flag set, only
                    // updates MemoryAddress. For example, address 0x12 is written as "0012", then
                    // "00012", which shows as 0x0012.
                    messagePageItem.Parameter = searchForm.CurrentParameter;
                    dataAddress.Text = messagePageItem.Parameter.UnderlyingRegister.Address.ToString("X4").PadLeft(5, '0');
                }
                    
                settingFoundedParamNow = false;
            }
        }

        /// <summary>
        /// Событие когда установили односимвольную маску
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void errorMaskOff_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box means the error flags are off, so the address, the mask and the
            // address search are all locked.
            errorAddress.Enabled = !errorMaskOff.Checked;
            errorMask.Enabled = !errorMaskOff.Checked;
            searchMaskAddress.Enabled = !errorMaskOff.Checked;

            if (errorMaskOff.Checked)
            {
                // The current texts are saved so that unchecking restores them. Writing FFFF
                // stores 0xFFFF through errorAddress_TextChanged, and that is the value the load
                // reads as switched off.
                tempErrorAddress = errorAddress.Text;
                errorAddress.Text = "FFFF";

                tempErrorMask = errorMask.Text;
                // Also stores a mask of 0 through errorMask_TextChanged.
                errorMask.Text = "00000";
            }
            else
            {
                // When nothing was saved in this instance, both boxes fall back to zero.
                errorAddress.Text = tempErrorAddress != null ? tempErrorAddress : "00000";
                errorMask.Text = tempErrorMask != null ? tempErrorMask : "00000";
            }
        }
      
        #region Дизайнер и метод класса Component

        #region Component

        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here. The popup forms are closed
            // by their own handlers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LCDMessagePageItemForm));
            this.errorAddress = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.typeData = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.searchLabel = new System.Windows.Forms.Label();
            this.messageMask = new System.Windows.Forms.MaskedTextBox();
            this.textMessage = new System.Windows.Forms.TextBox();
            this.dataAddress = new System.Windows.Forms.MaskedTextBox();
            this.errorMaskOff = new System.Windows.Forms.CheckBox();
            this.searchMaskAddress = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.errorMask = new System.Windows.Forms.MaskedTextBox();
            this.pictEdit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // errorAddress
            // 
            this.errorAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.errorAddress.Location = new System.Drawing.Point(126, 141);
            this.errorAddress.Mask = "\\0xAAAA";
            this.errorAddress.Name = "errorAddress";
            this.errorAddress.Size = new System.Drawing.Size(51, 22);
            this.errorAddress.TabIndex = 21;
            this.errorAddress.TextChanged += new System.EventHandler(this.errorAddress_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 179);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Маска неисправности";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 138);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 26);
            this.label4.TabIndex = 19;
            this.label4.Text = "Адрес флагов \r\nнеисправности";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Тип параметра";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Адрес параметра";
            // 
            // typeData
            // 
            this.typeData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeData.FormattingEnabled = true;
            this.typeData.Items.AddRange(new object[] {
            "Float",
            "Int"});
            this.typeData.Location = new System.Drawing.Point(126, 109);
            this.typeData.Name = "typeData";
            this.typeData.Size = new System.Drawing.Size(102, 21);
            this.typeData.TabIndex = 13;
            this.typeData.SelectedIndexChanged += new System.EventHandler(this.typeData_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 26);
            this.label6.TabIndex = 24;
            this.label6.Text = "Маска отображения \r\nсообщения";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(97, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Текст сообщения";
            // 
            // searchLabel
            // 
            this.searchLabel.Image = ((System.Drawing.Image)(resources.GetObject("searchLabel.Image")));
            this.searchLabel.Location = new System.Drawing.Point(177, 43);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(22, 22);
            this.searchLabel.TabIndex = 27;
            this.searchLabel.Tag = "dataAddress";
            this.searchLabel.Click += new System.EventHandler(this.searchLabel_Click);
            this.searchLabel.MouseEnter += new System.EventHandler(this.searchLabel_MouseEnter);
            this.searchLabel.MouseLeave += new System.EventHandler(this.searchLabel_MouseLeave);
            // 
            // messageMask
            // 
            this.messageMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.messageMask.Location = new System.Drawing.Point(126, 76);
            this.messageMask.Mask = "\\0xAAAA";
            this.messageMask.Name = "messageMask";
            this.messageMask.Size = new System.Drawing.Size(51, 22);
            this.messageMask.TabIndex = 28;
            this.messageMask.TextChanged += new System.EventHandler(this.messageMask_TextChanged);
            // 
            // textMessage
            // 
            this.textMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.textMessage.Location = new System.Drawing.Point(126, 10);
            this.textMessage.Name = "textMessage";
            this.textMessage.Size = new System.Drawing.Size(100, 22);
            this.textMessage.TabIndex = 31;
            this.textMessage.TextChanged += new System.EventHandler(this.textMessage_TextChanged);
            this.textMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMessage_KeyPress);
            // 
            // dataAddress
            // 
            this.dataAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dataAddress.Location = new System.Drawing.Point(126, 43);
            this.dataAddress.Mask = "\\0xAAAA";
            this.dataAddress.Name = "dataAddress";
            this.dataAddress.Size = new System.Drawing.Size(51, 22);
            this.dataAddress.TabIndex = 32;
            this.dataAddress.Tag = "dataAddress";
            this.dataAddress.TextChanged += new System.EventHandler(this.dataAddress_TextChanged);
            // 
            // errorMaskOff
            // 
            this.errorMaskOff.AutoSize = true;
            this.errorMaskOff.Location = new System.Drawing.Point(196, 178);
            this.errorMaskOff.Margin = new System.Windows.Forms.Padding(0);
            this.errorMaskOff.Name = "errorMaskOff";
            this.errorMaskOff.Size = new System.Drawing.Size(55, 17);
            this.errorMaskOff.TabIndex = 33;
            this.errorMaskOff.Text = "выкл.";
            this.errorMaskOff.UseVisualStyleBackColor = true;
            this.errorMaskOff.CheckedChanged += new System.EventHandler(this.errorMaskOff_CheckedChanged);
            // 
            // searchMaskAddress
            // 
            this.searchMaskAddress.Image = ((System.Drawing.Image)(resources.GetObject("searchMaskAddress.Image")));
            this.searchMaskAddress.Location = new System.Drawing.Point(177, 141);
            this.searchMaskAddress.Name = "searchMaskAddress";
            this.searchMaskAddress.Size = new System.Drawing.Size(22, 22);
            this.searchMaskAddress.TabIndex = 34;
            this.searchMaskAddress.Tag = "maskAddress";
            this.searchMaskAddress.Click += new System.EventHandler(this.searchLabel_Click);
            this.searchMaskAddress.MouseEnter += new System.EventHandler(this.searchLabel_MouseEnter);
            this.searchMaskAddress.MouseLeave += new System.EventHandler(this.searchLabel_MouseLeave);
            // 
            // label3
            // 
            this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
            this.label3.Location = new System.Drawing.Point(177, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(22, 22);
            this.label3.TabIndex = 35;
            this.label3.Tag = "maskMsg";
            this.label3.Click += new System.EventHandler(this.searchLabel_Click);
            this.label3.MouseEnter += new System.EventHandler(this.searchLabel_MouseEnter);
            this.label3.MouseLeave += new System.EventHandler(this.searchLabel_MouseLeave);
            // 
            // errorMask
            // 
            this.errorMask.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.errorMask.Location = new System.Drawing.Point(126, 174);
            this.errorMask.Mask = "\\0xAAAA";
            this.errorMask.Name = "errorMask";
            this.errorMask.Size = new System.Drawing.Size(51, 22);
            this.errorMask.TabIndex = 36;
            this.errorMask.TextChanged += new System.EventHandler(this.errorMask_TextChanged);
            this.errorMask.MouseLeave += new System.EventHandler(this.errorMask_MouseLeave);
            // 
            // pictEdit
            // 
            this.pictEdit.Image = ((System.Drawing.Image)(resources.GetObject("pictEdit.Image")));
            this.pictEdit.Location = new System.Drawing.Point(180, 174);
            this.pictEdit.Name = "pictEdit";
            this.pictEdit.Size = new System.Drawing.Size(12, 22);
            this.pictEdit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictEdit.TabIndex = 37;
            this.pictEdit.TabStop = false;
            this.pictEdit.Click += new System.EventHandler(this.pictEdit_Click);
            this.pictEdit.MouseEnter += new System.EventHandler(this.pictEdit_MouseEnter);
            this.pictEdit.MouseLeave += new System.EventHandler(this.pictEdit_MouseLeave);
            // 
            // LCDMessagePageItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictEdit);
            this.Controls.Add(this.errorMask);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.searchMaskAddress);
            this.Controls.Add(this.errorMaskOff);
            this.Controls.Add(this.dataAddress);
            this.Controls.Add(this.textMessage);
            this.Controls.Add(this.messageMask);
            this.Controls.Add(this.searchLabel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.errorAddress);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.typeData);
            this.Name = "LCDMessagePageItemForm";
            this.Size = new System.Drawing.Size(248, 224);
            ((System.ComponentModel.ISupportInitialize)(this.pictEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MaskedTextBox errorAddress;
        private Label label5;
        private Label label4;
        private Label label2;
        private Label label1;
        private ComboBox typeData;
        private Label label6;
        private Label label7;
        private Label searchLabel;
        private MaskedTextBox messageMask;
        private TextBox textMessage;
        private MaskedTextBox dataAddress;
        private CheckBox errorMaskOff;
        private Label searchMaskAddress;
        private Label label3;
        private MaskedTextBox errorMask;
        private PictureBox pictEdit;

        #endregion

        private void errorMask_MouseLeave(object sender, EventArgs e)
        {
            // Measures the pointer's vertical position in this control's coordinates, with a
            // 3-pixel allowance.
            int y = PointToClient(MousePosition).Y + 3;

            // Leaving the box downward, towards the popup opened just beneath it, keeps the popup
            // open. For example, with the box at y 174 and 22 high the bottom is 196, so a pointer
            // at 194 gives 197 and the method returns. Leaving any other way closes the popup.
            if (y > errorMask.Location.Y + errorMask.Height)
                return;
            
            if (errorMaskEditor != null)
            {
                // Detached before closing so the closed popup stops writing into the item.
                errorMaskEditor.MaskChangedEvent -= errorMaskEditor_MaskChangedEvent;
                errorMaskEditor.Close();
            }
        }

        private void errorMaskEditor_MaskChangedEvent(object sender, EventArgs e)
        {
            // Takes the popup's mask into the item and shows it in the box. The box's change
            // handler then parses the same value and hands it back to the popup through SetMask.
            messagePageItem.ErrorMask = errorMaskEditor.GetMask();
            errorMask.Text = messagePageItem.ErrorMask.ToString("X").PadLeft(5, '0');
        }


        private void LCDBarPageItemForm_LostFocus(object sender, EventArgs e)
        {
            // The field keeps the closed instance. pictEdit_Click detects it through IsDisposed,
            // because closing a non-modal form disposes it.
            if (errorMaskEditor != null)
                errorMaskEditor.Close();
        }

        private void pictEdit_MouseEnter(object sender, EventArgs e)
        {
            // Hover highlight that marks the icon as clickable. It is cleared again on leave.
            pictEdit.BackColor = Color.LightSteelBlue;
        }

        private void pictEdit_MouseLeave(object sender, EventArgs e)
        {
            pictEdit.BackColor = Color.Transparent;
        }

        private void pictEdit_Click(object sender, EventArgs e)
        {
            // Clicking toggles the popup: a live popup is closed, and otherwise a new one is
            // created.
            if(errorMaskEditor!=null && !errorMaskEditor.IsDisposed)
            {
                errorMaskEditor.MaskChangedEvent -= errorMaskEditor_MaskChangedEvent;
                errorMaskEditor.Close();
            }
            else
            {
                errorMaskEditor = new ErrorMaskEditor();

                errorMaskEditor.StartPosition = FormStartPosition.Manual;
                // Seeded with the item's current error mask before it is shown.
                errorMaskEditor.SetMask(messagePageItem.ErrorMask);

                // Left-aligned with the mask box and one pixel under its bottom edge, then clamped
                // to the primary screen the same way as the search dialog.
                int x = PointToScreen(errorMask.Location).X;
                int y = PointToScreen(errorMask.Location).Y + errorMask.Height - 1;

                if (x + errorMaskEditor.Width > Screen.PrimaryScreen.Bounds.Width) x += Screen.PrimaryScreen.Bounds.Width - (x + errorMaskEditor.Width);
                if (x < 0) x = 0;
                if (y + errorMaskEditor.Height > Screen.PrimaryScreen.Bounds.Height) y += Screen.PrimaryScreen.Bounds.Height - (y + errorMaskEditor.Height);
                if (y < 0) y = 0;

                errorMaskEditor.Location = new Point(x, y);

                errorMaskEditor.MaskChangedEvent += new EventHandler(errorMaskEditor_MaskChangedEvent);
                errorMaskEditor.TopMost = true;
                // TopMost and non-modal, so the popup stays above the window while the user keeps
                // working in this control.
                errorMaskEditor.Show();
            }
        }


        #endregion
    }
}
