using VIBlend.WinForms.Controls;

namespace MK32LCDConfigurator.ModifiedControls
{
    /// <summary>
    /// Список тестовых уставок столбца
    /// </summary>
    public class ModifiedvListBox : vListBox
    {
    }
}
