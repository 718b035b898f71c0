namespace MK32LCDConfigurator.Implementation
{
    partial class LCDMsgAndDigitItemForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabDigit = new System.Windows.Forms.TabPage();
            this.tabMsg = new System.Windows.Forms.TabPage();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl.Controls.Add(this.tabDigit);
            this.tabControl.Controls.Add(this.tabMsg);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.ItemSize = new System.Drawing.Size(150, 18);
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(260, 316);
            this.tabControl.TabIndex = 0;
            // 
            // tabDigit
            // 
            this.tabDigit.AutoScroll = true;
            this.tabDigit.Location = new System.Drawing.Point(4, 22);
            this.tabDigit.Name = "tabDigit";
            this.tabDigit.Padding = new System.Windows.Forms.Padding(3);
            this.tabDigit.Size = new System.Drawing.Size(252, 290);
            this.tabDigit.TabIndex = 0;
            this.tabDigit.Text = "Числовое значение";
            this.tabDigit.UseVisualStyleBackColor = true;
            // 
            // tabMsg
            // 
            this.tabMsg.AutoScroll = true;
            this.tabMsg.Location = new System.Drawing.Point(4, 22);
            this.tabMsg.Name = "tabMsg";
            this.tabMsg.Padding = new System.Windows.Forms.Padding(3);
            this.tabMsg.Size = new System.Drawing.Size(252, 290);
            this.tabMsg.TabIndex = 1;
            this.tabMsg.Text = "Сообщение";
            this.tabMsg.UseVisualStyleBackColor = true;
            // 
            // LCDMsgAndDigitItemForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "LCDMsgAndDigitItemForm";
            this.Size = new System.Drawing.Size(260, 316);
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabDigit;
        private System.Windows.Forms.TabPage tabMsg;
    }
}
