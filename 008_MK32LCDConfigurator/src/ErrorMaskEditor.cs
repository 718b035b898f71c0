/*
 * Borderless popup form that edits a 16-bit error mask through a checked list of 14 items. Bits 10
 * and 11 have no item and always read back as zero. SetMask loads a mask into the list without
 * raising change notifications. Each user check raises MaskChangedEvent after the new state is
 * applied, so a listener can call GetMask at that point. Moving the mouse off the list closes the
 * form.
 */
using System;
using System.Windows.Forms;

namespace MK32LCDConfigurator
{
    public class ErrorMaskEditor : Form
    {
        public ErrorMaskEditor()
        {
            InitializeComponent();
        }

        public bool IsMouseEntering { get; set; }

        public void SetMask(ushort mask)
        {
            isSettingMaskNow = true;
            for (int i = 0; i < 16; ++i)
            {
                if (i == 10 || i == 11)
                    continue;
                // Bits above 11 shift down two items, so bit 12 drives item 10 and bit 15 drives
                // item 13.
                maskCheckedListBox.SetItemChecked((i - ((i > 11) ? 2 : 0)),
                    Convert.ToBoolean((mask >> i) & 0x01));
            }
            isSettingMaskNow = false;
        }

        public ushort GetMask()
        {
            ushort mask = 0;
            System.Collections.BitArray bitArray = new System.Collections.BitArray(16);
            for (int i = 0; i < 16; ++i)
            {
                if (i == 10 || i == 11)
                    bitArray.Set(i, false);
                else
                    bitArray.Set(i, maskCheckedListBox.GetItemChecked((i - ((i > 11) ? 2 : 0))));
            }
            // Reads bits from 15 down to 0, shifting each into the low end, so bit j ends at
            // position j; item 10 checked alone gives 0x1000.
            for (int i = 0, j = 15; i < 16; ++i, --j)
            {
                ushort boolAsAVal = (ushort)(bitArray[j] ? 0x0001 : 0x0000);
                mask = (ushort)((mask << 0x0001) | boolAsAVal);
            }

            return mask;
        }

        public event EventHandler MaskChangedEvent;
        private void OnMaskChangedEvent()
        {
            MaskChangedEvent(this, null);
        }

        private void maskCheckedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ItemCheck fires before the new state is applied, so raise the event afterwards.
            if (!isSettingMaskNow)
                BeginInvoke((MethodInvoker)OnMaskChangedEvent);
        }

        private void maskCheckedListBox_MouseLeave(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.maskCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // maskCheckedListBox
            // 
            this.maskCheckedListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskCheckedListBox.CheckOnClick = true;
            this.maskCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.maskCheckedListBox.FormattingEnabled = true;
            this.maskCheckedListBox.Items.AddRange(new object[] {
            "Неисправность канала 1",
            "Неисправность канала 2",
            "Неисправность канала 3",
            "Неисправность канала 4",
            "Нет импульсов синхр. частоты 0",
            "Нет импульсов синхр. частоты 1",
            "Частота вращения не определена",
            "Частота вращения не стабильна",
            "Состояние логического входа 1",
            "Инверсное состояние лог. входа 1",
            "Неисправность вирт. канала 1",
            "Неисправность вирт. канала 2",
            "Неисправность вирт. канала 3",
            "Неисправность вирт. канала 4"});
            this.maskCheckedListBox.Location = new System.Drawing.Point(0, 0);
            this.maskCheckedListBox.Name = "maskCheckedListBox";
            this.maskCheckedListBox.Size = new System.Drawing.Size(200, 217);
            this.maskCheckedListBox.TabIndex = 0;
            this.maskCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.maskCheckedListBox_SelectedIndexChanged);
            this.maskCheckedListBox.MouseLeave += new System.EventHandler(this.maskCheckedListBox_MouseLeave);
            // 
            // ErrorMaskEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 217);
            this.Controls.Add(this.maskCheckedListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ErrorMaskEditor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }

        #endregion
        private CheckedListBox maskCheckedListBox;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// True while SetMask writes check states, so those programmatic ItemCheck events raise no
        /// MaskChangedEvent.
        /// </summary>
        private bool isSettingMaskNow = false;
    }
}
