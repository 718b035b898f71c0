namespace MK20MK30LogicBuffersConfig {
    using Calvotro.ModuleConfigurator.CustomViewAttributes;
    using System.Windows.Forms;
    using Calvotro.ModuleConfigurator.InterfacesForPlugins;

    // 
    // MK20MK30LogicBuffersConfigForm
    // 
    public partial class MK20MK30LogicBuffersConfigForm : UserControl, IConfigEditor {
    }
}
