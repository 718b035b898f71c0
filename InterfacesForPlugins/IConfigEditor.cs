using System.Collections.Generic;
using Calvotro.ModuleConfigurator.Supervisor;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace Calvotro.ModuleConfigurator.InterfacesForPlugins
{
    /// <summary>
    /// Редактор узла конфигурации: a Control with a parameterless constructor, marked
    /// [NodeTypeName], that the configuration window docks for a node of that type.
    /// </summary>
    public interface IConfigEditor
    {
        /// <summary>Called once, when the editor is installed.</summary>
        void SetSupervisor(ModuleSupervisor supervisor);

        /// <summary>Called before the editor gets another node's data, or is removed.</summary>
        void Reset();

        /// <summary>The node's parameters and commands, on each selection of the node.</summary>
        void SetData(List<XmlParameter> parameters, List<XmlCommand> commands);

        /// <summary>The value of the parameter with this tag has changed.</summary>
        void UpdateParameter(string tag);

        /// <summary>Values have changed in bulk (read, write, paste, reset).</summary>
        void UpdateAll();
    }
}
