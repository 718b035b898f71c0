[assembly: Calvotro.ModuleConfigurator.CustomViewAttributes.CustomCellType("MK73CellLogicRule")]
