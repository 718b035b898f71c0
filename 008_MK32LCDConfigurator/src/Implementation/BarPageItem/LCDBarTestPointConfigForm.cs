/*
 * Edits one bar test point: the masked box, type list and format list show the point's memory
 * address, data type and output format, and each change is written straight back into the
 * IDisplayBarTestPoint. Address or type changes also rebuild the point's XmlParameter from those
 * two values, unless the address came from a parameter picked in the search popup, which is then
 * kept as chosen. The settingFoundedParamNow flag separates code-driven control updates from user
 * edits, and SetValuesOnForm runs only after InitializeComponent has created the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MK32LCDConfigurator.Model;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;
using System.Globalization;

namespace MK32LCDConfigurator.Implementation.BarPageItem
{
    public 	class LCDBarTestPointConfigForm : UserControl
    {
        IDisplayBarTestPoint testPoint;
		XmlStructConfig config = null;
		/// <summary>
		/// Created on the first click of the search label and reused afterwards, so its screen
		/// position is computed only once.
		/// </summary>
		FindForm searchForm; 
		/// <summary>
		/// True while code, not the user, fills the controls; the change handlers then still update
		/// the test point but leave its Parameter alone.
		/// </summary>
		bool settingFoundedParamNow = false;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox format;
        private System.Windows.Forms.ComboBox typeData;
        private System.Windows.Forms.Label searchLabel;
        private System.Windows.Forms.MaskedTextBox dataAddress;
        private System.ComponentModel.IContainer components = null;

        public LCDBarTestPointConfigForm(IDisplayBarTestPoint testPoint, XmlStructConfig config)
        {
            InitializeComponent();
            this.testPoint = testPoint;
			this.config = config;
			searchForm = null;
            SetValuesOnForm();
        }

        /// <summary>
        /// Copies the test point into the controls. Each assignment fires the matching change
        /// handler, which writes the same value back into testPoint; the flag stops those handlers
        /// from replacing a Parameter that came with the test point, and IsUpdateChanges stays
        /// false for the whole fill.
        /// </summary>
        void SetValuesOnForm()
        {
            testPoint.IsUpdateChanges = false;
            settingFoundedParamNow = true;
            // The address is shown as uppercase hex padded on the left to five characters, e.g.
            // 0x1A3 gives "1A3" and then "001A3".
            dataAddress.Text = testPoint.MemoryAddress.ToString("X").PadLeft(5, '0');
            // Enum values serve as list indices, so Float (0) selects "Float" and UInt (1) selects
            // "Int"; a value past the last item makes SelectedIndex throw
            // ArgumentOutOfRangeException.
            typeData.SelectedIndex = (int)testPoint.MemoryAddressType;
            format.SelectedIndex = (int)testPoint.OutputFormat;
            settingFoundedParamNow = false;
            testPoint.IsUpdateChanges = true;
        }

        private void dataAddress_TextChanged(object sender, EventArgs e)
        {
            // only a complete value is taken (under Mono, Text holds the prompt where nothing is typed yet)
            if (!dataAddress.MaskCompleted) return;
            ushort address;
            // Substring(2) drops the literal "0x" of the mask, and unfilled positions shown as
            // spaces become zeros before the hex parse, e.g. "0x01A3" yields 0x01A3 = 419; text
            // that still fails to parse leaves the test point unchanged.
            if (!ushort.TryParse(dataAddress.Text.Substring(2).Replace(' ', '0'), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out address))
                return;
            // The address is stored even during a code-driven update; only the parameter rebuild
            // is skipped.
            testPoint.MemoryAddress = address;
			if (settingFoundedParamNow == false)
				SetParameter();
        }


		/// <summary>
		/// Builds an unnamed read-only parameter at the current address: size 4 with a Float data
		/// type when the memory type is Float, otherwise size 2 with UInt16. It replaces whatever
		/// Parameter the test point had, including one picked through search.
		/// </summary>
		private void SetParameter()
		{
			testPoint.Parameter = new XmlParameter(string.Empty,
				new PropertyRegister(testPoint.MemoryAddress, (uint)(testPoint.MemoryAddressType == EMemoryAddressType.Float ?
					4 : 2), ERegisterAccessMode.ReadOnly, 0), new DataType(testPoint.MemoryAddressType == EMemoryAddressType.Float ?
					DataType.EBaseType.Float : DataType.EBaseType.UInt16), null, null);
		}

        /// <summary>
        /// The index is cast straight to the enum, so the item order in typeData must follow
        /// EMemoryAddressType.
        /// </summary>
        private void typeData_SelectedIndexChanged(object sender, EventArgs e)
        {
            testPoint.MemoryAddressType = (EMemoryAddressType)typeData.SelectedIndex;
            if (settingFoundedParamNow == false)
                SetParameter();
        }

        /// <summary>
        /// The format changes only the test point's OutputFormat, never its Parameter.
        /// </summary>
        private void format_SelectedIndexChanged(object sender, EventArgs e)
        {
            testPoint.OutputFormat = (EOutputFormat)format.SelectedIndex;
        }

		private void searchLabel_MouseEnter(object sender, EventArgs e)
		{
			searchLabel.BorderStyle = BorderStyle.FixedSingle;
		}

		private void searchLabel_MouseLeave(object sender, EventArgs e)
		{
			searchLabel.BorderStyle = BorderStyle.None;
		}

		private void searchLabel_Click(object sender, EventArgs e)
		{
			if (searchForm == null)
			{
				searchForm = new FindForm(config);
				// Centres the popup horizontally on the label's right edge and puts its top one
				// pixel above the label's bottom, in screen coordinates.
				int right = PointToScreen(searchLabel.Location).X - searchForm.Width / 2 + searchLabel.Width;
				int top = PointToScreen(searchLabel.Location).Y + searchLabel.Height - 1;
				// Clamps to the primary screen: an overflow on the right or bottom shifts the
				// popup back by that overflow, e.g. screen width 1920, popup width 300 and right
				// 1800 give 1620; negative values are then raised to 0.
				if (right + searchForm.Width > Screen.PrimaryScreen.Bounds.Width)
					right += Screen.PrimaryScreen.Bounds.Width - (right + searchForm.Width);
				if (right < 0) right = 0;
				if (top + searchForm.Height > Screen.PrimaryScreen.Bounds.Height)
					top += Screen.PrimaryScreen.Bounds.Height - (top + searchForm.Height);
				if (top < 0) top = 0;
				searchForm.StartPosition = FormStartPosition.Manual;
				searchForm.Location = new Point(right, top);
			}
			// Before each showing, the popup gets the address text, including its "0x" prefix.
			searchForm.ReestablishStateByAddress(dataAddress.Text);
			DialogResult dr = searchForm.ShowDialog();
			if (dr == DialogResult.OK)
			{
				if (searchForm.CurrentParameter != null)
				{
					// The flag lets the TextChanged handler store the new address without
					// overwriting the chosen parameter with a rebuilt one.
					settingFoundedParamNow = true;
					testPoint.Parameter = searchForm.CurrentParameter;
					// X4 gives at least four hex digits and PadLeft adds one more in front, the
					// same five-character form SetValuesOnForm produces.
					dataAddress.Text = (testPoint.Parameter.UnderlyingRegister as IRegister).Address.ToString("X4").PadLeft(5, '0');
					settingFoundedParamNow = false;
				}
			}
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item order in typeData and format must match EMemoryAddressType and EOutputFormat,
        /// because the handlers cast SelectedIndex directly to those enums; the format entries run
        /// from no decimals to three.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LCDBarTestPointConfigForm));
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.format = new System.Windows.Forms.ComboBox();
            this.typeData = new System.Windows.Forms.ComboBox();
            this.searchLabel = new System.Windows.Forms.Label();
            this.dataAddress = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Адрес параметра";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(2, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 26);
            this.label3.TabIndex = 30;
            this.label3.Text = "Формат вывода \r\nпараметра";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "Тип параметра";
            // 
            // format
            // 
            this.format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.format.FormattingEnabled = true;
            this.format.Items.AddRange(new object[] {
            "####",
            "###.#",
            "##.##",
            "#.###"});
            this.format.Location = new System.Drawing.Point(97, 71);
            this.format.Name = "format";
            this.format.Size = new System.Drawing.Size(63, 21);
            this.format.TabIndex = 28;
            this.format.SelectedIndexChanged += new System.EventHandler(this.format_SelectedIndexChanged);
            // 
            // typeData
            // 
            this.typeData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.typeData.FormattingEnabled = true;
            this.typeData.Items.AddRange(new object[] {
            "Float",
            "Int"});
            this.typeData.Location = new System.Drawing.Point(97, 39);
            this.typeData.Name = "typeData";
            this.typeData.Size = new System.Drawing.Size(63, 21);
            this.typeData.TabIndex = 27;
            this.typeData.SelectedIndexChanged += new System.EventHandler(this.typeData_SelectedIndexChanged);
            // 
            // searchLabel
            // 
            this.searchLabel.Image = ((System.Drawing.Image)(resources.GetObject("searchLabel.Image")));
            this.searchLabel.Location = new System.Drawing.Point(142, 9);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(18, 22);
            this.searchLabel.TabIndex = 31;
            this.searchLabel.Click += new System.EventHandler(this.searchLabel_Click);
            this.searchLabel.MouseEnter += new System.EventHandler(this.searchLabel_MouseEnter);
            this.searchLabel.MouseLeave += new System.EventHandler(this.searchLabel_MouseLeave);
            // 
            // dataAddress
            // 
            this.dataAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dataAddress.Location = new System.Drawing.Point(97, 11);
            this.dataAddress.Mask = "\\0xAAAA";
            this.dataAddress.Name = "dataAddress";
            this.dataAddress.Size = new System.Drawing.Size(44, 20);
            this.dataAddress.TabIndex = 32;
            this.dataAddress.TextChanged += new System.EventHandler(this.dataAddress_TextChanged);
            // 
            // LCDBarTestPointConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataAddress);
            this.Controls.Add(this.searchLabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.format);
            this.Controls.Add(this.typeData);
            this.Controls.Add(this.label1);
            this.Name = "LCDBarTestPointConfigForm";
            this.Size = new System.Drawing.Size(160, 103);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
