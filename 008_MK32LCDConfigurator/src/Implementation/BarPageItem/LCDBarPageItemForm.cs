/*
 * Edits one bar-page item. The constructor copies the item's address, data type, output format,
 * fault address and mask, column range and test points into the controls, and from then on each
 * control's change handler writes its new value straight back into the item. The
 * settingFoundedParamNow flag stops the address and type handlers from rebuilding Parameter while
 * values are loaded, or while a parameter picked in the search dialog is applied. Test points are
 * listed in reverse of the item's order; the add, delete and move handlers change the list and the
 * item together, then call CheckCountTestPoints to refresh the buttons and labels. Two extra
 * windows are used: a modal FindForm, created once and reused, and a top-most ErrorMaskEditor that
 * pictEdit opens and closes.
 */
using System;
using System.Windows.Forms;
using MK32LCDConfigurator.Model;
using VIBlend.WinForms.Controls;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.TransferLayer;
using Calvotro.ModuleConfigurator.ModuleProfiles.DataTypes;
using System.Drawing;

namespace MK32LCDConfigurator.Implementation.BarPageItem
{
    public partial class LCDBarPageItemForm : UserControl
    {
        #region -- Variables

        /// <summary>
        /// The item being edited; handlers write into it as soon as a value changes, with no
        /// separate apply step.
        /// </summary>
        private IDisplayBarPageItem barPageItem;
        private XmlStructConfig config;
        /// <summary>
        /// While true, typeData_SelectedIndexChanged and dataAddress_TextChanged skip SetParameter,
        /// so a parameter set from the search dialog is not replaced by the generic register
        /// SetParameter builds.
        /// </summary>
        private bool settingFoundedParamNow = false;
        private FindForm searchForm = null;   // форма поиска параметра для задания адреса параметра и статуса флага неисправности
        /// <summary>
        /// Field texts saved when fault checking is switched off and put back when it is switched
        /// on again; null until the first switch-off, in which case "00000" is used.
        /// </summary>
        private string tempErrorAddress = null;
        private string tempErrorMask = null; 
        /// <summary>
        /// Null until pictEdit is first clicked; after the editor is closed the reference stays
        /// set, so pictEdit_Click also checks IsDisposed.
        /// </summary>
        private ErrorMaskEditor errorMaskEditor = null;
               
        #endregion

        #region -- Constructors

        public LCDBarPageItemForm(IDisplayBarPageItem barPageItem, XmlStructConfig config)
        {
            // Must run first, because SetValuesOnForm writes to the controls it creates, and each
            // write raises the handlers wired there.
            InitializeComponent();
            this.config = config;
            this.barPageItem = barPageItem;
            LostFocus += new EventHandler(LCDBarPageItemForm_LostFocus); 
            SetValuesOnForm();
        }

        #endregion

        #region -- Methods

        private void SetValuesOnForm()
        {
            // Held false while the controls are filled, since each assignment below raises a
            // handler that writes the value back into the item; set true again at the end.
            barPageItem.IsUpdateChanges = false;
            settingFoundedParamNow = true;
            // The hex text is padded to five characters, so address 0x1A2 becomes "001A2".
            dataAddress.Text = barPageItem.MemoryAddress.ToString("X").PadLeft(5, '0');
            // The enum value is used directly as the combo index, so its order must match the
            // items "Float", "Int" (index 0 is Float, as SetParameter also assumes).
            typeData.SelectedIndex = (ushort)barPageItem.MemoryAddressType;
            settingFoundedParamNow = false;
            format.SelectedIndex = (ushort)barPageItem.OutputFormat; 
            string temp = barPageItem.ErrorAddress.ToString("X").PadLeft(5, '0');
            // An ErrorAddress of 0xFFFF formats as "0FFFF" and means fault checking is off;
            // checking the box raises errorMaskOff_CheckedChanged, which disables the fault
            // fields.
            if (temp == "0FFFF")
            {
                errorMaskOff.Checked = true;
            }
            else
            {
                errorMaskOff.Checked = false; 
                errorAddress.Text = temp;    
            }
            errorMask.Text = barPageItem.ErrorMask.ToString("X").PadLeft(5, '0');
            // HistRange must lie within the control's 0–1000 range, or NumericUpDown throws on
            // this assignment.
            columnRange.Value = (decimal)barPageItem.HistRange;
            testPointList.Items.Clear();
            // список всех создаваемых тест уставок
            foreach (IDisplayBarTestPoint testPoint in barPageItem.TestPoints)
            {
                ListItem li = new ListItem(); 
                li.Text = testPoint.Number.ToString();
                li.Tag = testPoint;
                // Each point is inserted at row 0, so the last point in TestPoints ends up at the
                // top of the list.
                testPointList.Items.Insert(li, 0);                
            }
            // установка первой тест уставки (обязательно делать после составления списка тест уставок)
            if (testPointList.Items.Count != 0)
                testPointList.SelectedIndex = 0; 
            barPageItem.IsUpdateChanges = true;
        }

        private void typeData_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type is stored even during loading; only the rebuilding of Parameter is skipped.
            barPageItem.MemoryAddressType = (EMemoryAddressType)typeData.SelectedIndex; 
            if (!settingFoundedParamNow)
                SetParameter();
        }

        private void format_SelectedIndexChanged(object sender, EventArgs e)
        {
            barPageItem.OutputFormat = (EOutputFormat)format.SelectedIndex;
        }

        private void dataAddress_TextChanged(object sender, EventArgs e)
        {
            // only a complete value is taken (under Mono, Text holds the prompt where nothing is typed yet)
            if (!dataAddress.MaskCompleted) return;
            ushort memoryAddress;
            // Substring(2) drops the "0x" mask prefix: "0x1A2F" parses as 0x1A2F = 6703. Text that
            // does not parse leaves the item unchanged.
            if (!ushort.TryParse(dataAddress.Text.Substring(2).Replace(' ', '0'), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out memoryAddress))
                return;
            barPageItem.MemoryAddress = memoryAddress;
            if (!settingFoundedParamNow)
                SetParameter(); 
        }

        private void SetParameter()
        {
            // Builds an unnamed read-only register parameter from the current address and type:
            // type 0 gives a 4-byte Float, any other gives a 2-byte Int16.
            barPageItem.Parameter = new XmlParameter(string.Empty, new PropertyRegister(
              barPageItem.MemoryAddress,
              (uint)((ushort)barPageItem.MemoryAddressType == 0 ? 4 : 2),
              ERegisterAccessMode.ReadOnly,
              0), new DataType((ushort)barPageItem.MemoryAddressType == 0 ? DataType.EBaseType.Float : DataType.EBaseType.Int16), (XmlFormatMeasure)null, (string)null); 
        }

        private void errorAddress_TextChanged(object sender, EventArgs e)
        {
            // only a complete value is taken (under Mono, Text holds the prompt where nothing is typed yet)
            if (!errorAddress.MaskCompleted) return;
            ushort errorAddressValue;
            if (!ushort.TryParse(errorAddress.Text.Substring(2).Replace(' ', '0'), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out errorAddressValue))
                return;
            // Parsed like dataAddress, but Parameter is not touched.
            barPageItem.ErrorAddress = errorAddressValue;
        }

        private void errorMask_TextChanged(object sender, EventArgs e)
        {
            // only a complete value is taken (under Mono, Text holds the prompt where nothing is typed yet)
            if (!errorMask.MaskCompleted) return;
            ushort errorMaskValue;
            if (!ushort.TryParse(errorMask.Text.Substring(2).Replace(' ', '0'), System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out errorMaskValue))
                return;
            barPageItem.ErrorMask = errorMaskValue;
            // Keeps an open bit editor in step with typed text; the editor's own changes come back
            // through errorMaskEditor_MaskChangedEvent, which rewrites this text.
            if (errorMaskEditor != null) errorMaskEditor.SetMask(barPageItem.ErrorMask); 
        }
        
        private void testPointList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that at most one test point panel is shown; with no selection (-1)
            // the panel stays empty.
            splitContainer.Panel2.Controls.Clear();
            if (testPointList.SelectedIndex == -1) return;
            IDisplayBarTestPoint displayBarTestPoint = (IDisplayBarTestPoint)testPointList.Items[testPointList.SelectedIndex].Tag;
            // A new config control is built on every selection change, bound to the point held in
            // the row's Tag.
            LCDBarTestPointConfigForm testPoitConfigForm = new LCDBarTestPointConfigForm(displayBarTestPoint, config);
            testPoitConfigForm.Dock = DockStyle.Fill;
            splitContainer.Panel2.Controls.Add(testPoitConfigForm);
        }

        private void columnRange_ValueChanged(object sender, EventArgs e)
        {
            // The decimal value is narrowed to float for the item.
            barPageItem.HistRange = (float)columnRange.Value;
        }

        #endregion

        #region -- Methods Controls event handler

        /// <summary>
        /// Добавление тестовой уставки
        /// </summary>
        private void addItemBar_Click(object sender, EventArgs e)
        {
            ListItem li = new ListItem();
            // The item creates the point; its row has no text until RenamePosition runs from
            // CheckCountTestPoints.
            IDisplayBarTestPoint item = barPageItem.NewTestPoint();
            li.Tag = (object)item;
            testPointList.Items.Insert(li, 0);
            // Selecting the new row raises testPointList_SelectedIndexChanged, which shows its
            // config panel.
            testPointList.SelectedItem = li;
            CheckCountTestPoints(); 
        }

        /// <summary>
        /// Удаление тестовой уставки
        /// </summary>
        private void deleteCurrentBtn_Click(object sender, EventArgs e)
        {
            // SelectedIndex is assumed valid whenever the list is not empty.
            if (testPointList.Items.Count == 0) return;
            ListItem li = testPointList.Items[testPointList.SelectedIndex];
            int index = testPointList.Items.IndexOf(li);
            barPageItem.RemoveTestPoint((IDisplayBarTestPoint)li.Tag);
            testPointList.Items.Remove(li);
            CheckCountTestPoints(); 
            // выводим другие точки 
            if (index > testPointList.Items.Count - 1)
                testPointList.SelectedIndex = index - 1;
            else
            {
                // The same index now holds the next point, so SelectedIndex may not change and
                // raise no event; the handler is called directly to rebuild the panel.
                testPointList.SelectedIndex = index;
                testPointList_SelectedIndexChanged(null, null); 
            }                
        }

        /// <summary>
        /// Переместить активный ээлемент вниз списка 
        /// </summary>
        private void currentDownBtn_Click(object sender, EventArgs e)
        {
            if (testPointList.Items.Count <= 1) return;
            ListItem li = testPointList.SelectedItem;
            // Moves one row down, wrapping from the bottom row to row 0.
            int index = testPointList.Items.IndexOf(li) + 1; 
            if (index > testPointList.Items.Count - 1) index = 0;
            // Rows are in reverse order, so row i maps to number CountTestPoints − i, read before
            // the removal. With 3 points, moving row 0 gives index 1 and number 2; moving row 2
            // wraps to index 0 and number 3.
            ushort number = (ushort)((int)barPageItem.CountTestPoints - index);
            IDisplayBarTestPoint item = (IDisplayBarTestPoint)li.Tag;
            barPageItem.RemoveTestPoint(item);
            testPointList.Items.Remove(li);
            barPageItem.InsertItem(item, number);
            testPointList.Items.Insert(li, index);
            CheckCountTestPoints(); 
            testPointList.SelectedIndex = index;
        }

        /// <summary>
        /// Переместить активный ээлемент вверх списка 
        /// </summary>
        private void currentUpBtn_Click(object sender, EventArgs e)
        {
            if (testPointList.Items.Count <= 1) return; 
            ListItem li = testPointList.SelectedItem;
            // Moves one row up, wrapping from row 0 to the bottom row; with 3 points, row 0 goes
            // to index 2 with number 3 − 2 = 1.
            int index = testPointList.Items.IndexOf(li) - 1;  
            if (index == -1) index = testPointList.Items.Count - 1;
            ushort number = (ushort)((int)barPageItem.CountTestPoints - index);
            IDisplayBarTestPoint item = (IDisplayBarTestPoint)li.Tag;
            // The point is taken out of both the list and the item before being inserted again at
            // the new place in each.
            testPointList.Items.Remove(li);
            barPageItem.RemoveTestPoint(item);
            barPageItem.InsertItem(item, number);
            testPointList.Items.Insert(li, index);
            CheckCountTestPoints(); 
            testPointList.SelectedIndex = index;
        }

        /// <summary>
        /// Функция проверяет состояния кнопок перемещения тестовых уставок, в зависимости от количества тестов
        /// Делается это для исключения возможных переполнения тестовых уставок, а так же для поддержания интерфейса в должном состоянии
        /// </summary>
        private void CheckCountTestPoints()
        {
            // удаление тестовых уставок
            bool enable = testPointList.Items.Count > 0;
            // Delete needs at least one row, moving needs two, and adding is allowed only below
            // MaxTestPoints.
            deleteCurrentBtn.Enabled = enable;

            // перемещение тестовых уставок
            enable = testPointList.Items.Count > 1;
            currentDownBtn.Enabled = enable;
            currentUpBtn.Enabled = enable;

            // добавление тестовой уставки
            enable = testPointList.Items.Count < barPageItem.MaxTestPoints;
            addTestPoint.Enabled = enable;

            // Runs after every add, delete and move, so row labels follow the point numbers the
            // item now holds.
            RenamePosition(); 
        }

        /// <summary>
        /// Функция устанавливает надписи в списке элементов бара в соответсвии с принципом сортировки: от нижней к верхней; по номеру
        /// </summary>
        private void RenamePosition()
        {
            // Each label is built from the point's own Number, not from its row, e.g. "№ 3".
            for (int i = testPointList.Items.Count - 1; i >= 0; i--)
            {
                IDisplayBarTestPoint item = (IDisplayBarTestPoint)testPointList.Items[i].Tag;
                testPointList.Items[i].Text = string.Format("№ {0}", item.Number); 
            }
        }
    
        //Обработчики на подведение курсора к элементам для перехода к форме FindForm
        private void searchLabel_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).BorderStyle = BorderStyle.FixedSingle;
        }
        /// <summary>
        /// Shared by both search icons; it removes the hover frame that searchLabel_MouseEnter
        /// adds.
        /// </summary>
        private void searchLabel_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// Открытие формы поиска параметра
        /// </summary>
        private void searchLabel_Click(object sender, EventArgs e)
        {
            // One handler serves both search icons; the label's Tag decides whether the fault
            // address or the data address is set.
            Label lbl = (Label)sender;

            // The dialog is created and placed only on the first click; later clicks on either
            // icon reuse it at that same position.
            if (searchForm == null)
            {
                searchForm = new FindForm(config);
                // установка формы в месте располежения кнопки
                int x = PointToScreen(lbl.Location).X - searchForm.Width / 2 + lbl.Width;
                int y = PointToScreen(lbl.Location).Y + lbl.Height - 1;
                if (x + searchForm.Width > Screen.PrimaryScreen.Bounds.Width)
                    x += Screen.PrimaryScreen.Bounds.Width - (x + searchForm.Width);
                if (x < 0) x = 0;
                if (y + searchForm.Height > Screen.PrimaryScreen.Bounds.Height)
                    y += Screen.PrimaryScreen.Bounds.Height - (y + searchForm.Height);
                if (y < 0) y = 0;
                searchForm.StartPosition = FormStartPosition.Manual;
                searchForm.Location = new Point(x, y);
            }
 
            // The dialog opens on the address currently shown in the field that belongs to the
            // clicked icon.
            searchForm.ReestablishStateByAddress((lbl.Tag == "maskAddress") ? errorAddress.Text : dataAddress.Text);
            // выполнение формы поиска  
            DialogResult dlgRes = searchForm.ShowDialog();
            // Nothing changes unless the user confirms with a parameter selected.
            if (dlgRes == DialogResult.OK && searchForm.CurrentParameter != null)
            {
                //если параметр выбран, то устанавливаем атрибуты класса
                settingFoundedParamNow = true;

                // записать в параметры адреса
                if (lbl.Tag == "maskAddress")
                {
                    // The register address is written as "X4", then padded; 0x12 gives "0012",
                    // then "00012". errorAddress_TextChanged then stores it.
                    errorAddress.Text = searchForm.CurrentParameter.UnderlyingRegister.Address.ToString("X4").PadLeft(5, '0');
                }
                else
                {
                    // The chosen parameter replaces the item's and its DigitItem's; the flag keeps
                    // dataAddress_TextChanged from overwriting it with SetParameter's generic
                    // register.
                    barPageItem.Parameter = searchForm.CurrentParameter;
                    barPageItem.DigitItem.Parameter = barPageItem.Parameter; 
                    dataAddress.Text = barPageItem.Parameter.UnderlyingRegister.Address.ToString("X4").PadLeft(5, '0');
                }

                settingFoundedParamNow = false;
            }
        }
        #endregion

        private void errorMaskOff_CheckedChanged(object sender, EventArgs e)
        {
            // The fault address, fault mask and their search icon are enabled only while the box
            // is unchecked.
            errorAddress.Enabled = !errorMaskOff.Checked;
            errorMask.Enabled = !errorMaskOff.Checked; 
            searchMaskAddress.Enabled = !errorMaskOff.Checked;
            if (errorMaskOff.Checked)
            {
                // запоминаем введенные ранее значения  
                tempErrorAddress = errorAddress.Text;
                // These texts pass through errorAddress_TextChanged and errorMask_TextChanged,
                // which store values in the item only when the mask is complete and the text
                // parses.
                errorAddress.Text = "FFFF";
                tempErrorMask = errorMask.Text;
                errorMask.Text = "00000"; 
            }
            else
            {
                // выводим запомненные ранее значения значения 
                errorAddress.Text = (tempErrorAddress != null) ? tempErrorAddress : "00000";
                // Before any switch-off has saved values, both fields fall back to "00000".
                errorMask.Text = (tempErrorMask != null) ? tempErrorMask : "00000";
            }
        }

        private void errorMask_MouseLeave(object sender, EventArgs e)
        {
            // Leaving downward, toward the editor placed just under the box, keeps it open. With
            // the box at y 130 and height 22 (bottom 152), a pointer at 150 gives 153 > 152, so
            // the editor stays open. Leaving any other way unsubscribes from the editor and closes
            // it.
            int y = PointToClient(Control.MousePosition).Y + 3;
            if (y > (errorMask.Location.Y + errorMask.Height)) return; 
            if (errorMaskEditor != null)
            {
                errorMaskEditor.MaskChangedEvent -= new EventHandler(errorMaskEditor_MaskChangedEvent);
                errorMaskEditor.Close();                             
            }            
        }   

        private void errorMaskEditor_MaskChangedEvent(object sender, EventArgs e)
        {
            // The mask from the editor is stored first and then shown as five-digit hex; the text
            // change runs errorMask_TextChanged again.
            barPageItem.ErrorMask = errorMaskEditor.GetMask();
            errorMask.Text = barPageItem.ErrorMask.ToString("X").PadLeft(5, '0');
        }

        private void LCDBarPageItemForm_LostFocus(object sender, EventArgs e)
        {
            // Closes any open mask editor when this control loses focus.
            if (errorMaskEditor != null) errorMaskEditor.Close(); 
        }

        private void pictEdit_MouseEnter(object sender, EventArgs e)
        {
            // Hover highlight for the mask-editor icon, removed again on MouseLeave.
            pictEdit.BackColor = Color.LightSteelBlue;
        }

        private void pictEdit_MouseLeave(object sender, EventArgs e)
        {
            pictEdit.BackColor = Color.Transparent; 
        }

        private void pictEdit_Click(object sender, EventArgs e)
        {
            // Toggles the editor: if it is open, unsubscribe and close it; otherwise create a new
            // one, since a closed modeless form is disposed.
            if (errorMaskEditor != null && errorMaskEditor.IsDisposed == false)
            {
                errorMaskEditor.MaskChangedEvent -= new EventHandler(errorMaskEditor_MaskChangedEvent);  
                errorMaskEditor.Close();
            }
            else
            {
                errorMaskEditor = new ErrorMaskEditor();
                errorMaskEditor.StartPosition = FormStartPosition.Manual;
                errorMaskEditor.SetMask(barPageItem.ErrorMask);
                // установка формы в месте располежения кнопки
                int x = PointToScreen(errorMask.Location).X;
                int y = PointToScreen(errorMask.Location).Y + errorMask.Height - 1;
                if (x + errorMaskEditor.Width > Screen.PrimaryScreen.Bounds.Width)
                    x += Screen.PrimaryScreen.Bounds.Width - (x + errorMaskEditor.Width);
                if (x < 0) x = 0;
                if (y + errorMaskEditor.Height > Screen.PrimaryScreen.Bounds.Height)
                    y += Screen.PrimaryScreen.Bounds.Height - (y + errorMaskEditor.Height);
                if (y < 0) y = 0;
                errorMaskEditor.Location = new Point(x, y);
                errorMaskEditor.MaskChangedEvent += new EventHandler(errorMaskEditor_MaskChangedEvent); 
                errorMaskEditor.TopMost = true; 
                // Shown modeless and top-most, so this control stays usable while bits are edited.
                errorMaskEditor.Show();
            }
        }   

    }
}
