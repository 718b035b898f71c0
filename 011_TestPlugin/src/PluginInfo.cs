using Calvotro.ModuleConfigurator.CustomViewAttributes;

[assembly: CustomNodeType("TestPlugin")]
