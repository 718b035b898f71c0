// The program's node manager looks only at plug-in assemblies that carry this attribute.
[assembly: Calvotro.ModuleConfigurator.CustomViewAttributes.CustomNodeType("MK32")]
