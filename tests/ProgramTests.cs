/*
 * Exercises the configurator's windows with no module attached, on the program's own profiles and
 * plug-ins, and holds the helpers that the module tests reuse. UseProgramSettings points the
 * program's settings at the test data and the built plug-ins, OpenNew opens a shown window for a
 * model, and SelectNode walks the tree to a node and returns its parameter grid. Private fields
 * and handlers are reached by reflection. The modal dialogs a step raises are answered by a
 * Windows Forms timer that ticks while the dialog's own message loop runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.ModuleConfiguration;
using Calvotro.ModuleConfigurator.ModuleConfiguration.Report;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Xunit;

namespace ModuleConfigurator.Tests
{
    /// <summary>The program's windows, offline, on the profiles it ships.</summary>
    public class ProgramTests
    {
        internal static void UseProgramSettings()
        {
            CoreTests.UseTestData("mlayouts/");
            // The Settings type is looked up by name in MainForm's assembly, and its static
            // Default instance is read.
            var settings = (System.Configuration.SettingsBase)typeof(MainForm).Assembly
                .GetType("Calvotro.ModuleConfigurator.ModuleConfiguration.Properties.Settings").GetProperty("Default").GetValue(null);
            // the plug-ins as the build puts them beside the program
            settings["DirPlugins"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../out/plugins/");
            // the managers read the folder once; a configuration window reloads the settings
            TypeNodeManager.Instance();
            TypeCellManager.Instance();
        }

        internal static T Field<T>(object owner, string name)
        {
            // Reads a private instance field of the object's runtime type. A name not found there
            // leaves GetField null, so the read throws a NullReferenceException; private fields
            // declared only in a base class are not found this way.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        internal static ModuleConfigForm OpenNew(string model)
        {
            UseProgramSettings();
            // Single requires exactly one profile for the model; the window is shown so that its
            // controls get handles.
            var form = new ModuleConfigForm(new XmlModuleProfileProvider().Infos(model).Single().GetModuleProfile());
            form.Show();
            return form;
        }

        internal static DataGridView SelectNode(ModuleConfigForm form, params string[] path)
        {
            // Each title must match exactly one child's text at its level; for example ("Inputs",
            // "Input 1") takes the Inputs node, then its Input 1 child.
            TreeNodeCollection nodes = Field<TreeView>(form, "treeViewConfig").Nodes;
            TreeNode node = null;
            foreach (string title in path)
            {
                node = nodes.Cast<TreeNode>().Single(n => n.Text == title);
                nodes = node.Nodes;
            }
            // One DoEvents lets the selection's handling run before the editor is read. The editor
            // is cast to ParamGridView, so a node with any other editor throws.
            node.TreeView.SelectedNode = node;
            Application.DoEvents();
            return Field<ParamGridView>(form, "_editor").Controls.OfType<DataGridView>().Single();
        }

        private static void Type(DataGridView grid, int row, string text)
        {
            grid.CurrentCell = grid[1, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void TheMainWindowListsTheProfiles()
        {
            UseProgramSettings();
            using (var main = new MainForm(null))
            {
                var list = main.Controls.OfType<Panel>().Single().Controls.OfType<ListView>().Single();
                Assert.Contains("MK22", list.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
        }

        [Fact]
        public void TheGridEditsNumbersAndEnumsAndRefusesLetters()
        {
            using (ModuleConfigForm form = OpenNew("MK22"))
            {
                DataGridView grid = SelectNode(form, "Inputs", "Input 1");
                // Column 0 holds the parameter names in profile order.
                Assert.Equal(new[] { "Input type", "Scale low", "Scale high", "Filter time" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // Each cell holds the XmlParameter itself; the grid shows its formatted value.
                var low = (XmlParameter)grid[1, 1].Value;
                Type(grid, 1, "2.5");
                Assert.Equal(2.5f, low.Value);
                // Letters are refused: the parameter keeps 2.5, and the cell keeps the same
                // parameter object.
                Type(grid, 1, "abc");
                Assert.Equal(2.5f, low.Value);
                Assert.Same(low, grid[1, 1].Value);
                var type = (XmlParameter)grid[1, 0].Value;
                // The enum is typed as its shown text and stored as its number, 2.
                Type(grid, 0, "0-10 V");
                Assert.Equal((ushort)2, type.Value);
            }
        }

        /// <summary>Begins an edit of the row's value, clicks the editor's input box, types into it and ends the edit.</summary>
        private static void TypeInEditor(DataGridView grid, int row, string text)
        {
            grid.CurrentCell = grid[1, row];
            grid.BeginEdit(true);
            // Lets the editing control appear before its input box is looked for.
            Application.DoEvents();
            LcdConfiguratorTests.TypeOver(RuleCompilerTests.Input(grid.EditingControl), text);
            grid.EndEdit();
        }

        /// <summary>A rule and then a formula typed into their cells' editors are both kept: the grid takes the first
        /// editor away with the focus in it, and the next editor's box must still take the keys.</summary>
        [Fact]
        public void ARuleAndThenAFormulaTypedIntoTheirEditorsAreBothKept()
        {
            using (ModuleConfigForm form = OpenNew("MK22"))
            {
                DataGridView grid = SelectNode(form, "Logic rules", "Rules");
                TypeInEditor(grid, 1, "1ChO -> Mg.1");
                Assert.Equal("1ChO -> Mg.1", grid[1, 1].FormattedValue);
                grid = SelectNode(form, "Formulas", "Formulas");
                TypeInEditor(grid, 0, "(ch1 + i2 * 2.5) / -4.0");
                // The formula comes back rebuilt, with parentheses added and the sum's operands
                // swapped, so the expected text is that form and not the typed one.
                Assert.Equal("(((i2) * 2.5) + ch1) / (-(4.0))", grid[1, 0].FormattedValue);
            }
        }

        [Fact]
        public void AFirmwareVersionHidesWhatItLacks()
        {
            using (ModuleConfigForm form = OpenNew("MK22"))
            {
                Field<ToolStripComboBox>(form, "comboBoxFirmWareVersions").SelectedIndex = 0;   // 1.0
                DataGridView grid = SelectNode(form, "Inputs", "Input 1");
                Assert.DoesNotContain("Filter time", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // a plug-in node shows its substructures itself, also after the filter
                Assert.Empty(Field<TreeView>(form, "treeViewConfig").Nodes.Cast<TreeNode>().Single(n => n.Text == "Калибровка DC").Nodes);
            }
        }

        [Fact]
        public void SettingsAreSavedAndOpenedAgain()
        {
            // A fixed name in the temp folder; each run overwrites it.
            string file = Path.Combine(Path.GetTempPath(), "mk22-test.modbcf");
            using (ModuleConfigForm form = OpenNew("MK22"))
            {
                DataGridView grid = SelectNode(form, "Inputs", "Input 2");
                Type(grid, 2, "7.25");
                Type(SelectNode(form, "Настройки каналов", "Канал 1"), 0, "42.5");
                // Edits mark the window as changed, and saving clears the mark.
                Assert.True(form.IsConfigurationChangedAfterSaving());
                form.SaveToFileByAddress(file, form.SavingGroups);
                Assert.False(form.IsConfigurationChangedAfterSaving());
            }
            // the group choice that opening a file asks for is answered with all groups
            Timer timer = AnswerDialogs();
            using (ModuleConfigForm opened = ModuleConfigForm.CreateFromFileXmlProvider(file))
            {
                timer.Stop();
                opened.Show();
                DataGridView grid = SelectNode(opened, "Inputs", "Input 2");
                Assert.Equal(7.25f, ((XmlParameter)grid[1, 2].Value).Value);
                grid = SelectNode(opened, "Настройки каналов", "Канал 1");
                Assert.Equal(42.5f, ((XmlParameter)grid[1, 0].Value).Value);
            }
        }
    
        [Fact]
        public void TheReportHoldsTheChosenGroupsParameters()
        {
            string file = Path.Combine(Path.GetTempPath(), "mk22-report.pdf");
            // Deleted first, so a PDF from an earlier run cannot pass the checks.
            File.Delete(file);
            using (ModuleConfigForm form = OpenNew("MK22"))
            {
                DataGridView grid = SelectNode(form, "Inputs", "Input 2");
                Type(grid, 2, "7.25");
                // offline: "not connected, continue?" is answered Yes, "open the report?" Cancel
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Message boxes are found by their type name; the not-connected question gets
                    // Yes, and any other box gets Cancel.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        box.DialogResult = Field<string>(box, "msgbox_text").Contains("не подключен") ? DialogResult.Yes : DialogResult.Cancel;
                };
                timer.Start();
                // Only the second report structure is passed. ShowDialog runs a modal loop, in
                // which the timer keeps ticking, and returns when the progress window closes.
                new FormReportLoadProgress(form, new List<XmlStructConfig> { form.ReportStructs[1] }, form.Supervisor, file).ShowDialog();
                timer.Stop();
            }
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", file + " -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            // Input 2 and its edited 7.25 must be in the PDF, and Input 1 must not.
            Assert.Contains("Input 2", text);
            Assert.Contains("7.25", text);
            Assert.DoesNotContain("Input 1", text);
        }
    
        private static void Click(object owner, string handler)
        {
            // Calls a private handler the way its event would, with a null sender and empty event
            // arguments.
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Answers every message box and group choice that opens while it runs: Yes/OK, or the answer given;
        /// the message boxes' texts are added to the list given.</summary>
        internal static Timer AnswerDialogs(DialogResult messageBoxAnswer = DialogResult.Yes, List<string> texts = null)
        {
            // A Windows Forms timer ticks on the UI thread, so it answers only while that thread
            // runs a message loop, such as a dialog's modal loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // On each tick, every modal form is answered; the list is copied first because
                // answering closes forms.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // A group choice has no message text, so only message boxes add to texts.
                    if (texts != null && !(dialog is SavingGroupsSelectForm))
                        texts.Add(Field<string>(dialog, "msgbox_text"));
                    // Setting DialogResult closes a modal form and makes its ShowDialog return
                    // that result.
                    dialog.DialogResult = dialog is SavingGroupsSelectForm ? DialogResult.OK : messageBoxAnswer;
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void FindCopyPasteAndResetWorkOnStructures()
        {
            using (ModuleConfigForm form = OpenNew("MK22"))
            {
                // Case does not matter: "scale high" finds the Scale high row, row 2, which alone
                // turns LightSkyBlue.
                Field<ToolStripTextBox>(form, "toolStripTextBoxFind").Text = "scale high";
                Click(form, "toolStripButtonFind_Click");
                DataGridView grid = SelectNode(form, "Inputs", "Input 1");
                Assert.Equal(new[] { false, false, true, false }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor == System.Drawing.Color.LightSkyBlue));

                // a structure partly set: the unset values are pasted as unset
                Type(grid, 0, "0-10 V");
                Type(grid, 2, "9.5");
                // Copies with rows 0 and 2 set and rows 1 and 3 unset, so the paste into Input 2
                // must give 2, null, 9.5 and null.
                Click(form, "CopyNode");
                grid = SelectNode(form, "Inputs", "Input 2");
                Click(form, "PasteNode");
                Assert.Equal(new object[] { (ushort)2, null, 9.5f, null }, grid.Rows.Cast<DataGridViewRow>().Select(r => ((XmlParameter)r.Cells[1].Value).Value));

                // The reset asks for confirmation, which the timer answers with Yes.
                Timer timer = AnswerDialogs();
                Click(form, "toolStripButtonResetParams_Click");
                timer.Stop();
                // After the reset, every parameter holds its default value.
                Assert.All(grid.Rows.Cast<DataGridViewRow>().Select(r => (XmlParameter)r.Cells[1].Value), p => Assert.Equal(p.DefaultValue(), p.Value));
            }
        }

        [Fact]
        public void AFileGivenAtTheStartOpensValuesAreImportedAndAChangedWindowAsksToSave()
        {
            string file = Path.Combine(Path.GetTempPath(), "mk22-start.modbcf");
            using (ModuleConfigForm form = OpenNew("MK22"))
            {
                Type(SelectNode(form, "Inputs", "Input 1"), 1, "3.5");
                form.SaveToFileByAddress(file, form.SavingGroups);
            }
            // The timer answers Cancel to every dialog that the main window and its child raise in
            // this block.
            Timer timer = AnswerDialogs(DialogResult.Cancel);
            // A MainForm given a file opens it as a child window once shown.
            using (var main = new MainForm(file))
            {
                main.Show();
                Application.DoEvents();
                var opened = (ModuleConfigForm)main.MdiChildren.Single();
                DataGridView grid = SelectNode(opened, "Inputs", "Input 1");
                Assert.Equal(3.5f, ((XmlParameter)grid[1, 1].Value).Value);

                Type(grid, 1, "8");
                opened.Close();                                   // "save changes?" answered Cancel: it stays open
                Assert.Single(main.MdiChildren);
                // Importing the saved file replaces the unsaved 8 with the saved 3.5.
                opened.ImportFromFile(file);
                Assert.Equal(3.5f, ((XmlParameter)grid[1, 1].Value).Value);
                timer.Stop();
            }

            // another model's file is refused with both models named, and an edit made before stays unsaved
            using (ModuleConfigForm mk10 = OpenNew("MK10"))
            {
                // The edit comes first, so the window is already changed when the import is
                // refused.
                Type(SelectNode(mk10, "Настройки каналов", "Канал 1"), 2, "7.5");
                var texts = new List<string>();
                Timer watch = AnswerDialogs(DialogResult.OK, texts);
                mk10.ImportFromFile(file);
                watch.Stop();
                // The refusal is the last message box seen, and it names both models.
                Assert.Equal("Тип модуля MK22 не совместим с типами модулей в исходном профиле MK10.", texts.Last());
                Assert.True(mk10.IsConfigurationChangedAfterSaving());
            }
        }
    }
}
