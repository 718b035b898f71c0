using Calvotro.ModuleConfigurator.CustomViewAttributes;

[assembly: CustomNodeType("MK30Browser")]
