/*
 * Declares a byte buffer with a settable current position. Callers fill or read byte ranges or
 * single bytes, and read or write 16-bit values at that position.
 */
namespace MK32LCDConfigurator.Model
{

    public interface IBufferProvider
    {
        int Size { get; }

        void FillBuffer(byte[] data, int offsetInBuffer);

        byte[] GetBuffer(int offset, int count);

        byte this[int index] { get; }

        void Clear();

        int CurrentPosition { get; set; }

        ushort GetCurrentUIntValue();

        void SetCurrentUIntValue(ushort value);

        string GetWordWhere0isEnd(ushort startAddress);

        bool MemoryIsFree(int lengthBytesToBeAdded);
    }
}
