/*
 * Edits a module's logic-buffer settings by binding each XmlParameter to a combo box, picture box
 * or check box that is found by name. SetSupervisor must run first. It stores the supervisor that
 * later calls query, adapts the layout and output count to the MK20 or MK30 model, and fills the
 * group combo boxes. SetData then keys the parameters by the last two parts of their tags and maps
 * controls to them. SetValues, also reached through UpdateAll, copies parameter values into the
 * controls, and control_changed writes user edits back. Both paths end in MarkChanged, which
 * highlights controls whose parameter reports a change, while _setValuesNow keeps control_changed
 * from reacting to SetValues' own updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MK20MK30LogicBuffersConfig.Properties;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace MK20MK30LogicBuffersConfig
{
    public partial class MK20MK30LogicBuffersConfigForm : UserControl, IConfigEditor
    {
        private enum ETypeOfModule { MK20, MK30 }

        private IContainer components = null;        

        /// <summary>
        /// One RGB triple per combo box item: index 0 pairs with the "--" entry and indexes 1 to 32
        /// with the group numbers, so the 33 entries match the 33 items that FillComboBoxes adds.
        /// SetColor indexes this list directly by SelectedIndex.
        /// </summary>
        List<byte[]> colorsList = new List<byte[]>() {
            new byte[] {  255, 255, 255 }, 
            new byte[] {  255, 255,   0 },
            new byte[] {  255, 222,   0 },
            new byte[] {  170, 214,   0 },
            new byte[] {  255, 177,   0 },
            new byte[] {  186, 239,   0 },
            new byte[] {  186, 255, 167 },
            new byte[] {  214, 213, 167 },
            new byte[] {  214, 213, 252 },
            new byte[] {  214, 255, 252 },
            new byte[] {  214, 180, 252 },
            new byte[] {  255, 159, 252 },
            new byte[] {  138, 255, 252 },
            new byte[] {  255, 211, 177 },
            new byte[] {  255, 163, 148 },
            new byte[] {  255, 128, 182 },
            new byte[] {    0, 239, 255 },
            new byte[] {  188, 221, 244 },
            new byte[] {  253, 141, 140 },
            new byte[] {  243, 228, 140 },
            new byte[] {  243, 255, 140 },
            new byte[] {  134, 255, 140 },
            new byte[] {  134, 255, 225 },
            new byte[] {  166, 204, 255 },
            new byte[] {  232, 239,  59 },
            new byte[] {  136, 255,  59 },
            new byte[] {  219, 202, 141 },
            new byte[] {  184, 218, 158 },
            new byte[] {  255, 160, 255 },
            new byte[] {  255, 241, 251 },
            new byte[] {  189, 207, 208 },
            new byte[] {  199, 188,   0 },
            new byte[] {  232, 236, 203 }};
        /// <summary>
        /// Held true while SetValues runs, so control_changed ignores the change events raised by
        /// its programmatic updates instead of writing them back to the parameters.
        /// </summary>
        bool _setValuesNow = false; // Выставление значений сейчас

        public MK20MK30LogicBuffersConfigForm()
        {
            InitializeComponent();

            // Both maps start empty; SetData fills them, and every later lookup by key or by
            // control depends on that.
            _parameters = new SortedDictionary<string, XmlParameter>();
            _paramAndControl = new Dictionary<Control, XmlParameter>();
        }

        public void SetSupervisor(ModuleSupervisor supervisor)
        {
            // Stored first because SetData and SetValues call IsConnected on it, so this method
            // has to run before SetData.
            _supervisor = supervisor; 
            // MK20 gets 11 outputs plus its relabelled, reduced layout; MK30 gets 12 outputs; any
            // other model leaves _outputsCount and the layout unchanged.
            switch (_supervisor.Profile.Model)
            {
                case "MK20":
                    SetMK20Differences();
                    break;
                case "MK30":
                    _outputsCount = 12;
                    break;
                default:
                    break;
            }
            // Runs after the MK20 changes and walks the whole control tree, including GroupBox and
            // Panel children.
            FillComboBoxes(Controls);
        }

        public void Reset()
        {
        }

        public void SetData(List<XmlParameter> parameters, List<XmlCommand> commands)
        {
            if (_parameters.Count != parameters.Count)      // EditorHost много вешает события пока форма грузится, что делает данный код ненужным, т.к. при рестарте программы загружает набор параметров опять
            {
                _parameters.Clear();

                // Отслеживание параметров
                // Добавим все параметры в словарь для того, чтобы было удобнее обращаться к ним
                foreach (XmlParameter parameter in parameters)
                {
                    // The key is the tag's last two dot-separated parts, so a tag
                    // "A.Channel_2.war5" is stored as "Channel_2.war5". A tag without a dot makes
                    // the index negative and throws, and two tags with the same last two parts
                    // make Add throw.
                    string[] splitted = parameter.Tag.Split('.');
                    string key = splitted[splitted.Length - 2] + "." + splitted[splitted.Length - 1];
                    _parameters.Add(key, parameter);
                }

                _paramAndControl.Clear();
                // Four channels with 13 rows each and four bindings per row (warning, alarm and
                // two group selectors), 208 in all. For i = 2, j = 5 the control ch2_war_5 is
                // bound to Channel_2.war5. Find(...)[0] throws if a control is absent and the
                // dictionary indexer throws if a key is absent, so designer names and tags must
                // match exactly.
                for (int i = 1; i <= 4; i++)
                {
                    for (int j = 1; j <= 13; j++)
                    {
                        Control temp_control = Controls.Find(string.Format("ch{0}_war_{1}", i, j), true)[0];
                        XmlParameter associated_parameter = _parameters[string.Format("Channel_{0}.war{1}", i, j)];
                        _paramAndControl.Add(temp_control, associated_parameter);
                        temp_control = Controls.Find(string.Format("ch{0}_alarm_{1}", i, j), true)[0];
                        associated_parameter = _parameters[string.Format("Channel_{0}.alarm{1}", i, j)];
                        _paramAndControl.Add(temp_control, associated_parameter);
                        temp_control = Controls.Find(string.Format("ch{0}_group{1}_1", i, j), true)[0];
                        associated_parameter = _parameters[string.Format("Channel_{0}.group{1}_1", i, j)];
                        _paramAndControl.Add(temp_control, associated_parameter);
                        temp_control = Controls.Find(string.Format("ch{0}_group{1}_2", i, j), true)[0];
                        associated_parameter = _parameters[string.Format("Channel_{0}.group{1}_2", i, j)];
                        _paramAndControl.Add(temp_control, associated_parameter);
                    }
                }

                // System buffers 18 to 32 are 15 rows with the same four bindings, keyed under
                // buffers_system.
                for (int i = 18; i <= 32; ++i)
                {
                    Control temp_control = Controls.Find(string.Format("war_{0}", i), true)[0];
                    XmlParameter associated_parameter = _parameters[string.Format("buffers_system.war{0}", i)];
                    _paramAndControl.Add(temp_control, associated_parameter);
                    temp_control = Controls.Find(string.Format("alarm_{0}", i), true)[0];
                    associated_parameter = _parameters[string.Format("buffers_system.alarm{0}", i)];
                    _paramAndControl.Add(temp_control, associated_parameter);
                    temp_control = Controls.Find(string.Format("group{0}_1", i), true)[0];
                    associated_parameter = _parameters[string.Format("buffers_system.group{0}_1", i)];
                    _paramAndControl.Add(temp_control, associated_parameter);
                    temp_control = Controls.Find(string.Format("group{0}_2", i), true)[0];
                    associated_parameter = _parameters[string.Format("buffers_system.group{0}_2", i)];
                    _paramAndControl.Add(temp_control, associated_parameter);
                }

                // Each output has six inversion/group pairs; the bound is the output count set in
                // SetSupervisor, so outputs beyond it need neither controls nor parameters.
                for (int i = 1; i <= _outputsCount; ++i)
                {
                    for (int j = 1; j <= 6; ++j)
                    {
                        Control temp_control = Controls.Find(string.Format("out{0}_inversion{1}", i, j), true)[0];
                        XmlParameter associated_parameter = _parameters[string.Format("Out_{0}.Inversion_{1}", i, j)];
                        _paramAndControl.Add(temp_control, associated_parameter);
                        temp_control = Controls.Find(string.Format("out{0}_group{1}", i, j), true)[0];
                        associated_parameter = _parameters[string.Format("Out_{0}.Group_{1}", i, j)];
                        _paramAndControl.Add(temp_control, associated_parameter);
                    }
                }
            }
            // Offline the values are shown at once; when connected they wait for UpdateAll.
            if (!_supervisor.IsConnected()) SetValues();
        }

        public void UpdateParameter(string nTag)
        {
        }

        /// <summary>
        /// Re-reads every bound parameter into its control, which is how values reach the controls
        /// while connected.
        /// </summary>
        public void UpdateAll()
        {
            SetValues();
        }

        /// <summary>
        /// Recurses into GroupBox and Panel children and gives each empty combo box "--" at index 0
        /// followed by "1" to "32", so SelectedIndex equals the chosen group number. Finding a
        /// combo box that already has items returns from the current level only: its remaining
        /// siblings are skipped, while the calling level continues with its own.
        /// </summary>
        void FillComboBoxes(Control.ControlCollection controls)
        {
            for (int i = 0; i < controls.Count; i++)
            {
                if (controls[i] is ComboBox)
                {
                    ComboBox temp_comboBox = (ComboBox)controls[i];
                    if (temp_comboBox.Items.Count > 0) return;      // чтоб не делать двойной лейаут комбобоксов после перехода самлп - конфигуратор MK20.MK20
                    temp_comboBox.Items.Add("--");
                    temp_comboBox.BeginUpdate();
                    for (int j = 1; j <= 32; j++)
                    {
                        temp_comboBox.Items.Add(j.ToString());
                    }
                    temp_comboBox.EndUpdate();
                }
                if (controls[i] is GroupBox || controls[i] is Panel)
                {
                    FillComboBoxes(controls[i].Controls);
                }
            }
        }

        /// <summary>
        /// Adapts the MK30 layout to MK20: 11 outputs, new label texts, the twelfth row of each
        /// channel hidden, buffers 30 and 31 enabled and out_12 hidden. The hidden rows are still
        /// bound by SetData, so their parameters must still exist.
        /// </summary>
        void SetMK20Differences()
        {
            _outputsCount = 11;
            jump_label_1.Text = "Уровень виброперем. выше 1-й уст. (xS1)";
            jump_label_2.Text = "Уровень виброперем. выше 2-й уст. (xS2)";
            jump_label_3.Text = "Уровень виброперем. выше 3-й уст. (xS3)";
            xSL_label.Text = "Уровень НЧ виброперем. выше уст. (xSL)";
            xSJ_label.Text = "Скачок виброперем. (xSJ)";
            // Each relabelled label is moved so its right edge lines up with the right edge of
            // label_right_location. With that label at X 10 and width 200 the edge is 210, and a
            // label 150 wide moves to X 60.
            int right_location = label_right_location.Location.X + label_right_location.Size.Width;
            jump_label_1.Location = new Point(right_location - jump_label_1.Size.Width, jump_label_1.Location.Y);
            jump_label_2.Location = new Point(right_location - jump_label_2.Size.Width, jump_label_2.Location.Y);
            jump_label_3.Location = new Point(right_location - jump_label_3.Size.Width, jump_label_3.Location.Y);
            xSL_label.Location = new Point(right_location - xSL_label.Size.Width, xSL_label.Location.Y);
            xSJ_label.Location = new Point(right_location - xSJ_label.Size.Width, xSJ_label.Location.Y);
            xVeS_label.Visible = false;
            for (int i = 1; i <= 4; ++i)
            {
                Controls.Find(string.Format("ch{0}_war_12", i), true)[0].Visible = false;
                Controls.Find(string.Format("ch{0}_alarm_12", i), true)[0].Visible = false;
                Controls.Find(string.Format("ch{0}_group12_1", i), true)[0].Visible = false;
                Controls.Find(string.Format("ch{0}_group12_2", i), true)[0].Visible = false;
                // Unlike Find, this indexer looks only at the form's direct children, so each
                // gbox_Channel_ group must sit directly on the form.
                Controls[string.Format("gbox_Channel_{0}", i)].Size = new Size(147, 386);
            }
            panel1.Location = new Point(3, 389);
            Bst_label.Enabled = Bus_label.Enabled = true;
            for (int i = 30; i <= 31; ++i)
            {
                Controls.Find(string.Format("war_{0}", i), true)[0].Enabled = true;
                Controls.Find(string.Format("alarm_{0}", i), true)[0].Enabled = true;
                Controls.Find(string.Format("group{0}_1", i), true)[0].Enabled = true;
                Controls.Find(string.Format("group{0}_2", i), true)[0].Enabled = true;
            }

            out_12.Visible = false;
        }

        /// <summary>
        /// Copies every bound parameter into its control, recomputes the parameter's changed flag
        /// when connected, then refreshes the highlight.
        /// </summary>
        void SetValues()
        {
            _setValuesNow = true;
            try
            {
                foreach (Control control in _paramAndControl.Keys)
                {
                    XmlParameter parameter = _paramAndControl[control];
                    if (!_supervisor.IsConnected() && parameter.Value == null) parameter.ValueWithoutChange = 0;
                    if (control is ComboBox)
                    {
                        ComboBox temp_comboBox = (ComboBox)control;
                        // A value above the last item index clears the selection: with 33 items, 0
                        // to 32 are shown and 33 leaves the box blank. A value that
                        // Convert.ToUInt16 cannot take, such as a negative one, throws and ends
                        // the whole loop through the catch below.
                        if (parameter.Value == null || Convert.ToUInt16(parameter.Value) > temp_comboBox.Items.Count - 1)
                        {
                            temp_comboBox.SelectedIndex = -1;
                        }
                        else
                        {
                            temp_comboBox.SelectedIndex = Convert.ToInt32(parameter.Value);
                        }
                        SetColor(temp_comboBox);
                    }
                    if (control is PictureBox)
                    {
                        PictureBox temp_pictureBox = (PictureBox)control;
                        if (parameter.Value == null || Convert.ToUInt16(parameter.Value) == 0)
                        {
                            // Image.Tag records the on/off state that control_changed reads to
                            // toggle the picture box; the lit image is chosen by the control's own
                            // Tag, Orange, Red or Green.
                            temp_pictureBox.Image = Resources.grey;
                            temp_pictureBox.Image.Tag = false;
                        }
                        else
                        {
                            if (temp_pictureBox.Tag == "Orange") temp_pictureBox.Image = Resources.orange;
                            if (temp_pictureBox.Tag == "Red") temp_pictureBox.Image = Resources.red;
                            if (temp_pictureBox.Tag == "Green") temp_pictureBox.Image = Resources.green;
                            temp_pictureBox.Image.Tag = true;
                        }
                    }
                    if (control is CheckBox)
                    {
                        CheckBox temp_checkBox = (CheckBox)control;
                        if (parameter.Value == null || Convert.ToUInt16(parameter.Value) == 0)
                        {
                            temp_checkBox.Checked = false;
                        }
                        else temp_checkBox.Checked = true;
                    }

                    // The flag comes from comparing the fetched value with ValueWithoutChange,
                    // both as ushort: 3 against 3 clears it and 4 against 3 sets it.
                    if (_supervisor.IsConnected() && parameter.ValueWithoutChange != null)      // После подсоединения отслеживаем изменения
                    {
                        ushort tmpValue = Convert.ToUInt16(parameter.FetchValue());
                        ushort tmpValueThatWeHave = Convert.ToUInt16(parameter.ValueWithoutChange);
                        parameter.IsValueChanged = tmpValue == tmpValueThatWeHave ? false : true;

                    }

                    MarkChanged(control);
                }
            }
            catch (Exception)
            {
                
            }
            // Any exception stops the loop and leaves the remaining controls unrefreshed, but
            // since it is caught the flag is still cleared here and user edits are recorded again.
            _setValuesNow = false;
        }

        /// <summary>
        /// -1 gives white; otherwise the list entry for the index is used, so index 3 gives RGB
        /// (170, 214, 0) and index 0, the "--" entry, is also white.
        /// </summary>
        void SetColor(ComboBox comboBox)
        {
            if (comboBox.SelectedIndex == -1) comboBox.BackColor = Color.White;
            else
            {
                var colorValues = colorsList[comboBox.SelectedIndex];
                Color tempColor = Color.FromArgb(colorValues[0], colorValues[1], colorValues[2]);
                comboBox.BackColor = tempColor;
            }
        }
        
        /// <summary>
        /// Applies contrast to the red channel only, keeping green and blue and setting alpha to
        /// 255. nContrast is clamped to -100..100, the factor is ((100 + n) / 100) squared, and red
        /// is scaled around mid-level and clamped to 0..255. For n = 50 the factor is 2.25, so R
        /// 200 gives (200/255 - 0.5) * 2.25 + 0.5 = 1.14 of full scale, clamped to 255; n = -100
        /// gives factor 0 and R 127.
        /// </summary>
        Color Contrast(Color color, sbyte nContrast)
        {
            if (nContrast < -100) nContrast = -100;
            if (nContrast > 100) nContrast = 100;
            double pixel = 0d, contrast = (100d + nContrast) / 100d;
            contrast *= contrast;
            byte SomeValue = color.R;
            pixel = SomeValue / 255.0d;
            pixel -= 0.5d;
            pixel *= contrast;
            pixel += 0.5d;
            pixel *= 255;
            if (pixel < 0) pixel = 0;
            if (pixel > 255) pixel = 255;
            SomeValue = (byte)pixel;
            return Color.FromArgb(SomeValue, color.G, color.B);
        }

        /// <summary>
        /// Shared change handler that writes the user's edit into the bound parameter and refreshes
        /// its highlight. The sender must be a bound control, otherwise the dictionary lookup
        /// throws.
        /// </summary>
        private void control_changed(object sender, EventArgs e)
        {
            if (_setValuesNow) return;

            Control tempControl = (Control)sender;

            if (tempControl is PictureBox)
            {
                PictureBox tempPictureBox = sender as PictureBox;
                XmlParameter parameter = _paramAndControl[tempPictureBox];
                // Image.Tag is set by SetValues, so a picture box must have been filled once
                // before it is clicked; each click flips it between the coloured image with value
                // 1 and grey with value 0.
                if (!(bool)tempPictureBox.Image.Tag)
                {
                    if (tempPictureBox.Tag.ToString() == "Orange") tempPictureBox.Image = Resources.orange;
                    if (tempPictureBox.Tag.ToString() == "Red") tempPictureBox.Image = Resources.red;
                    if (tempPictureBox.Tag.ToString() == "Green") tempPictureBox.Image = Resources.green;
                    tempPictureBox.Image.Tag = true;
                    parameter.Value = (ushort)1;
                }
                else
                {
                    tempPictureBox.Image = Resources.grey;
                    tempPictureBox.Image.Tag = false;
                    parameter.Value = (ushort)0;
                }
            }
            if (tempControl is ComboBox)
            {
                ComboBox tempComboBox = (ComboBox)sender;
                XmlParameter parameter = _paramAndControl[tempComboBox];
                // Clearing the selection leaves the parameter's value as it was; only the colour
                // changes to white.
                if (tempComboBox.SelectedIndex != -1)
                {
                    parameter.Value = (ushort)tempComboBox.SelectedIndex;
                }
                SetColor(tempComboBox);
            }
            if (tempControl is CheckBox)
            {
                CheckBox tempCheckBox = (CheckBox)sender;
                XmlParameter parameter = _paramAndControl[tempCheckBox];
                parameter.Value = (ushort)(tempCheckBox.Checked ? 1 : 0);
            }

            MarkChanged(tempControl);
        }

        private void MarkChanged(Control control)
        {
            XmlParameter parameter = _paramAndControl[control];

            // The combo box's own BackColor already shows its group colour, so the highlight goes
            // on a panel named after it plus _backPannel, found in its parent or created once: 1
            // px left, 2 px up, 6 wider and 5 taller. A combo box at (10, 20) sized 40×21 gets a
            // panel at (9, 18) sized 46×26. Being added last to the parent's collection places it
            // behind the combo box, so only its margin shows.
            if (control is ComboBox)
            {
                ComboBox temp_comboBox = (ComboBox)control;
                string suitable_panel_name = temp_comboBox.Name + "_backPannel";
                Control[] some_panels = control.Parent.Controls.Find(suitable_panel_name, true);
                Panel suitable_Panel;
                if (some_panels.Length == 0)
                {
                    suitable_Panel = new Panel();
                    suitable_Panel.Name = suitable_panel_name;
                    suitable_Panel.Location = new Point(temp_comboBox.Location.X - 1,
                        temp_comboBox.Location.Y - 2);
                    suitable_Panel.Size = new Size(temp_comboBox.Width + 6,
                        temp_comboBox.Height + 5);
                    temp_comboBox.Parent.Controls.Add(suitable_Panel);
                }
                else
                {
                    suitable_Panel = (Panel)some_panels[0];
                }
                if (parameter.IsValueChanged)
                {
                    suitable_Panel.BackColor = Color.LightSteelBlue;
                }
                else
                {
                    suitable_Panel.BackColor = Color.Transparent;
                }
            }

            // Picture boxes and check boxes carry the highlight on their own background.
            if (control is PictureBox)
            {
                PictureBox temp_PictureBox = (PictureBox)control;
                
                if (parameter.IsValueChanged)
                {
                    temp_PictureBox.BackColor = Color.LightSteelBlue;
                }
                else
                {
                    temp_PictureBox.BackColor = Color.Transparent;
                }
            }

            if (control is CheckBox)
            {
                CheckBox temp_checkBox = (CheckBox)control;
     
                if (parameter.IsValueChanged)
                {
                    temp_checkBox.BackColor = Color.LightSteelBlue;
                }
                else
                {
                    temp_checkBox.BackColor = Color.Transparent;
                }
            } 
        }

        /// <summary>
        /// Validates text typed into a group combo box: "--" or a whole number from 1 to 32 selects
        /// the matching item, and anything else resets to index 0, "--". "40" parses but exceeds 32
        /// and "abc" fails to parse, leaving 0, so both reset; "7" selects item 7. The reset
        /// changes Text to "--" and raises this event again, which then takes the selecting branch.
        /// Afterwards the caret is moved to the end of the text.
        /// </summary>
        private void ch_group_TextChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            byte not_2use_variable;
            if (comboBox.Text != "--" && (!(byte.TryParse(comboBox.Text, out not_2use_variable)) | not_2use_variable < 1 | not_2use_variable > 32))
            {
                comboBox.SelectedIndex = 0;
            }
            else
            {
                comboBox.SelectedItem = comboBox.Text;
            }
            comboBox.SelectionStart = comboBox.Text.Length;
        }
    }
}
