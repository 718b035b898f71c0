using Calvotro.ModuleConfigurator.CustomViewAttributes;

[assembly: CustomNodeType("ModuleDataReader")]
