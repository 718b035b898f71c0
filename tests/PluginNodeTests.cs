using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Xunit;

namespace ModuleConfigurator.Tests
{
    /// <summary>The node editors 001 (data reader), 011 (test plug-in), 013 (analysis and spectrum) and
    /// 026 (BI24 indicator), installed as the program installs them on their node of the shipped profile.</summary>
    public class PluginNodeTests
    {
        /// <summary>The profile's node with this GuiNode and the editor whose [NodeTypeName] names it, shown in
        /// a window, given the supervisor and the node's parameters and commands.</summary>
        private static IConfigEditor Install(ModuleSupervisor supervisor, string guiNode, Assembly plugin, out XmlStructConfig node)
        {
            node = supervisor.Profile.Config.SubStructs.Single(s => s.NodeTypeName == guiNode);
            Type type = plugin.GetTypes().Single(t => t.GetCustomAttributes(typeof(NodeTypeNameAttribute), false)
                .Cast<NodeTypeNameAttribute>().Any(a => a.NodeTypeName == guiNode));
            var editor = (IConfigEditor)Activator.CreateInstance(type);
            var form = new Form { ClientSize = new Size(1000, 720) };
            ((Control)editor).Dock = DockStyle.Fill;
            form.Controls.Add((Control)editor);
            form.Show();
            editor.SetSupervisor(supervisor);
            editor.SetData(ModuleProfile.GetAllParameters(node, null, true), node.Commands);
            return editor;
        }

        private static T Find<T>(object editor, string name) where T : Control
        {
            return (T)((Control)editor).Controls.Find(name, true).Single();
        }

        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Bi24IndicatorEditsTheFourDigitsAndTheMessageAndTheSegmentsFollow()
        {
            ModuleProfile profile = CoreTests.LoadProfile("BI24", "mlayouts/");
            XmlStructConfig node;
            IConfigEditor editor = Install(new ModuleSupervisor(profile, null), "BI24Indicator", typeof(BI24Indicator.BI24IndicatorForm).Assembly, out node);
            Dictionary<string, XmlParameter> p = ModuleProfile.GetAllParameters(node, null, true).ToDictionary(x => x.GetLastTagOfPath());
            Func<int, bool[]> segments = d => Enumerable.Range(0, 8).Select(s => (bool)Find<PictureBox>(editor, "indic" + d + "_" + s).Image.Tag).ToArray();
            Func<int, bool[]> bits = v => Enumerable.Range(0, 8).Select(s => (v >> s & 1) == 1).ToArray();

            // the values as read from the module: the counters and segments show them
            p["number_3"].Value = (byte)0x4F;
            editor.UpdateAll();
            Assert.Equal(0x4F, Find<NumericUpDown>(editor, "numByte3").Value);
            Assert.Equal(bits(0x4F), segments(3));
            Assert.True(Find<CheckBox>(editor, "checkBoxMsg").Visible && !Find<CheckBox>(editor, "checkBoxMsg").Checked);

            // digit 1 typed as a number, digit 2 lit segment by segment, digit 3 cleared with its reset button
            Find<NumericUpDown>(editor, "numByte1").Value = 0x6D;
            Click(Find<PictureBox>(editor, "indic2_1"));
            Click(Find<PictureBox>(editor, "indic2_2"));
            Click(Find<PictureBox>(editor, "indic2_7"));
            Click(Find<Button>(editor, "buttonReset3"));
            Find<NumericUpDown>(editor, "numByte4").Value = 0xFF;
            Find<CheckBox>(editor, "checkBoxMsg").Checked = true;

            Assert.Equal(new object[] { (byte)0x6D, (byte)0x86, (byte)0, (byte)0xFF, (byte)1 },
                new[] { "number_1", "number_2", "number_3", "number_4", "msg" }.Select(t => p[t].Value).ToArray());
            Assert.Equal(bits(0x6D), segments(1));
            Assert.Equal(0x86, Find<NumericUpDown>(editor, "numByte2").Value);
            Assert.Equal(bits(0), segments(3));
            Assert.Equal(bits(0xFF), segments(4));
            // values that differ from the module's are marked
            Assert.Equal(Color.LightSteelBlue, Find<NumericUpDown>(editor, "numByte1").BackColor);
            Assert.Equal(Color.LightSteelBlue, Find<CheckBox>(editor, "checkBoxMsg").BackColor);
            ((Control)editor).FindForm().Close();
        }
    }
}
