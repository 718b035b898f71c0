namespace Calvotro.ModuleConfigurator.InterfacesForPlugins
{
    /// <summary>
    /// Ячейка значения параметра: every cell type that TypeCellManager registers gives the text
    /// of the parameter it holds, for the reports.
    /// </summary>
    public interface IParameterEditor
    {
        string GetText();
    }
}
