using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;

namespace MK20MK30LogicBuffersConfig
{
    partial class MK20MK30LogicBuffersConfigForm
    {
        #region Component Designer generated code


        #endregion
    }
}
