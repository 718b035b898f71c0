// The program's TypeNodeManager looks only at plug-in assemblies carrying this attribute.
[assembly: Calvotro.ModuleConfigurator.CustomViewAttributes.CustomNodeType("MK20MK30")]
