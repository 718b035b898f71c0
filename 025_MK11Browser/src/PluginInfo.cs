using Calvotro.ModuleConfigurator.CustomViewAttributes;

[assembly: CustomNodeType("MK11Browser")]
