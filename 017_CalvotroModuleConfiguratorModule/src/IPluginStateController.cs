using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration
{
    public interface IPluginStateController
    {
        /// <summary>
        /// возвращает созданный ранее редактор
        /// </summary>
        /// <param name="plug_in_key"></param>
        /// <returns></returns>
        IConfigEditor GetExistCreatedEditor(string plug_in_key);
        /// <summary>
        /// Throws if the key is already present; check with GetExistCreatedEditor first.
        /// </summary>
        void AddEditor(string key, IConfigEditor editor);
    }
}
