namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// The title line of a page in the preview.
    /// </summary>
    public interface IDrawHeader : IDrawItem
    {
    }
}
