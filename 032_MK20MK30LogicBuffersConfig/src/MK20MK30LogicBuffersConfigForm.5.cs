using System;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.CustomViewAttributes;
using Point = System.Drawing.Point;
using Label = System.Windows.Forms.Label;


namespace MK20MK30LogicBuffersConfig
{
    public partial class MK20MK30LogicBuffersConfigForm : System.Windows.Forms.UserControl, IConfigEditor
    {        
    }
}
