/*
 * A user control that lets the user choose a folder through a folder dialog, shows the path in a
 * read-only text box, and publishes the chosen path through StrPath with a PropertyChanged
 * notification.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;

namespace Calvotro.ModuleConfigurator.XmlProfileProvider
{
	public class ControlXmlProvider : UserControl, INotifyPropertyChanged
	{
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPath;

		private IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlXmlProvider));
			this.btnBrowse = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// btnBrowse
			// 
			this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBrowse.Image = ((System.Drawing.Image)(resources.GetObject("btnBrowse.Image")));
			this.btnBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnBrowse.Location = new System.Drawing.Point(394, 14);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(74, 26);
			this.btnBrowse.TabIndex = 4;
			this.btnBrowse.Text = "Обзор...";
			this.btnBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.label1.Location = new System.Drawing.Point(11, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(84, 15);
			this.label1.TabIndex = 4;
			this.label1.Text = "Путь к папке:";
			// 
			// txtPath
			// 
			this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.txtPath.BackColor = System.Drawing.Color.White;
			this.txtPath.Location = new System.Drawing.Point(97, 17);
			this.txtPath.Name = "txtPath";
			this.txtPath.ReadOnly = true;
			this.txtPath.Size = new System.Drawing.Size(291, 20);
			this.txtPath.TabIndex = 6;
			// 
			// ControlXmlProvider
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txtPath);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnBrowse);
			this.Name = "ControlXmlProvider";
			this.Size = new System.Drawing.Size(471, 53);
			this.Load += new System.EventHandler(this.ControlXmlProvider_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		
		#endregion

		public event PropertyChangedEventHandler PropertyChanged;

		public ControlXmlProvider()
		{
			InitializeComponent();
		}

		private string strPath;

		public string StrPath
		{
			get { return strPath; }
			set
			{
				strPath = value;
				// Raised on every assignment, even when the new path equals the old one.
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs("StrPath"));
			}
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			 // This local dialog shadows the strPath field, which is updated only through the
			 // StrPath setter below.
			 var strPath = new FolderBrowserDialog();
			 strPath.Description = "Выбор папки конфигураций модулей";
			 strPath.ShowNewFolderButton = false;
			 strPath.RootFolder = Environment.SpecialFolder.Desktop;
			 if (strPath.ShowDialog() == DialogResult.OK)
			 {
				 txtPath.Text = strPath.SelectedPath;
				 StrPath = strPath.SelectedPath;
			 }
		}

		private void ControlXmlProvider_Load(object sender, EventArgs e)
		{
			// The relative folder is resolved against the process's current directory and only
			// displayed; StrPath stays null until a folder is browsed.
			DirectoryInfo dir = new DirectoryInfo("mlayouts\\");
			txtPath.Text = dir.FullName;
		}
	}
}
