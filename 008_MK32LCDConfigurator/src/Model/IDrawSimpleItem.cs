namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// A text line (a value or a message) of a page in the preview.
    /// </summary>
    public interface IDrawSimpleItem : IDrawItem
    {
    }
}
