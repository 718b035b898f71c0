using Calvotro.ModuleConfigurator.CustomViewAttributes;

[assembly: CustomNodeType("MK32Browser")]
