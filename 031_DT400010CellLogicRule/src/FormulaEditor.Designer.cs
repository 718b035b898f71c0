namespace DT400_010_CellLogicRule
{
	partial class FormulaEditor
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.richTextBoxInput = new System.Windows.Forms.RichTextBox();
			this.errorMsgProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.errorMsgProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// richTextBoxInput
			// 
			this.richTextBoxInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.richTextBoxInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextBoxInput.DetectUrls = false;
			this.richTextBoxInput.EnableAutoDragDrop = true;
			this.richTextBoxInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.richTextBoxInput.Location = new System.Drawing.Point(1, 1);
			this.richTextBoxInput.Margin = new System.Windows.Forms.Padding(1);
			this.richTextBoxInput.Multiline = false;
			this.richTextBoxInput.Name = "richTextBoxInput";
			this.richTextBoxInput.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.richTextBoxInput.Size = new System.Drawing.Size(231, 23);
			this.richTextBoxInput.TabIndex = 0;
			this.richTextBoxInput.Text = "";
			this.richTextBoxInput.WordWrap = false;
			this.richTextBoxInput.TextChanged += new System.EventHandler(this.richTextBoxInput_TextChanged);
			// 
			// errorMsgProvider
			// 
			this.errorMsgProvider.ContainerControl = this;
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(233, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(17, 25);
			this.panel1.TabIndex = 1;
			// 
			// FormulaEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.richTextBoxInput);
			this.Name = "FormulaEditor";
			this.Size = new System.Drawing.Size(250, 25);
			this.Validated += new System.EventHandler(this.FormulaEditor_Validated);
			((System.ComponentModel.ISupportInitialize)(this.errorMsgProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.RichTextBox richTextBoxInput;
		private System.Windows.Forms.ErrorProvider errorMsgProvider;
		private System.Windows.Forms.Panel panel1;
	}
}
