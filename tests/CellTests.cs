/*
 * Exercises the plug-in parameter cells in a real DataGridView on a shown form: the alarm-logic
 * editors of two models, the fault-mask editor and the flag cell. Each test loads a shipped
 * profile and picks one parameter by tag. It wraps that parameter in the nested Grid and drives
 * the cell through named editor controls or a simulated click. It then checks the packed register
 * value, the cell's text and its formatted value. The alarm-logic tests also pass the profile
 * through SaveAndReopen and check that a newly loaded profile shows the same value and editor
 * state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using ModulePrototype;
using Xunit;

namespace ModuleConfigurator.Tests
{
    /// <summary>The alarm-logic, fault-mask and flag cells (033, 019, 016, 021) in a grid, on the shipped profiles.</summary>
    public class CellTests
    {
        /// <summary>A grid holding one cell whose value is the parameter, as the program's parameter grid holds it.</summary>
        private class Grid : DataGridView
        {
            public Grid(Form form, XmlParameter parameter)
            {
                Dock = DockStyle.Fill;
                // Keeps the grid to the one row added below, with no new-row placeholder after it.
                AllowUserToAddRows = false;
                form.Controls.Add(this);
                // The column's template cell is the plug-in cell, so the row added next gets a
                // cell of that class.
                Columns.Add(new DataGridViewColumn(CreateCell(parameter)) { Width = 120 });
                Rows.Add();
                // The cell value is the parameter object itself; after an edit the tests read the
                // result from parameter.Value, so the cell writes through it.
                this[0, 0].Value = parameter;
                // Any formatting or parsing error is rethrown and fails the test, instead of going
                // to the grid's default error handling.
                DataError += (s, e) => { throw e.Exception; };
                form.Show();
                // Mono makes the form's BindingContext lazily, when the editor's first combo box asks
                // for it, and the grid then ends its edit at once; a form in use already has one.
                Assert.NotNull(form.BindingContext);
                // Pumps the messages queued by showing the form, so layout and painting finish
                // before a test acts.
                Application.DoEvents();
            }

            /// <summary>
            /// Throws InvalidCastException if the plug-in cell class does not implement
            /// IParameterEditor; the tests call GetText through it.
            /// </summary>
            public IParameterEditor Cell { get { return (IParameterEditor)this[0, 0]; } }

            /// <summary>Opens the editor as a click on the cell does, lets <paramref name="act"/> work its
            /// controls, and leaves it for the grid, which makes the editor write the parameter (Validated) and
            /// the grid end the edit.</summary>
            public Control Edit(Action<Func<string, Control>> act)
            {
                // BeginEdit acts on the current cell, so the cell is made current first.
                CurrentCell = this[0, 0];
                // The argument true selects the editor's content; the assert fails if the cell
                // refuses to enter edit mode.
                Assert.True(BeginEdit(true));
                Control editor = EditingControl;
                // Focus goes into the editor so that moving it back to the grid later makes the
                // editor lose focus.
                editor.Focus();
                Application.DoEvents();
                // The finder searches the editor's whole control tree, and Single throws when a
                // name is missing or occurs twice.
                act(name => editor.Controls.Find(name, true).Single());
                // Returning focus to the grid, with DoEvents to deliver the focus messages, is the
                // step that lets the editor write the parameter before EndEdit commits.
                Focus();
                Application.DoEvents();
                Assert.True(EndEdit());
                return editor;
            }

            /// <summary>A left click in the middle of the cell, then a repaint.</summary>
            public void ClickCell()
            {
                // The rectangle is in grid client coordinates, as the mouse arguments are; a cell
                // at X 41 with Width 120 is clicked at x 101.
                Rectangle r = GetCellDisplayRectangle(0, 0, false);
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
                // The protected handlers are reachable because Grid derives from DataGridView; the
                // down, up, click order is the order of a real click.
                OnMouseDown(e);
                OnMouseUp(e);
                OnMouseClick(e);
                // Commits the value the click toggled, so it reaches the parameter.
                Assert.True(EndEdit());
                Refresh();
            }
        }

        /// <summary>
        /// CreateCell searches only these assemblies.
        /// </summary>
        private static readonly Assembly[] Plugins =
        {
            typeof(Calvotro.ModuleConfigurator.MK22CellAlarmLogic.DataGridViewAlarmLogicCell).Assembly,
            typeof(Calvotro.ModuleConfigurator.MK11CellAlarmLogic.DataGridViewAlarmLogicCell).Assembly,
            typeof(Calvotro.ModuleConfigurator.MK32CellFaultMask.DataGridViewFaultMaskCell).Assembly,
            typeof(Calvotro.ModuleConfigurator.CellFlag.DataGridViewFlagCell).Assembly,
        };

        /// <summary>The cell class the program's TypeCellManager would pick for the parameter's GuiCell: a
        /// class with that [CellTypeName] in a plug-in assembly marked [assembly: CustomCellType].</summary>
        private static DataGridViewCell CreateCell(XmlParameter parameter)
        {
            // Only assemblies marked with CustomCellTypeAttribute are searched. Exactly one of
            // their types must carry a CellTypeNameAttribute equal to the parameter's
            // RegType.CellTypeName, otherwise Single throws.
            Type type = Plugins
                .Where(a => a.GetCustomAttributes(typeof(CustomCellTypeAttribute), false).Length > 0)
                .SelectMany(a => a.GetTypes())
                .Single(t => t.GetCustomAttributes(typeof(CellTypeNameAttribute), false)
                    .Any(n => ((CellTypeNameAttribute)n).CellTypeName == parameter.RegType.CellTypeName));
            // Needs a public parameterless constructor on the chosen cell class.
            return (DataGridViewCell)Activator.CreateInstance(type);
        }

        private static XmlParameter Parameter(ModuleProfile profile, string tag)
        {
            // The tag must match exactly one parameter of the profile, or Single throws.
            return ModuleProfile.GetAllParameters(profile.Config, null, true).Single(p => p.Tag == tag);
        }

        /// <summary>Saves the profile's values into a settings container, writes and reads it as XML, and loads
        /// it into a freshly opened profile of the model; returns that profile's parameter.</summary>
        private static XmlParameter SaveAndReopen(ModuleProfile profile, string model, string tag)
        {
            SavingContainer saved = new SavingContainer(model);
            // The supervisor gets no communicator, since only its save and load methods are used
            // here.
            new ModuleSupervisor(profile, null).SaveToContainer(saved, profile.SavingGroups);
            XmlSerializer serializer = new XmlSerializer(typeof(SavingContainer));
            StringWriter writer = new StringWriter();
            // Writing the container to text and reading it back checks that it survives XML, not
            // only memory.
            serializer.Serialize(writer, saved);
            // A separately loaded profile, so a matching value afterwards can only have come
            // through the container.
            ModuleProfile reopened = CoreTests.LoadProfile(model, "mlayouts/");
            new ModuleSupervisor(reopened, null).LoadFromContainerByTag(
                (SavingContainer)serializer.Deserialize(new StringReader(writer.ToString())), reopened.SavingGroups);
            return Parameter(reopened, tag);
        }

        /// <summary>
        /// A combining tilde; GetText places it after a group number whose inversion is set, as "3"
        /// + Tilde for group 1 shows.
        /// </summary>
        private static readonly string Tilde = "\u0303";

        [Fact]
        public void Mk22AlarmLogicEditorSetsGroupsInversionsAndLampsThatAreSavedAndReopened()
        {
            ModuleProfile profile = CoreTests.LoadProfile("MK22", "mlayouts/");
            XmlParameter parameter = Parameter(profile, "AlarmLogic.Ch.Ch1");
            using (Form form = new Form())
            {
                Grid grid = new Grid(form, parameter);
                grid.Edit(control =>
                {
                    ((ComboBox)control("comboBoxNumOutGroup1")).SelectedItem = "3";
                    ((CheckBox)control("checkBoxInverseGroup1")).CheckState = CheckState.Checked;
                    ((ComboBox)control("comboBoxNumOutGroup2")).SelectedItem = "5";
                    ((CheckBox)control("checkBoxInverseGroup2")).CheckState = CheckState.Unchecked;
                    ((CheckBox)control("lightIndicatorWar")).CheckState = CheckState.Checked;
                    ((CheckBox)control("lightIndicatorAlarm")).CheckState = CheckState.Unchecked;
                });
                // group 1 = 3 (bits 0-2), its inversion (bit 3), group 2 = 5 (bits 4-6), War (bit 8)
                Assert.Equal((ushort)0x15B, parameter.Value);
                // Entries are joined by "; " and the text ends with ";" after the last one, lamps
                // following the groups.
                Assert.Equal("3" + Tilde + "; 5; War;", grid.Cell.GetText());
                // What the grid paints (FormattedValue) must be the cell's GetText.
                Assert.Equal(grid.Cell.GetText(), grid[0, 0].FormattedValue);
                // An edit through the cell must also mark the parameter as changed.
                Assert.True(parameter.IsValueChanged);

                grid.Edit(control => ((CheckBox)control("lightIndicatorAlarm")).Checked = true);
                // Ticking Alarm on top adds bit 9: 0x15B + 0x200 = 0x35B.
                Assert.Equal((ushort)0x35B, parameter.Value);
                Assert.Equal("3" + Tilde + "; 5; War; Alarm;", grid.Cell.GetText());
            }

            XmlParameter reopened = SaveAndReopen(profile, "MK22", "AlarmLogic.Ch.Ch1");
            Assert.Equal((ushort)0x35B, reopened.Value);
            using (Form form = new Form())
            {
                Grid grid = new Grid(form, reopened);
                Assert.Equal("3" + Tilde + "; 5; War; Alarm;", grid.Cell.GetText());
                // The editor must rebuild every control from the stored value alone, and opening
                // and leaving it unchanged must keep 0x35B.
                grid.Edit(control =>
                {
                    Assert.Equal("3", ((ComboBox)control("comboBoxNumOutGroup1")).SelectedItem);
                    Assert.Equal("5", ((ComboBox)control("comboBoxNumOutGroup2")).SelectedItem);
                    Assert.Equal(new[] { CheckState.Checked, CheckState.Unchecked, CheckState.Checked, CheckState.Checked },
                        new[] { "checkBoxInverseGroup1", "checkBoxInverseGroup2", "lightIndicatorWar", "lightIndicatorAlarm" }
                            .Select(n => ((CheckBox)control(n)).CheckState).ToArray());
                });
                Assert.Equal((ushort)0x35B, reopened.Value);
            }
        }

        [Fact]
        public void Mk11AlarmLogicEditorSetsOutputAndLampsThatAreSavedAndReopened()
        {
            ModuleProfile profile = CoreTests.LoadProfile("MK11", "mlayouts/");
            XmlParameter parameter = Parameter(profile, "AlarmLogic.Ch.Ch1");
            using (Form form = new Form())
            {
                Grid grid = new Grid(form, parameter);
                // This model's editor has a single output group; War is cleared and Alarm set, so
                // 0x006 + 0x200 = 0x206.
                grid.Edit(control =>
                {
                    ((ComboBox)control("comboBoxNumOutGroup1")).SelectedItem = "6";
                    ((CheckBox)control("lightIndicatorWar")).CheckState = CheckState.Unchecked;
                    ((CheckBox)control("lightIndicatorAlarm")).CheckState = CheckState.Checked;
                });
                // output 6 (bits 0-2), Alarm (bit 9)
                Assert.Equal((ushort)0x206, parameter.Value);
                Assert.Equal("6; Alarm;", grid.Cell.GetText());
                Assert.Equal(grid.Cell.GetText(), grid[0, 0].FormattedValue);
            }

            // The same value must survive the settings round trip for this model too.
            XmlParameter reopened = SaveAndReopen(profile, "MK11", "AlarmLogic.Ch.Ch1");
            Assert.Equal((ushort)0x206, reopened.Value);
            using (Form form = new Form())
            {
                Grid grid = new Grid(form, reopened);
                Assert.Equal("6; Alarm;", grid.Cell.GetText());
                grid.Edit(control =>
                {
                    Assert.Equal("6", ((ComboBox)control("comboBoxNumOutGroup1")).SelectedItem);
                    Assert.Equal(CheckState.Unchecked, ((CheckBox)control("lightIndicatorWar")).CheckState);
                    Assert.Equal(CheckState.Checked, ((CheckBox)control("lightIndicatorAlarm")).CheckState);
                });
            }
        }

        [Fact]
        public void Mk32FaultMaskEditorTicksFaultsIntoTheValueBits()
        {
            ModuleProfile profile = CoreTests.LoadProfile("MK32", "mlayouts/");
            XmlParameter parameter = Parameter(profile, "FaultMask.Ch.Ch1");
            using (Form form = new Form())
            {
                Grid grid = new Grid(form, parameter);
                grid.Edit(control =>
                {
                    CheckedListBox list = (CheckedListBox)control("checkedListBoxMask");
                    // The mask editor offers six faults; the two ticked below set bits 0 and 3,
                    // 0x01 + 0x08 = 0x09.
                    Assert.Equal(6, list.Items.Count);
                    list.SetItemChecked(list.Items.IndexOf("Sensor break"), true);   // bit 0
                    list.SetItemChecked(list.Items.IndexOf("ADC error"), true);      // bit 3
                });
                Assert.Equal((ushort)0x09, parameter.Value);
                // Every ticked name is followed by "; ", including the last, in the list's own
                // order, which the CheckedItems assert below also shows.
                Assert.Equal("ADC error; Sensor break; ", grid.Cell.GetText());

                grid.Edit(control =>
                {
                    CheckedListBox list = (CheckedListBox)control("checkedListBoxMask");
                    // The editor reopens with exactly the faults the value holds.
                    Assert.Equal(new[] { "ADC error", "Sensor break" }, list.CheckedItems.Cast<string>());
                    list.SetItemChecked(list.Items.IndexOf("ADC error"), false);
                    list.SetItemChecked(list.Items.IndexOf("Supply low"), true);     // bit 5
                });
                // Clearing bit 3 and setting bit 5 gives 0x09 - 0x08 + 0x20 = 0x21.
                Assert.Equal((ushort)0x21, parameter.Value);
                Assert.Equal("Sensor break; Supply low; ", grid.Cell.GetText());
            }
        }

        [Fact]
        public void FlagCellTickedAndUntickedStoresOneAndZero()
        {
            ModuleProfile profile = CoreTests.LoadProfile("MK22", "mlayouts/");
            XmlParameter parameter = Parameter(profile, "Flags.Alarm.Latch");
            using (Form form = new Form())
            {
                Grid grid = new Grid(form, parameter);
                Assert.Equal(CheckState.Indeterminate, grid[0, 0].FormattedValue);   // no value yet
                // From the unset state the first click stores 0, not 1, so two clicks are needed
                // to reach 1.
                grid.ClickCell();
                Assert.Equal((byte)0, parameter.Value);
                grid.ClickCell();
                Assert.Equal((byte)1, parameter.Value);
                // Once set, the formatted value is the bool true and the text is the digit.
                Assert.Equal(true, grid[0, 0].FormattedValue);
                Assert.Equal("1", grid.Cell.GetText());
            }
            using (Form form = new Form())
            {
                // the node opened again: the stored 1 is shown ticked, and one click unticks it
                Grid grid = new Grid(form, parameter);
                // Starting from a stored 1, a single click goes straight to 0.
                Assert.Equal(true, grid[0, 0].FormattedValue);
                grid.ClickCell();
                Assert.Equal((byte)0, parameter.Value);
                Assert.Equal("0", grid.Cell.GetText());
            }
        }
    }
}
