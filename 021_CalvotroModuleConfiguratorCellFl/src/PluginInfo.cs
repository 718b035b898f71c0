// The program's TypeCellManager looks only at plug-in assemblies that carry this attribute.
[assembly: Calvotro.ModuleConfigurator.CustomViewAttributes.CustomCellType("CellFlag")]
