using Calvotro.ModuleConfigurator.CustomViewAttributes;

[assembly: CustomNodeType("BI24")]
