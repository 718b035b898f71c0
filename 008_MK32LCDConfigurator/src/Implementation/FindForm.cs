/*
 * A dialog that searches the parameter tree of an XmlStructConfig by a case-insensitive substring
 * of a parameter's name, tag or four-digit hex register address, and lists the matches. Every text
 * change re-runs the search. Enter, a double-click and Enter on the list all go through
 * okBtn.PerformClick, so CurrentParameter is only set in okBtn_Click. Escape goes through the
 * Cancel button. A caller passes the config, may call ReestablishStateByAddress to prefill the
 * search, shows the dialog, then reads CurrentParameter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace MK32LCDConfigurator.Implementation
{
    public partial class FindForm : Form
    {
        GraphicsPath border;
        Region region;
        XmlStructConfig config;
        public XmlParameter CurrentParameter { get; private set; }
        public FindForm(XmlStructConfig config)
        {          
            InitializeComponent();
            this.config = config;
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        /// <summary>
        /// Builds a closed path from four edges, each shortened by half the corner size, joined by
        /// quarter-ellipse arcs of roundSize. The arcs run from 270, 0, 90 and 180 degrees for the
        /// top-right, bottom-right, bottom-left and top-left corners.
        /// </summary>
        private GraphicsPath GetRoundedRectanglePath(RectangleF rect, SizeF roundSize)
        {
            GraphicsPath p = new GraphicsPath();
            p.AddLine(rect.Left + (roundSize.Width / 2), rect.Top,
            rect.Right - (roundSize.Width / 2), rect.Top);
            p.AddArc(rect.Right - roundSize.Width, rect.Top,
            roundSize.Width, roundSize.Height, 270, 90);
            p.AddLine(rect.Right, rect.Top + (roundSize.Height / 2),
            rect.Right, rect.Bottom - (roundSize.Height / 2));
            p.AddArc(rect.Right - roundSize.Width, rect.Bottom
            - roundSize.Height, roundSize.Width, roundSize.Height, 0, 90);
            p.AddLine(rect.Right - (roundSize.Width / 2), rect.Bottom,
            rect.Left + (roundSize.Width / 2), rect.Bottom);
            p.AddArc(rect.Left, rect.Bottom - roundSize.Height,
            roundSize.Width, roundSize.Height, 90, 90);
            p.AddLine(rect.Left, rect.Bottom - (roundSize.Height / 2),
            rect.Left, rect.Top + (roundSize.Height / 2));
            p.AddArc(rect.Left, rect.Top, roundSize.Width,
            roundSize.Height, 180, 90);
            p.CloseFigure();
            return p;
        }

        void FillSearchList()
        {
            listView.Items.Clear();
            // An empty query leaves the list empty instead of listing every parameter.
            if (this.searchText.Text == null || this.searchText.Text == "")
                return;
            List<XmlParameter> found = SearchParameters(this.searchText.Text);
            foreach (XmlParameter v in found)
            {
                // The address is shown as four uppercase hex digits, so 26 becomes "001A", the
                // same form SearchStart matches against.
                ListViewItem item = new ListViewItem(
                    new string[] { v.Name, v.Tag.ToString(), ((Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.IRegister)v.UnderlyingRegister).Address.ToString("X4") });
                // The parameter is stored on the row so okBtn_Click can read it back from the
                // selection.
                item.Tag = v;
                listView.Items.Add(item);
            }
        }

        List<XmlParameter> SearchParameters(string text)
        {
            List<XmlParameter> found = new List<XmlParameter>();
            SearchStart(config, found, text);
            return found;
        }

        /// <summary>
        /// Walks the tree depth-first, testing a struct's own parameters before recursing into its
        /// substructs. Results therefore come out in pre-order. Each parameter is tested once with
        /// a single OR, so it is added at most once even when several fields match.
        /// </summary>
        void SearchStart(XmlStructConfig config, List<XmlParameter> foundParameters, string text)
        {
            foreach (XmlParameter v in config.Parameters)
                if (v.Name.ToUpper().Contains(text.ToUpper()) || v.Tag.ToUpper().Contains(text.ToUpper()) ||
                    ((Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer.IRegister)v.UnderlyingRegister).Address.ToString("X4").ToUpper().Contains(text.ToUpper()))
                    foundParameters.Add(v);
            foreach (XmlStructConfig v in config.SubStructs)
                SearchStart(v, foundParameters, text);
        }

        private void searchText_TextChanged(object sender, EventArgs e)
        {
            FillSearchList();
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // okBtn's DialogResult is OK, so the dialog closes with OK even when nothing is
            // selected. Callers must check CurrentParameter for null.
            if (listView.SelectedItems.Count <= 0)
                this.CurrentParameter = null;
            else
                this.CurrentParameter = (XmlParameter)listView.SelectedItems[0].Tag;             
        }

        private void listViewResultOfSearch_DoubleClick(object sender, EventArgs e)
        {
            this.okBtn.PerformClick();
        }

        /// <summary>
        /// Return is caught before any control handles it, so pressing Enter in the search box
        /// commits the selected row. Returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                this.okBtn.PerformClick();
                return true;
            }
            else
                return base.ProcessDialogKey(keyData);
        }

        private void listViewResultOfSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.okBtn.PerformClick();
        }

        private void FindForm_Load(object sender, EventArgs e)
        {
            this.searchText.Select();
        }

        private void searchText_KeyDown(object sender, KeyEventArgs e)
        {
            // The down arrow moves focus from the search box into the results and focuses the
            // first row, so keyboard selection can continue there.
            if (e.KeyCode == Keys.Down)
            {
                listView.Select();
                listView.Focus();
                if (listView.Items.Count > 0)
                    listView.FocusedItem = listView.Items[0];
            }
        }

        private void FindForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnCancel.PerformClick();
        }

        public void ReestablishStateByAddress(string address)
        {
            // Only six-character addresses are used. Characters 2 to 5 form the search key, so
            // "AB001A" searches for "001A". Other lengths do nothing.
            if (address.Length == 6)
            {
                List<XmlParameter> found = SearchParameters(address.Substring(2, 4));
                if (found.Count > 0)
                {
                    // Setting the text fires TextChanged, which refills the list by that name. The
                    // first match in tree order is used, and it may have matched on its name or
                    // tag rather than its address.
                    this.searchText.Text = found[0].Name;

                }
            }
        }
    }
}
