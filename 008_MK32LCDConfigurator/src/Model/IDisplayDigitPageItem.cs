namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Цифровой элемент на странице
    /// </summary>
    public interface IDisplayDigitPageItem : IDisplayPageItem
    {
        /// <summary>
        /// Начальный адрес ошибки, по которой возбуждается отображение цифрового элемента
        /// </summary>
        ushort ErrorAddress { get; set; }

        /// <summary>
        /// Маска ошибки, по которой возбуждается отображение цифрового элемента
        /// </summary>
        ushort ErrorMask { get; set; }
    }
}
