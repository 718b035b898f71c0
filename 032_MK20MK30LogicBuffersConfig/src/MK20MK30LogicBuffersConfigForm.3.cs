using System;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using System.Windows.Forms;
using System.Xml.Serialization;
using Calvotro.ModuleConfigurator.CustomViewAttributes;

namespace MK20MK30LogicBuffersConfig
{
    public partial class MK20MK30LogicBuffersConfigForm : UserControl, IConfigEditor
    {
    }
}
