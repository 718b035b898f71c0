/*
 * Edits one display page. Pane 0 of itemsPane is a fixed header holding text boxes for the page's
 * title and error strings, and each later pane k hosts the editor control of page.Items[k-1]. The
 * add, delete and up/down buttons change the page's item list through IDisplayPage first.
 * SyncItemsPaneWithPageItems then rebuilds the panes to match and expands the pane index it is
 * given. Every sync ends with CheckCountItems, which enables buttons for the current pane count,
 * while title and error edits are written straight into the page as they change.
 */
using MK32LCDConfigurator.Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using VIBlend.WinForms.Controls;
using MK32LCDConfigurator.ModifiedControls;

namespace MK32LCDConfigurator.Implementation.Page
{
    public partial class Hist4PageConfigControl : UserControl
    {
        /// <summary>
        /// Page being edited; each button handler changes it first and only then resyncs the panes.
        /// </summary>
        IDisplayPage page;
        /// <summary>
        /// Assigned to a page item as XmlConfig when a pane is first created for that item.
        /// </summary>
        XmlStructConfig config;
        public Hist4PageConfigControl(IDisplayPage page, XmlStructConfig config)
        {
            InitializeComponent();

            this.page = page;
            this.config = config;

            headerText.Text = page.TitleString.Message;
            errorText.Text = page.ErrorString.Message;

            // addNewItem_Click reads the item type from this Tag and ignores any type other than
            // ItemBar.
            addItemBar.Tag = ETypeItem.ItemBar;

            // Expands the last pane; with no items the sync only updates button states.
            SyncItemsPaneWithPageItems(page.Items.Count);

        }

        void AddItem(IDisplayPageItem pageItem) { }

        // Добавление нового элемента
        void addNewItem_Click(object sender, EventArgs e)
        {
            // выясняем тип элемента

            vButton button = (vButton)sender;
            if (button.Tag == null) return;

            ETypeItem typeItem = (ETypeItem)button.Tag;

            if (typeItem != ETypeItem.ItemBar) return;

            // Appends at position Count+1, so positions stay 1-based, and syncing with the new
            // count expands the newly added last pane.
            page.AddNewItem(typeItem, page.Items.Count + 1);
            SyncItemsPaneWithPageItems(page.Items.Count);

        }

        void deleteCurrentBtn_Click(object sender, EventArgs e)
        {
            // One pane means only the header is left, so there is no item to delete.
            if (itemsPane.Items.Count == 1) return;

            vNavPaneItem selectedItem = SelectedItemInPane();
            // The header pane carries no IDisplayPageItem tag, so an expanded header is ignored.
            if (selectedItem == null || !(selectedItem.Tag is IDisplayPageItem)) return;

            int indexSelectedItem = itemsPane.Items.IndexOf(selectedItem);

            page.RemoveItem((IDisplayPageItem)selectedItem.Tag);
            // Keeps the same pane index, which now shows the following item, but falls back one if
            // the last pane was removed: with 3 items, deleting pane 3 leaves 2 items and selects
            // pane 2.
            SyncItemsPaneWithPageItems(indexSelectedItem > page.Items.Count ? indexSelectedItem - 1 : indexSelectedItem);
        }

        vNavPaneItem SelectedItemInPane()
        {
            // Returns the first expanded pane, or null when none is expanded.
            foreach (vNavPaneItem item in itemsPane.Items)
                if (item.IsExpanded) return item;

            return null;
        }


        // Обработчики кнопок управления
        void currentUpBtn_Click(object sender, EventArgs e)
        {
            if (itemsPane.Items.Count == 1) return;

            vNavPaneItem item = SelectedItemInPane();
            if (item == null || !(item.Tag is IDisplayPageItem)) return;
            IDisplayPageItem pageItem = (IDisplayPageItem)item.Tag;

            ushort position = pageItem.Position;

            // Moving up wraps around: with 3 items, position 1 goes to 3 and position 3 goes to 2.
            if (pageItem.Position == 1)
                position = (ushort)page.Items.Count;
            else position--;

            page.InsertItem(new IDisplayPageItem[] { pageItem }, position);

            // The new position doubles as the pane index, since pane k shows page.Items[k-1].
            SyncItemsPaneWithPageItems(position);
        }

        void currentDownBtn_Click(object sender, EventArgs e)
        {
            if (itemsPane.Items.Count == 1) return;

            vNavPaneItem item = SelectedItemInPane();
            if (item == null || !(item.Tag is IDisplayPageItem)) return;
            IDisplayPageItem pageItem = (IDisplayPageItem)item.Tag;

            ushort position = pageItem.Position;

            // Moving down wraps the other way: the last position goes to 1, and any other position
            // grows by one.
            if (pageItem.Position == page.Items.Count)
                position = 1;
            else position++;

            page.InsertItem(new IDisplayPageItem[] { pageItem }, position);

            SyncItemsPaneWithPageItems(position);
        }

        // Добавление новых панелей
        void SyncItemsPaneWithPageItems(int selectedIndex)
        {

            // отключаем анимацию
            itemsPane.IsExpandCollapseAnimationEnabled = false;

            //вначале удаляем, если были удалены элементы
            if (page.Items.Count < itemsPane.Items.Count - 1)
            {
                // When items were removed, the target pane is expanded first, then surplus panes
                // are dropped from the end until there is one pane per item plus the header.
                itemsPane.SelectItem(selectedIndex);
                while (page.Items.Count < itemsPane.Items.Count - 1)
                {
                    itemsPane.Items.RemoveAt(itemsPane.Items.Count - 1);
                }
            }

            List<Control> ctrls = new List<Control>();

            // обработка добавленных элементов.
            for (int i = 0; i < page.Items.Count; i++)
            {


                // A pane already exists at i+1, so it is reused and only its tag, caption and
                // image are refreshed for the item now at index i.
                if (itemsPane.Items.Count > i + 1)
                {
                    itemsPane.Items[i + 1].Tag = page.Items[i];
                    // The caption shows the item's own Position, not the loop index.
                    itemsPane.Items[i + 1].HeaderText = String.Format("Столбец №{0}", page.Items[i].Position);
                    itemsPane.Items[i + 1].Image = page.Items[i].Logo;
                    ctrls.Add(page.Items[i].Control);

                    continue;
                }

                // добавляем новые панели
                vNavPaneItem newPane = new vNavPaneItem();
                newPane.Tag = page.Items[i];
                newPane.HeaderText = String.Format("Столбец №{0}", page.Items[i].Position);
                newPane.Image = page.Items[i].Logo;

                // Only items that get a freshly created pane receive the config here.
                page.Items[i].XmlConfig = config;

                newPane.HeaderHeight = 20;
                newPane.HeaderImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
                newPane.ItemPanel.AutoScroll = true;


                itemsPane.Items.Add(newPane);
                ctrls.Add(page.Items[i].Control);
            }

            if (ctrls.Count > 0)
            {
                // ctrls[k] belongs in pane k+1 because pane 0 is the header; the selected pane is
                // filled and expanded before the others.
                itemsPane.Items[selectedIndex].ItemPanel.Controls.Clear();
                itemsPane.Items[selectedIndex].ItemPanel.Controls.Add(ctrls[selectedIndex - 1]);
                itemsPane.SelectItem(selectedIndex);
            }

            for (int i = 0; i < ctrls.Count; i++)
            {
                // This control was already placed above.
                if (selectedIndex - 1 == i) continue;

                itemsPane.Items[i + 1].ItemPanel.Controls.Clear();
                itemsPane.Items[i + 1].ItemPanel.Controls.Add(ctrls[i]);

            }

            // включаем анимацию
            itemsPane.IsExpandCollapseAnimationEnabled = true;

            // проверяем на какую кнопку нажать более одного элемента при добавлени и т.п.
            CheckCountItems();

        }


        void CheckCountItems()
        {
            // Pane counts include the header, so delete needs at least one item pane and moving
            // needs at least two.
            bool status = itemsPane.Items.Count > 1;

            deleteCurrentBtn.Enabled = status;

            status = itemsPane.Items.Count > 2;
            currentDownBtn.Enabled = status;
            currentUpBtn.Enabled = status;

            // The header pane is counted here as well, so adding is disabled once the item count
            // plus one reaches MaxCountItems.
            status = itemsPane.Items.Count < page.MaxCountItems;
            addItemBar.Enabled = status;


        }

        void headerText_TextChanged(object sender, EventArgs e)
        {
            // Each change is copied into the page's title string at once.
            page.TitleString.Message = headerText.Text;
        }

        void errorText_TextChanged(object sender, EventArgs e)
        {
            page.ErrorString.Message = errorText.Text;
        }
        void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tBox = (TextBox)sender;

            // Caps typed text at 5 characters: once full, keys are swallowed except backspace
            // (char 8), and typing over a selection is still allowed because it replaces text.
            if (tBox.Text.Length >= 5 && e.KeyChar != 8 && tBox.SelectionLength <= 0)
                e.Handled = true;
        }
    }
}
