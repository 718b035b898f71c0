[assembly: Calvotro.ModuleConfigurator.CustomViewAttributes.CustomNodeType("MK22")]
