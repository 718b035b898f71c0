[assembly: Calvotro.ModuleConfigurator.CustomViewAttributes.CustomCellType("MK22CellLogicRule")]
