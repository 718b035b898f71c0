namespace MK32LCDConfigurator.Model
{
    /// <summary>
    /// Символьное сообщение на странице индикации
    /// </summary>
    public interface IDisplayMessagePageItem : IDisplayPageItem
    {
        /// <summary>
        /// Начальный адрес ошибки, по которой возбуждается отображение сообщения
        /// </summary>
        ushort ErrorAddress { get; set; }

        /// <summary>
        /// Маска ошибки, по которой возбуждается отображение сообщения
        /// </summary>
        ushort ErrorMask { get; set; }

        /// <summary>
        /// Маска сообщений, по которой возбуждается отображение сообщения
        /// </summary>
        ushort MessageMask { get; set; }

        /// <summary>
        /// Сообщение
        /// </summary>
        IStringData MessageString { get; set; }
    }
}
