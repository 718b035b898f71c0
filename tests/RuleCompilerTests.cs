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

        private static RichTextBox Input(Control editor)
        {
            return (RichTextBox)editor.GetType().GetField("richTextBoxInput", Private).GetValue(editor);
        }

        /// <summary>The cell's editor opened on the parameter, as InitializeEditingControl hands it over.</summary>
        private static Control Open(Type editorType, XmlParameter parameter)
        {
            Control editor = (Control)Activator.CreateInstance(editorType);
            ((IDataGridViewEditingControl)editor).EditingControlFormattedValue = parameter;
            return editor;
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

        [Fact]
        public void Mk22RuleIsCompiledToWordsShownBackAndReopenedFromASettingsFile()
        {
            ModuleProfile profile = CoreTests.LoadProfile("MK22", "mlayouts/");
            XmlParameter rule = Parameter(profile, "Logic.Rules.Rule1");
            const string text = "!1ChO & (2SeH ^ 3Mf) | LgOffSt -> Mg.3";

            Control editor = Edit(typeof(MK22CellLogicRule.FormulaEditor), rule, text);

            Assert.True(((IDataGridViewEditingControl)editor).EditingControlValueChanged);
            // Rch2.1 ^ Rch3.10 saved to local memory 0, !Rch1.0 & memory 0, | Sys.2, stored to Mg.3, end
            Assert.Equal(new ushort[] { 0x0941, 0x398A, 0x1040, 0x0900, 0x2000, 0x3040, 0x2A82, 0x1083, 0xF800 },
                         Words(rule).Take(9));
            Assert.All(Words(rule).Skip(9), word => Assert.Equal(0, word));
            Assert.Equal(text, Shown(typeof(MK22CellLogicRule.FormulaEditor), rule));

            SavingContainer file = new SavingContainer("MK22");
            new ModuleSupervisor(profile, null).SaveToContainer(file, new string[0]);
            ModuleProfile reopened = CoreTests.LoadProfile("MK22", "mlayouts/");
            new ModuleSupervisor(reopened, null).LoadFromContainerByTag(RoundTrip(file), new string[0]);
            XmlParameter loaded = Parameter(reopened, "Logic.Rules.Rule1");
            Assert.Equal(text, Shown(typeof(MK22CellLogicRule.FormulaEditor), loaded));
            Assert.Equal(text, Input(Open(typeof(MK22CellLogicRule.FormulaEditor), loaded)).Text);
        }
    }
}
