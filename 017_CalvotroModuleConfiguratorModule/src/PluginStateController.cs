/*
 * Keeps configuration editors in a dictionary by key, so an editor that was created once can be
 * fetched again later. A lookup for an unknown key returns null instead of throwing.
 */
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.InterfacesForPlugins;
using System.Collections.Generic;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration
{
    class PluginStateController : IPluginStateController
    {
        private Dictionary<string, IConfigEditor> configEditors = new Dictionary<string, IConfigEditor>();
        
        /// <summary>
        /// возвращает созданный ранее редактор
        /// </summary>
        /// <param name="plug_in_key"></param>
        /// <returns></returns>
        public IConfigEditor GetExistCreatedEditor(string plug_in_key) {
            if (configEditors.ContainsKey(plug_in_key))
            {
                return configEditors[plug_in_key];
            }
            return null;
        }

        public void AddEditor(string key, IConfigEditor editor)
        {
            // Dictionary.Add throws ArgumentException when the key is already present, so each key
            // can be registered only once.
            configEditors.Add(key, editor);
        }

    }
}
