using System.Collections.Generic;
using System.Xml.Serialization;

namespace ModulePrototype
{
    /// <summary>
    /// Interface to provide directly access to model and verion for check
    /// </summary>
	public interface ISavingContainer
	{
		/// <summary>Model</summary>
		string Model { get; set; }
		/// <summary>Version</summary>
		string Version { get; set; }
		/// <summary>Comment</summary>
		string Comment { get; set; }
		/// <summary>Group names</summary>
		List<string> GroupNames { get; }
    }
}
