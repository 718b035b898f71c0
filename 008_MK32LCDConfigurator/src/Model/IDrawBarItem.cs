namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// A bar column with its value and test point marks in the preview.
    /// </summary>
    public interface IDrawBarItem : IDrawItem
    {
    }
}
