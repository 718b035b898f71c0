[assembly: Calvotro.ModuleConfigurator.CustomViewAttributes.CustomNodeType("MK20MK30")]
