namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// тип страницы
    /// </summary>
    public enum ETypePage : ushort
    {
        /// <summary>
        /// Empty is the default value, so an unset page type reads as Empty.
        /// </summary>
        Empty,
        Parameters,
        Hist0to4,
        Hist0to8
    }
}
