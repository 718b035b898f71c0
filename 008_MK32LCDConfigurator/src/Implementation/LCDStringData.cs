/*
 * One message string for the LCD configuration, with its byte length and the buffer position of
 * the pointer it was read through.
 */
using System.Text;
using MK32LCDConfigurator.Model;
using System.Windows.Forms;

namespace MK32LCDConfigurator.Implementation
{
    public class LCDStringData : IStringData
    {
        private string message;

        public LCDStringData()
        {
            Message = "";
        }

        /// <summary>
        /// Reads the 16-bit value at the buffer's current position as the address of a
        /// zero-terminated Windows-1251 string; ItemAddress keeps that pointer's position, and
        /// CurrentPosition is not advanced.
        /// </summary>
        public static LCDStringData GetStringData(IBufferProvider buffer)
        {
            LCDStringData lcdStringData = new LCDStringData();
            lcdStringData.ItemAddress = (ushort)buffer.CurrentPosition;
            lcdStringData.Message = buffer.GetWordWhere0isEnd(buffer.GetCurrentUIntValue());
            return lcdStringData;
        }

        public string Message
        {
            get { return message; }
            set
            {
                message = value;
                OnMessageChanged();
            }
        }

        private ushort itemAddress;
        public ushort ItemAddress
        {
            get { return itemAddress; }
            set { itemAddress = value; }
        }

        public int GetLength()
        {
            int length = Encoding.GetEncoding(1251).GetByteCount(Message);

            // Adds the zero terminator and pads to an even size: 3 bytes give 4, 4 bytes give 6.
            if (length % 2 == 0)
                length += 2;
            else
                length += 1;
            return length;
        }

        public event PropertyValueChangedEventHandler MessageChanged;
        private void OnMessageChanged()
        {
            if (MessageChanged != null)
                MessageChanged(this, null);
        }
    }
}
