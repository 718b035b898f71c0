/*
 * Contract for the main display settings, implemented by LCDBufferOfMainSettings.
 */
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
}
