using System;

namespace Calvotro.ModuleConfigurator.CustomViewAttributes
{
	// Data containtes counterparty entities which owcasional full name required to appear in application discussed outside for example in XML-file or such.
	// Noone will work properly unless right naming in both sides of changing data. Thuss we need a robust solution surprise-free to obtain entity names right
	// mind to be attracted in runtime. The outstanding tool of attribute based reflection provides easiest way and less specifically various sources as resulted
	// by changing entity names in development stage not touching at counterparty sources. We itend to content target/source programmer form own side where
	// compile time error is preffered but mild success in resting side.

	/// <summary>
	/// Main module's first significand source and the reason for this attribute is guaranteed means to find custom views container.
	/// Configurator's main module main form jumping part will usually need this information something like stated dialog query from user.
	/// Jumping is shorthand for opening different language views which main node type is defined as first attribute.
	/// The second available attribute is similar supposed to be predefined one mentioned in framework based clients.
	/// The reason is third party developer has done own solution which will need to be targeted out in client.
	/// Custom view level declarations are moved out in sake of easier work on the core.
	/// This attribute belongs to type of debug definitions and architecture design level clarification.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public class CustomMainAddonsTypeAttribute : Attribute
	{
		// Having hard coded target module means equal load time error as in naming changes handled but plugin scenario whereby manufacturer's
		// customization module must be respecified by user or by certain GUI in client application e.g. language or customization pack loader.

		public CustomMainAddonsTypeAttribute(string strTargetModule)
		{
			// The AttributeUsage for this class leaves AllowMultiple at its default of false, so
			// an assembly can name at most one target module this way. The value is stored without
			// a check, so null or an empty string reaches readers of TargetModule unchanged.
			m_strTargetModule = strTargetModule;
		}

		/// <summary>
		/// The getter returns the stored string as is, so callers must handle null themselves.
		/// </summary>
		public string TargetModule
		{
			get { return m_strTargetModule; }
		}

		/// <summary>
		/// The field is readonly and set only in the constructor, so the name cannot change after
		/// the attribute instance is built.
		/// </summary>
		private readonly string m_strTargetModule;
	}

	/// <summary>
	/// Main module's second significand source and the reason for this attribute is guaranteed means to find custom views container.
	/// Configurator's main module main form jumping part will settle for something like displaying stated language and element specific dialogs by name.
	/// It is noted that jumping is shorthand for opening different language views which main node type is defined in decoration of this class.
	/// The first available attribute is identified for short names and usually just discovered predefined one to be used in framework based clients.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public class MainAddonsTypeNameAttribute : Attribute
	{
		/// <summary>
		/// This attribute carries no data, so only its presence on a class matters. Inherited is
		/// false, so a subclass of a marked class is not found by a lookup that asks for inherited
		/// attributes unless it carries the tag itself.
		/// </summary>
		public MainAddonsTypeNameAttribute()
		{
		}
	}

	#region Node making pair

	/// <summary>
	/// Tool in clients intended for context menu comparable listing similar attribute attached at assembly level to handle module
	/// implementing custom node type class aggregated to the node core class functionality which is free of user interfacing feature as this tool
	/// takes context view dedicated position in module customization structure. Clients usually depend more distant abstraction
	/// layer of node interface wherein closely bound user interface solution to core functionality assocation without this definition.
	/// It is also noted that this attribute is not meant to be used directly at a class instance.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public class CustomNodeTypeAttribute : Attribute
	{
		// Having hard coded target module means equal load time error as in naming changes handled but plugin scenario whereby manufacturer's
		// customization module must be respecified by user or by certain GUI in client application e.g. language or customization pack loader.

		public CustomNodeTypeAttribute(string strTargetModule)
		{
			// An assembly may carry only one such tag, because AllowMultiple keeps its default of
			// false. The name is kept exactly as given, with no trimming, validation or null
			// check.
			m_strTargetModule = strTargetModule;
		}

		public string TargetModule
		{
			get { return m_strTargetModule; }
		}

		/// <summary>
		/// The field is readonly and assigned once in the constructor.
		/// </summary>
		private readonly string m_strTargetModule;
	}

	/// <summary>
	/// Reverse situation near to former at equation source code side. Obvious last, new and typical solution final decision or intentions
	/// as made by fourth party, newbie or experienced programmer in favor of other's custom solution covering still option of special
	/// framework extension. Whatever the reason consult scenario covering what done for own node at core assembly side.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public class NodeTypeNameAttribute : Attribute
	{
		/// <summary>
		/// Inherited is false here, so each class that should be found by this name must carry the
		/// tag itself. AllowMultiple is false, so a class maps to exactly one node type name.
		/// </summary>
		public NodeTypeNameAttribute(string strNodeTypeName)
		{
			m_strNodeTypeName = strNodeTypeName;
		}

		/// <summary>
		/// The getter returns the constructor argument unchanged, which may be null.
		/// </summary>
		public string NodeTypeName
		{
			get { return m_strNodeTypeName; }
		}

		/// <summary>
		/// This is readonly. The name comes only from the attribute argument written at the class
		/// declaration.
		/// </summary>
		private readonly string m_strNodeTypeName;
	}

	#endregion

	#region Cell making pair

	// Some of experience in above node pair case thinking from framework's point of view it made to be confusing and not needing definitions in similar contents
	// but still there are two different solutions attached to the framework. The first specifies what type identifiers are provided e.g. in menu listing when
	// looks for a cell type creator. The letter is what the attached solution is.

	/// <summary>
	/// Tool in clients intended for cell factory menu comparable listing and similar attribute packed at assembly level to handle module
	/// implementing custom cell type class aggregated to property-inspector's editor's functionality which is free of user interfacing feature
	/// as core mapping to property-editor type selection information attached to cell type makes for property inspector visibility
	/// set by business logic. Clients are assumed to watch GUI layer's expandability in sake of standardized free selection design.
	/// It is also noted that this attribute is not meant to be used directly at a class instance.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly)]
	public class CustomCellTypeAttribute : Attribute
	{
		// Having hard coded target module means equal load time error as in naming changes handled but plugin scenario whereby manufacturer's
		// customization module must be respecified by user or by certain GUI in client application e.g. language or customization pack loader.

		public CustomCellTypeAttribute(string strTargetModule)
		{
			// This follows the same rule as the node and main add-on tags: one per assembly, and
			// the name is stored exactly as passed.
			m_strTargetModule = strTargetModule;
		}

		public string TargetModule
		{
			get { return m_strTargetModule; }
		}

		/// <summary>
		/// This is readonly and assigned once in the constructor.
		/// </summary>
		private readonly string m_strTargetModule;
	}

	/// <summary>
	/// Obstructed comes later but yet same last, new and typical solution final decision or intentions as made by fourth party, newbie or
	/// experienced programmer in favor of other's custom solution making lazy straightening on property editor side with special
	/// framework extension assumption.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public class CellTypeNameAttribute : Attribute
	{
		/// <summary>
		/// As with the node pair, Inherited is false and AllowMultiple is false. A class carries at
		/// most one cell type name, and a derived class never borrows its base's name.
		/// </summary>
		public CellTypeNameAttribute(string strCellTypeName)
		{
			m_strCellTypeName = strCellTypeName;
		}

		/// <summary>
		/// The getter returns the constructor argument unchanged, which may be null.
		/// </summary>
		public string CellTypeName
		{
			get { return m_strCellTypeName; }
		}

		/// <summary>
		/// This is readonly. It holds the cell type identifier exactly as written in the attribute
		/// argument.
		/// </summary>
		private readonly string m_strCellTypeName;
	}

	#endregion
}
