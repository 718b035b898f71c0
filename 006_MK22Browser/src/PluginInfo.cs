using Calvotro.ModuleConfigurator.CustomViewAttributes;

[assembly: CustomNodeType("MK22Browser")]
