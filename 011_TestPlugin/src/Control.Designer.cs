using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestPlugin
{
    public partial class Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label parametersInfoLabel;
        private Button readParamsBtn;
        private Button writeParamsBtn;
        private Button doCommandBtn;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.parametersInfoLabel = new System.Windows.Forms.Label();
            this.readParamsBtn = new System.Windows.Forms.Button();
            this.writeParamsBtn = new System.Windows.Forms.Button();
            this.doCommandBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // parametersInfoLabel
            // 
            this.parametersInfoLabel.AutoSize = true;
            this.parametersInfoLabel.Location = new System.Drawing.Point(21, 75);
            this.parametersInfoLabel.Name = "parametersInfoLabel";
            this.parametersInfoLabel.Size = new System.Drawing.Size(0, 13);
            this.parametersInfoLabel.TabIndex = 0;
            // 
            // readParamsBtn
            // 
            this.readParamsBtn.Location = new System.Drawing.Point(24, 14);
            this.readParamsBtn.Name = "readParamsBtn";
            this.readParamsBtn.Size = new System.Drawing.Size(75, 35);
            this.readParamsBtn.TabIndex = 1;
            this.readParamsBtn.Text = "Прочитать";
            this.readParamsBtn.UseVisualStyleBackColor = true;
            this.readParamsBtn.Click += new System.EventHandler(this.readParamsBtn_Click);
            // 
            // writeParamsBtn
            // 
            this.writeParamsBtn.Location = new System.Drawing.Point(116, 14);
            this.writeParamsBtn.Name = "writeParamsBtn";
            this.writeParamsBtn.Size = new System.Drawing.Size(80, 35);
            this.writeParamsBtn.TabIndex = 4;
            this.writeParamsBtn.Text = "Записать";
            this.writeParamsBtn.UseVisualStyleBackColor = true;
            this.writeParamsBtn.Click += new System.EventHandler(this.writeParamsBtn_Click);
            // 
            // doCommandBtn
            // 
            this.doCommandBtn.Location = new System.Drawing.Point(219, 14);
            this.doCommandBtn.Name = "doCommandBtn";
            this.doCommandBtn.Size = new System.Drawing.Size(91, 35);
            this.doCommandBtn.TabIndex = 5;
            this.doCommandBtn.Text = "Выполнить команду";
            this.doCommandBtn.UseVisualStyleBackColor = true;
            this.doCommandBtn.Click += new System.EventHandler(this.doCommandBtn_Click);
            // 
            // Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.doCommandBtn);
            this.Controls.Add(this.writeParamsBtn);
            this.Controls.Add(this.readParamsBtn);
            this.Controls.Add(this.parametersInfoLabel);
            this.Name = "Control";
            this.Size = new System.Drawing.Size(459, 215);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
