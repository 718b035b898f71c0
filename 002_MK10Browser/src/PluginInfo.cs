using Calvotro.ModuleConfigurator.CustomViewAttributes;

[assembly: CustomNodeType("MK10Browser")]
