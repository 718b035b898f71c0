/*
 * Holds the list of module profile providers and hands it out as an enumeration; the constructor
 * seeds it with one XmlModuleProfileProvider.
 */
using System.Collections.Generic;
using Calvotro.ModuleConfigurator.XmlProfileProvider;

namespace Calvotro.ModuleConfigurator.ModuleConfiguration
{
    public class ModuleProfileProviderHost
    {
        public ModuleProfileProviderHost()
        {
            listProviders = new List<Calvotro.ModuleConfigurator.ModuleProfiles.IModuleProfileProvider>();
            listProviders.Add(new XmlModuleProfileProvider());        
        }

        public IEnumerable<Calvotro.ModuleConfigurator.ModuleProfiles.IModuleProfileProvider> Providers
        {
            get
            {
                return listProviders;
            }
        }

        #region Private members
        /// <summary>
        /// Created and filled only in the constructor; Providers returns this same list.
        /// </summary>
        private List<Calvotro.ModuleConfigurator.ModuleProfiles.IModuleProfileProvider> listProviders;
        #endregion
    }
}
