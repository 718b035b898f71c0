namespace MK32LCDConfigurator
{
    /// <summary>
    /// Приоритет запросов к модулю: a lower value is sent first, and the supervisor's own reads and
    /// writes go with 3, so the preview's polling comes after them.
    /// </summary>
    public enum CommandPriority : byte
    {
        LowPriority = 4
    }
}
