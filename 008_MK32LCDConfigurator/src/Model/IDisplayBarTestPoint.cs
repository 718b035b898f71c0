namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Точка, разделяющая бар-граф на зоны
    /// </summary>
    public interface IDisplayBarTestPoint : IDisplayPageItem
    {
        /// <summary>
        /// Index of the point within its bar.
        /// </summary>
        ushort Number { get; set; }
    }
}
