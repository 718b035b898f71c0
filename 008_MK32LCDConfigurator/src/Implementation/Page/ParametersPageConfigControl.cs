/*
 * Edits one display page's title text, error text and list of items through a navigation pane
 * whose first entry is the fixed header panel and whose later entries are one per screen position.
 * Buttons add, delete and move items by calling the page, and every change ends with
 * SyncItemsPaneWithPageItems rebuilding the pane from page.Items. Two consecutive page items with
 * the same Position form one pane entry showing a combined digit-and-message form. The position
 * combo box both shows the expanded entry's position and, when the user changes it, moves that
 * entry; expandedChangedEventNow keeps these two directions apart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MK32LCDConfigurator.Model;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace MK32LCDConfigurator.Implementation.Page
{
    public partial class ParametersPageConfigControl : UserControl
    {
        /// <summary>
        /// Source of truth for items; pane entries hold its items in their Tag as
        /// IDisplayPageItem[] of length one or two.
        /// </summary>
        private IDisplayPage page;
        private XmlStructConfig config;
        /// <summary>
        /// True only while itemsPane_ExpandedChanged writes the combo box, so
        /// positionComboBox_SelectedIndexChanged does not treat that as a move request.
        /// </summary>
        private bool expandedChangedEventNow = false;

        public ParametersPageConfigControl(IDisplayPage page, XmlStructConfig config)
        {
            InitializeComponent();
            positionComboBox.SelectedIndex = 0;
            positionComboBox.Enabled = false;
            this.page = page;
            this.config = config;
            headerText.Text = page.TitleString.Message;
            errorText.Text = page.ErrorString.Message;
            addDigitBtn.Tag = ETypeItem.ItemDigit;
            addMessageBtn.Tag = ETypeItem.ItemMessage;
            addDigitAndMsgBtn.Tag = ETypeItem.ItemDigitAndMsg;
            // Passing the position count selects the last entry, because pane index n maps to the
            // n-th position entry.
            SyncItemsPaneWithPageItems(PositionsCount());
        }

        /// <summary>
        /// Counts pane entries: an item whose next neighbour has the same Position is merged with
        /// it. Example: positions 1,2,2,3 give 3.
        /// </summary>
        private int PositionsCount()
        {
            int posCount = 0;
            for (int i = 0; i < page.Items.Count; i++)
            {
                if (i + 1 < page.Items.Count && page.Items[i].Position == page.Items[i + 1].Position)
                    i++;
                posCount++;
            }
            return posCount;
        }

        private void SyncItemsPaneWithPageItems(int selectedIndex)
        {
            // Animation stays off while entries are removed, refilled and reselected, and is
            // turned back on at the end.
            itemsPane.IsExpandCollapseAnimationEnabled = false;
            int posCount = PositionsCount();
            // Index 0 is the header, so trailing pane entries beyond the position count are
            // removed; after a deletion this shrinks the pane by one or two.
            if (posCount < itemsPane.Items.Count - 1)
            {
                itemsPane.SelectItem(selectedIndex);
                while (posCount < itemsPane.Items.Count - 1)
                {
                    itemsPane.Items.RemoveAt(itemsPane.Items.Count - 1);
                }
            }
            List<Control> listControls = new List<Control>();
            for (int i = 0; i < page.Items.Count; i++)
            {
                string headerText = null;
                Image logo = null;
                IDisplayPageItem[] currentItems = null;
                Control control = null;
                if (i + 1 < page.Items.Count && page.Items[i].Position == page.Items[i + 1].Position)
                {
                    headerText = string.Format("Строка №{0}.  Числовое значение и текст", page.Items[i].Position);
                    logo = Properties.Resources.dnm;
                    // The pair is shown as one entry, and i is advanced past the second item of
                    // the pair.
                    currentItems = new[] { page.Items[i], page.Items[i + 1] };
                    var msgAndDigitItemForm = new LCDMsgAndDigitItemForm(currentItems[0].Control, currentItems[1].Control);
                    control = msgAndDigitItemForm;
                    control.Dock = DockStyle.Fill;
                    i++;
                    
                }
                else
                {
                    headerText = string.Format("  Строка №{0}.   {1}", page.Items[i].Position, page.Items[i].Name);
                    logo = page.Items[i].Logo;
                    currentItems = new[] { page.Items[i] };
                    control = page.Items[i].Control;
                }
                listControls.Add(control);
                // listIndex + 1 is the pane index, offset by one for the header entry.
                int listIndex = listControls.IndexOf(control);

                if (listIndex + 1 <= itemsPane.Items.Count - 1)
                {
                    itemsPane.Items[listIndex + 1].Tag = currentItems;
                    itemsPane.Items[listIndex + 1].HeaderText = headerText;
                    itemsPane.Items[listIndex + 1].Image = logo;
                }
                else
                {
                    var item = new VIBlend.WinForms.Controls.vNavPaneItem { Tag = currentItems, HeaderText = headerText, Image = logo };
                    // Config is assigned to page.Items[i], which for a pair is the second item
                    // because i was already advanced.
                    page.Items[i].XmlConfig = config;
                    item.ItemPanel.AutoScroll = true;
                    item.HeaderHeight = 20;
                    item.HeaderImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
                    itemsPane.Items.Add(item);
                }
            }

            // selectedIndex must be at least 1 here, since listControls[selectedIndex - 1] is
            // read. The selected entry is filled and selected before the other entries.
            if (listControls.Count != 0)
            {
                itemsPane.Items[selectedIndex].ItemPanel.Controls.Clear();
                itemsPane.Items[selectedIndex].ItemPanel.Controls.Add(listControls[selectedIndex - 1]);
                itemsPane.SelectItem(selectedIndex);
            }

            try
            {
                for (int i = 0; i < listControls.Count; i++)
                {
                    if (selectedIndex - 1 != i)
                    {
                        itemsPane.Items[i + 1].ItemPanel.Controls.Clear();
                        itemsPane.Items[i + 1].ItemPanel.Controls.Add(listControls[i]);
                    }
                }

            }
            catch { }
            itemsPane.IsExpandCollapseAnimationEnabled = true;
            CheckCountItems();
        }


        /// <summary>
        /// The add buttons carry their ETypeItem in Tag from the constructor. The combined kind
        /// adds a digit and a message at the same position, which PositionsCount then counts as one
        /// entry.
        /// </summary>
        private void addNewItem_Click(object sender, EventArgs e)
        {
            var button = (VIBlend.WinForms.Controls.vButton)sender;
            if (button.Tag != null)
            {
                int pos = NextFreePosition();
                switch ((ETypeItem)button.Tag)
                {
                    case ETypeItem.ItemDigit:
                        page.AddNewItem(ETypeItem.ItemDigit, pos);
                        break;
                    case ETypeItem.ItemMessage:
                        page.AddNewItem(ETypeItem.ItemMessage, pos);
                        break;
                    case ETypeItem.ItemDigitAndMsg:
                        page.AddNewItem(ETypeItem.ItemDigit, pos);
                        page.AddNewItem(ETypeItem.ItemMessage, pos);
                        break;
                    default:
                        break;
                }
                // The new position number is passed as the pane index to select.
                SyncItemsPaneWithPageItems(pos);
            }
        }

        /// <summary>
        /// Returns the lowest position from 1 to 14 that no item uses, or 1 when all fourteen are
        /// taken.
        /// </summary>
        private int NextFreePosition()
        {
            for (int i = 1; i <= 14; i++)
                if (!page.Items.Exists(x => x.Position == i))
                    return i;
            return 1;
        }

        

        private void deleteCurrentBtn_Click(object sender, EventArgs e)
        {
            var selectedItem = SelectedItemInPane();
            int index = itemsPane.Items.IndexOf(selectedItem);
            if (index == 0)
                return;
            IDisplayPageItem[] pageItem = selectedItem.Tag as IDisplayPageItem[];
            if (pageItem == null)
                return;
            for (int i = 0; i < pageItem.Length; i++)
                page.RemoveItem(pageItem[i]);
            // Count still includes the removed entry here. Example: with header plus three
            // entries, deleting index 3 gives 3 > 2, so index 2 is selected; deleting index 2
            // keeps 2, now the next entry.
            SyncItemsPaneWithPageItems(index > itemsPane.Items.Count - 2 ? index - 1 : index);
        }

        private VIBlend.WinForms.Controls.vNavPaneItem SelectedItemInPane()
        {
            foreach (var item in itemsPane.Items)
                if (item.IsExpanded)
                    return item;
            return null;
        }

        private void currentUpBtn_Click(object sender, EventArgs e)
        {
            if (itemsPane.Items.Count == 1)
                return;
            // Combo index 0 is "--" and indices 1 to 14 are positions, so moving up from 1 wraps
            // to 14. Changing SelectedIndex raises positionComboBox_SelectedIndexChanged, which
            // performs the move.
            if (0 == positionComboBox.SelectedIndex - 1)
                positionComboBox.SelectedIndex = positionComboBox.Items.Count - 1;
            else
                positionComboBox.SelectedIndex -= 1;
        }

        private void currentDownBtn_Click(object sender, EventArgs e)
        {
            if (itemsPane.Items.Count == 1)
                return;
            // Moving down from the last position wraps to index 1.
            if (positionComboBox.Items.Count - 1 < positionComboBox.SelectedIndex + 1)
                positionComboBox.SelectedIndex = 1;
            else
                positionComboBox.SelectedIndex += 1;
        }

        private void CheckCountItems()
        {
            // Delete, move and position controls need an expanded non-header entry; IndexOf gives
            // 0 for the header.
            bool isOk = itemsPane.Items.IndexOf(SelectedItemInPane()) > 0;
            deleteCurrentBtn.Enabled = isOk;
            currentDownBtn.Enabled = isOk;
            currentUpBtn.Enabled = isOk;
            positionComboBox.Enabled = isOk;
            // The pane count includes the header entry.
            isOk = itemsPane.Items.Count < page.MaxCountItems;
            addDigitBtn.Enabled = isOk;
            addMessageBtn.Enabled = isOk;
            addDigitAndMsgBtn.Enabled = isOk;
        }


        private void errorText_TextChanged(object sender, EventArgs e)
        {
            page.ErrorString.Message = errorText.Text;
        }

        private void headerText_TextChanged(object sender, EventArgs e)
        {
            page.TitleString.Message = headerText.Text;
        }

        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            var textBox = (TextBox)sender;
            // Blocks a typed character once the text is 5 or more long, unless it is backspace or
            // replaces a selection. Example: "ABCDE" rejects 'F'.
            if (textBox.Text.Length >= 5 && e.KeyChar != '\b' && textBox.SelectionLength <= 0)
                e.Handled = true;
        }

        private void positionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (expandedChangedEventNow)
                return;
            var selectedItem = SelectedItemInPane();
            if (itemsPane.Items.IndexOf(selectedItem) == 0)
                return;
            var selectedPageItem = selectedItem.Tag as IDisplayPageItem[];
            if (selectedPageItem == null)
                return;

            // Choosing "--" moves nothing and only reselects the expanded entry.
            if (positionComboBox.SelectedIndex == 0)
            {
                itemsPane.SelectItem(SelectedItemInPane());
            }
            else
            {
                ushort position = ushort.Parse(positionComboBox.SelectedItem.ToString());
                page.InsertItem(selectedPageItem, position);
                // Walks the items with the same pairing as PositionsCount to find the pane index
                // of the target position. Example: positions 1,2,2,3 and target 3 give index 3.
                int index = 0;
                for (int i = 0; i < page.Items.Count; i++)
                {
                    if (i + 1 < page.Items.Count && page.Items[i].Position == page.Items[i + 1].Position)
                        i++;
                    index++;
                    if (page.Items[i].Position == position)
                    {
                        break;
                    }
                }
                SyncItemsPaneWithPageItems(index);
            }
        }

        /// <summary>
        /// Shows the expanded entry's position in the combo box. Entries without a page-item array
        /// in Tag return before the buttons are updated.
        /// </summary>
        private void itemsPane_ExpandedChanged(object sender, VIBlend.WinForms.Controls.vNavItemEventArgs e)
        {
            int index = itemsPane.Items.IndexOf(e.Item);
            IDisplayPageItem[] selectedPageItem = e.Item.Tag as IDisplayPageItem[];
            if (selectedPageItem == null)
                return;
            // Set during the loop so the index change is not taken as a request to move the entry.
            expandedChangedEventNow = true;
            foreach (var item in positionComboBox.Items)
                if (item.ToString() == selectedPageItem[0].Position.ToString())
                    positionComboBox.SelectedIndex = positionComboBox.Items.IndexOf(item);
            expandedChangedEventNow = false;
            CheckCountItems();
        }

    }
}
