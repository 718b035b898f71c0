[assembly: Calvotro.ModuleConfigurator.CustomViewAttributes.CustomCellType("DT400_010_CellLogicRule")]
