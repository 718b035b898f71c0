using System;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using System.ComponentModel;

namespace MK20MK30LogicBuffersConfig
{
    public partial class MK20MK30LogicBuffersConfigForm : UserControl, IConfigEditor
    {
    }
}
