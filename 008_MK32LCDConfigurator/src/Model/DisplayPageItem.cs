/*
 * Ushort-backed codes for page item kinds, memory data types and output digit layouts; the edit
 * forms cast combo box indices directly to the last two.
 */
namespace MK32LCDConfigurator.Model
{
    public enum ETypeItem : ushort
    {
        ItemPage = 0,
        ItemDigit = 1,
        ItemMessage = 2,
        ItemBar = 3,
        ItemTestPointBar = 4,
        ItemDigitAndMsg = 5
    };

    public enum EMemoryAddressType : ushort
    {
        Float = 0,
        UInt = 1
    };

    public enum EOutputFormat : ushort
    {
        FFFF = 0,
        FFF_F = 1,
        FF_FF = 2,
        F_FFF = 3
    };
}
