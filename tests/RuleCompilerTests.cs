using System;
using System.Collections.Generic;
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
    /// <summary>Logic-rule and formula cells (005, 010, 027, 031): typed text → module words → text, through
    /// each part's own editor, parser (on the GOLD stand-in), code generator, decompiler and cell.</summary>
    public class RuleCompilerTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static XmlParameter Parameter(ModuleProfile profile, string tag)
        {
            Stack<XmlStructConfig> open = new Stack<XmlStructConfig>(new[] { profile.Config });
            while (open.Count > 0)
            {
                XmlStructConfig node = open.Pop();
                XmlParameter found = node.Parameters.FirstOrDefault(p => p.Tag == tag);
                if (found != null)
                    return found;
                node.SubStructs.ForEach(open.Push);
            }
            throw new KeyNotFoundException(tag);
        }

        /// <summary>The cell the grid makes for the parameter's data type, found as TypeCellManager finds it
        /// (a plug-in assembly with [assembly: CustomCellType], one class per [CellTypeName]).</summary>
        private static DataGridViewCell CreateCell(Type pluginType, XmlParameter parameter)
        {
            Assembly plugin = pluginType.Assembly;
            Assert.NotNull(Attribute.GetCustomAttribute(plugin, typeof(CustomCellTypeAttribute)));
            Dictionary<string, Type> cells = new Dictionary<string, Type>();
            foreach (Type type in plugin.GetTypes())
            {
                CellTypeNameAttribute name = (CellTypeNameAttribute)Attribute.GetCustomAttribute(type, typeof(CellTypeNameAttribute), false);
                if (type.IsClass && name != null)
                    cells.Add(name.CellTypeName, type);
            }
            DataGridViewCell cell = (DataGridViewCell)Activator.CreateInstance(cells[parameter.RegType.CellTypeName]);
            cell.Value = parameter;
            return cell;
        }

        private static string Shown(Type pluginType, XmlParameter parameter)
        {
            return ((IParameterEditor)CreateCell(pluginType, parameter)).GetText();
        }

        internal static RichTextBox Input(Control editor)
        {
            return (RichTextBox)editor.GetType().GetField("richTextBoxInput", Private).GetValue(editor);
        }

        /// <summary>The cell's editor as the grid opens it: the parameter's cell in a grid, BeginEdit
        /// (InitializeEditingControl hands the parameter over).</summary>
        private static Control Open(Type editorType, XmlParameter parameter)
        {
            DataGridView grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("Value", "Value");
            grid.Rows.Add();
            grid.Rows[0].Cells[0] = CreateCell(editorType, parameter);
            grid.Rows[0].Cells[0].Value = parameter;
            new Form { ShowInTaskbar = false, Controls = { grid } }.Show();
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Assert.True(grid.BeginEdit(true));
            Assert.IsType(editorType, grid.EditingControl);
            return grid.EditingControl;
        }

        /// <summary>Opens the cell's editor on the parameter, types the text and leaves the cell.</summary>
        private static Control Edit(Type editorType, XmlParameter parameter, string text)
        {
            Control editor = Open(editorType, parameter);
            Input(editor).Text = text;
            typeof(Control).GetMethod("OnValidated", Private).Invoke(editor, new object[] { EventArgs.Empty });
            return editor;
        }

        private static ushort[] Words(XmlParameter parameter)
        {
            byte[] bytes = (byte[])parameter.Value;
            return Enumerable.Range(0, bytes.Length / 2).Select(i => BitConverter.ToUInt16(bytes, 2 * i)).ToArray();
        }

        private static T RoundTrip<T>(T container)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, container);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        /// <summary>Job 1 for a model: the rule typed into the cell's editor is stored as the code generator's
        /// words (the rest of the value zero), the cell shows it back, and a settings file saved and opened
        /// again shows the same rule.</summary>
        private static void TypeRuleSaveAndReopen(string model, Type editorType, string text, ushort[] words)
        {
            ModuleProfile profile = CoreTests.LoadProfile(model, "mlayouts/");
            XmlParameter rule = Parameter(profile, "Logic.Rules.Rule1");

            Control editor = Edit(editorType, rule, text);

            Assert.True(((IDataGridViewEditingControl)editor).EditingControlValueChanged);
            Assert.Equal(words, Words(rule).Take(words.Length));
            Assert.All(Words(rule).Skip(words.Length), word => Assert.Equal(0, word));
            Assert.Equal(text, Shown(editorType, rule));

            SavingContainer file = new SavingContainer(model);
            new ModuleSupervisor(profile, null).SaveToContainer(file, profile.SavingGroups);
            ModuleProfile reopened = CoreTests.LoadProfile(model, "mlayouts/");
            new ModuleSupervisor(reopened, null).LoadFromContainerByTag(RoundTrip(file), reopened.SavingGroups);
            XmlParameter loaded = Parameter(reopened, "Logic.Rules.Rule1");
            Assert.Equal(text, Shown(editorType, loaded));
            Assert.Equal(text, Input(Open(editorType, loaded)).Text);
        }

        [Fact]
        public void Mk22RuleIsCompiledToWordsShownBackAndReopenedFromASettingsFile()
        {
            // Rch2.1 ^ Rch3.10 saved to local memory 0; !Rch1.0 & memory 0; | Sys.2; stored to Mg.3; end
            TypeRuleSaveAndReopen("MK22", typeof(MK22CellLogicRule.FormulaEditor), "!1ChO & (2SeH ^ 3Mf) | LgOffSt -> Mg.3",
                                  new ushort[] { 0x0941, 0x398A, 0x1040, 0x0900, 0x2000, 0x3040, 0x2A82, 0x1083, 0xF800 });
        }

        [Fact]
        public void Mk73AndDt400RulesUseTheirOwnOperandNamesAndWordLayouts()
        {
            // MK73: G<bit>:<cell> channel bits, G<n> system bits, B<n> extra system bits; action in bits 14-10
            TypeRuleSaveAndReopen("MK73", typeof(MK73CellLogicRule.FormulaEditor), "!G10:1 & (G2 ^ B1) | G5:0",
                                  new ushort[] { 0x0602, 0x1F01, 0x0800, 0x058A, 0x1000, 0x1800, 0x1505, 0x7C00 });
            // the word holds channel cells 0 and 1 only: a rule on cell 2 is refused, not stored as cell 0
            XmlParameter mk73 = Parameter(CoreTests.LoadProfile("MK73", "mlayouts/"), "Logic.Rules.Rule1");
            object before = mk73.Value;
            Edit(typeof(MK73CellLogicRule.FormulaEditor), mk73, "G3:2 | G5:1");
            Assert.Same(before, mk73.Value);
            // DT400-010: the operand names as typed; local memory is data code 7
            TypeRuleSaveAndReopen("DT400-010", typeof(DT400_010_CellLogicRule.FormulaEditor),
                                  "!sysER.3 & cnTP.2 | (stFREQ.1 ^ memCY.4) -> memGL.5",
                                  new ushort[] { 0x0A01, 0x3984, 0x11C0, 0x0883, 0x2000, 0x3282, 0x29C0, 0x1145, 0xF800 });
        }

        [Theory]
        [InlineData("(1ChO -> Mg.1) & 2SeH -> Mg.2")]   // a store inside parentheses, as the decompiler writes it
        [InlineData("1ChO -> Mg.1 -> Mg.2")]            // chained stores
        [InlineData("!(1ChO | 2SeH) ^ LgMD")]           // negated group; Sysadd (LgMD) beside Sys by longest match
        [InlineData("AllChOff & 1SeH | 1Mf ^ ResLD ^ eepERR")] // bit 1 before bit 10 of a channel and of Sys; a name that shortens before a channel
        public void Mk22RulesAreShownBackAsTyped(string text)
        {
            XmlParameter rule = Parameter(CoreTests.LoadProfile("MK22", "mlayouts/"), "Logic.Rules.Rule2");
            Edit(typeof(MK22CellLogicRule.FormulaEditor), rule, text);
            Assert.Equal(text, Shown(typeof(MK22CellLogicRule.FormulaEditor), rule));
        }

        [Fact]
        public void Mk22FormulaIsCompiledToConstantsAndInstructionsAndShownBack()
        {
            Type editorType = typeof(Calvotro.ModuleConfigurator.MK22CellFormula.FormulaEditor);
            XmlParameter formula = Parameter(CoreTests.LoadProfile("MK22", "mlayouts/"), "Calc.Formulas.Formula1");

            Edit(editorType, formula, "(ch1 + i2 * 2.5) / -4.0");

            byte[] value = (byte[])formula.Value;
            Assert.Equal(96, value.Length);
            Assert.Equal(new[] { 2.5f, 4.0f, 0, 0, 0, 0, 0, 0 }, Enumerable.Range(0, 8).Select(i => BitConverter.ToSingle(value, 4 * i)));
            // -c1 saved to memory 0; i2 * c0 + ch1; / memory 0; end
            Assert.Equal(new ushort[] { 0x1402, 0x0008, 0x0303, 0x1202, 0x0406, 0x0104, 0x0307, 0x0001, 0 },
                         Enumerable.Range(0, 9).Select(i => BitConverter.ToUInt16(value, 32 + 2 * i)));
            const string shown = "(((i2) * 2.5) + ch1) / (-(4.0))";
            Assert.Equal(shown, Shown(editorType, formula));
            Assert.Equal(shown, Input(Open(editorType, formula)).Text);
            Edit(editorType, formula, shown);
            Assert.Equal(value, (byte[])formula.Value);
        }

        [Theory]
        [InlineData("cnTP.2 & | sysER.3", 9, 1, "| - Parse error!")]                             // a stray operator
        [InlineData("cnTP.2 & cnXY.3", 9, 1, "Tokenizer Error: The Symbol 'c' is invalid!")]    // an unknown name
        public void RuleWithASyntaxErrorIsRefusedWithTheErrorMarkedAndTheValueKept(string text, int position, int length, string message)
        {
            Type editorType = typeof(DT400_010_CellLogicRule.FormulaEditor);
            XmlParameter rule = Parameter(CoreTests.LoadProfile("DT400-010", "mlayouts/"), "Logic.Rules.Rule1");
            Edit(editorType, rule, "cnTP.2 -> memGL.1");
            byte[] before = (byte[])rule.Value;

            Control editor = Edit(editorType, rule, text);

            Assert.Same(before, rule.Value);
            Assert.False(((IDataGridViewEditingControl)editor).EditingControlValueChanged);
            RichTextBox input = Input(editor);
            ErrorProvider mark = (ErrorProvider)editorType.GetField("errorMsgProvider", Private).GetValue(editor);
            Assert.Equal(message, mark.GetError(input));
            input.Select(position, length);
            Assert.Equal(System.Drawing.Color.Red, input.SelectionColor);
            input.Select(0, position);
            Assert.Equal(System.Drawing.Color.ForestGreen, input.SelectionColor);
        }

        /// <summary>A key as the display hands it to the text box (WM_KEYDOWN for BackSpace, WM_CHAR), then a repaint.</summary>
        internal static void Key(Control input, char key)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", Private);
            if (key == '\b')
                wndProc.Invoke(input, new object[] { Message.Create(input.Handle, 0x100, (IntPtr)Keys.Back, IntPtr.Zero) });
            wndProc.Invoke(input, new object[] { Message.Create(input.Handle, 0x102, (IntPtr)key, IntPtr.Zero) });
            input.Refresh();
        }

        /// <summary>The formula (005) and DT400-010 rule (031) editors: text typed, deleted to empty with BackSpace and
        /// typed anew repaints each time (an error at the end of the text marked red), and the new text compiles.</summary>
        [Theory]
        [InlineData(typeof(Calvotro.ModuleConfigurator.MK22CellFormula.FormulaEditor), "MK22", "Calc.Formulas.Formula1",
                    "(ch1 + 2.5) * i2", "(ch1 + i2 * 2.5) / -4.0", "(((i2) * 2.5) + ch1) / (-(4.0))")]
        [InlineData(typeof(DT400_010_CellLogicRule.FormulaEditor), "DT400-010", "Logic.Rules.Rule1",
                    "!sysER.3 & cnTP.2 | (stFREQ.1 ^ memCY.4) -> memGL.5", "cnTP.2 -> memGL.1", "cnTP.2 -> memGL.1")]
        public void TextDeletedWithBackSpaceAndTypedAgainRepaintsAndCompiles(Type editorType, string model, string tag, string first, string second, string shown)
        {
            XmlParameter parameter = Parameter(CoreTests.LoadProfile(model, "mlayouts/"), tag);
            Control editor = Open(editorType, parameter);
            RichTextBox input = Input(editor);
            input.Focus();
            var painted = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler caught = (s, e) => painted.Add(e.Exception);
            Application.ThreadException += caught;
            try
            {
                foreach (char key in first + new string('\b', first.Length) + second)
                    Key(input, key);
            }
            finally
            {
                Application.ThreadException -= caught;
            }
            Assert.Empty(painted);
            Assert.Equal(second, input.Text);
            input.SelectAll();
            Assert.Equal(System.Drawing.Color.ForestGreen, input.SelectionColor);
            typeof(Control).GetMethod("OnValidated", Private).Invoke(editor, new object[] { EventArgs.Empty });
            Assert.Equal(shown, Shown(editorType, parameter));
        }
    }
}
