using Calvotro.ModuleConfigurator.CustomViewAttributes;

[assembly: CustomNodeType("MK20MK30MK32")]
