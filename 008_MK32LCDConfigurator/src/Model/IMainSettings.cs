namespace MK32LCDConfigurator.Model
{
    public interface IMainSettings
    {
        ushort[,] PageAddresses { get; set; }
        ushort TimeSetDefaultPage { get; set; }
        ushort DefaultPageNumber { get; set; }
        ushort DefaultScreenMode { get; set; }
        EIndicatorType IndicatorType { get; set; }
    }
    /// <summary>
    /// Values are ushort. A new LCDBufferOfMainSettings holds Empty (0).
    /// </summary>
    public enum EIndicatorType : ushort
    { 
        Empty = 0,
        MI20 = 1
    }
}
