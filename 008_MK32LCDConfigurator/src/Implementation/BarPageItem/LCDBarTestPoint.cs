/*
 * Holds one test-point entry of an LCD bar page and converts it to and from an 8-byte block of
 * four 16-bit words. The first word packs the page type, item type, memory address type and output
 * format; the memory address, row position and device number follow. Deserialize and Serialize
 * walk the buffer in that same order and advance CurrentPosition by 2 after each word. The setters
 * for address, number, address type and format raise PropertyChanged only while IsUpdateChanges is
 * true. Assigning XmlConfig looks up the parameter whose register matches the stored memory
 * address.
 */
using System;
using System.Windows.Forms;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using MK32LCDConfigurator.Model;
using System.Drawing;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using MK32LCDConfigurator.Implementation.Page;
using MK32LCDConfigurator.Properties;

namespace MK32LCDConfigurator.Implementation.BarPageItem
{
    public class LCDBarTestPoint : IDisplayBarTestPoint
    {
        public String Name
        {
            get { return "Уставка"; }
        }

        private bool isUpdateChanges = false;

        public bool IsUpdateChanges
        {
            get { return this.isUpdateChanges; }
            // The flag is stored before the event is raised. Switching it on therefore fires one
            // PropertyChanged with a null sender, and switching it off fires nothing.
            set
            {
                this.isUpdateChanges = value;
                OnPropertyChanged(null, null);
            }
        }


        private UInt16 memoryAddres;
        /// <summary>
        /// Адрес памяти
        /// </summary>
        public UInt16 MemoryAddress
        {
            get { return this.memoryAddres; }
            set
            {
                this.memoryAddres = value;
                OnPropertyChanged(this, null);
            }
        }

        private UInt16 number;
        /// <summary>
        /// Порядковый номер устройства
        /// </summary>
        public UInt16 Number
        {
            get { return this.number; }
            set
            {
                this.number = value;
                OnPropertyChanged(this, null);
            }
        }



        private XmlStructConfig xmlConfig;

        public XmlStructConfig XmlConfig
        {
            get { return this.xmlConfig; }
            // The lookup uses the address already stored, so MemoryAddress must be set before
            // XmlConfig. If no register matches, Parameter keeps its previous value.
            set
            {
                this.xmlConfig = value;
                FindAndSetParameter(XmlConfig, this.memoryAddres);
            }
        }

        private EMemoryAddressType memoryAddressType;
        public EMemoryAddressType MemoryAddressType
        {
            get { return this.memoryAddressType; }
            set
            {
                this.memoryAddressType = value;
                OnPropertyChanged(this, null);
            }
        }

        private EOutputFormat outputFormat;
        public EOutputFormat OutputFormat
        {
            get { return this.outputFormat; }
            set
            {
                this.outputFormat = value;
                OnPropertyChanged(this, null);
            }
        }

        private XmlParameter parameter;
        /// <summary>
        /// Unlike the other settable properties, Parameter and Position raise no PropertyChanged.
        /// </summary>
        public XmlParameter Parameter
        {
            get { return this.parameter; }
            set { this.parameter = value; }
        }

        private UInt16 position;
        /// <summary>
        /// Позиция строки на странице LCD
        /// </summary>
        public UInt16 Position
        {
            get { return position; }
            set { position = value; }
        }

        public ETypeItem TypeItem
        {
            get { return ETypeItem.ItemTestPointBar; }
        }

        /// <summary>
        /// Matches the four 2-byte words that Serialize writes and Deserialize reads.
        /// </summary>
        public Int32 LengthInBuffer
        {
            //ItemTestPointBar
            get { return 8; }
        }

        public Control Control
        {
            get { return null; }
        }

        public Bitmap Logo
        {
            get { return null; }
        }

        public static LCDBarTestPoint Deserialize(IBufferProvider buffer, ETypePage typePage)
        {
            // The new object starts with IsUpdateChanges false, so the setters called below raise
            // no events.
            LCDBarTestPoint barTestPoint = new LCDBarTestPoint();

            // Both checks and both settings decoders read the same first word without moving the
            // position. That one word packs all four values, so only one 2-byte advance follows
            // them.
            CheckTypePage(buffer, typePage);
            CheckTypeItem(buffer, barTestPoint.TypeItem);

            barTestPoint.MemoryAddressType =
                LCDPage.GetMemoryAddressType(buffer.GetCurrentUIntValue());
            barTestPoint.OutputFormat =
                LCDPage.GetOutputFormat(buffer.GetCurrentUIntValue());
            buffer.CurrentPosition += 2;

            barTestPoint.MemoryAddress = GetDataAddress(buffer);
            buffer.CurrentPosition += 2;

            barTestPoint.Position = GetPosition(buffer);
            buffer.CurrentPosition += 2;

            barTestPoint.Number = GetNumber(buffer);
            buffer.CurrentPosition += 2;

            return barTestPoint;
        }

        /// <summary>
        /// Throws when the page type decoded from the current word differs from the expected one.
        /// The buffer position is left where it was.
        /// </summary>
        public static void CheckTypePage(IBufferProvider buffer, ETypePage typePage)
        {
            if (typePage != LCDPage.GetTypePage(buffer.GetCurrentUIntValue()))
                throw new Exception(String.Format(Resources.TypePageError, ETypeItem.ItemTestPointBar));
        }

        /// <summary>
        /// Throws when the item type packed into the current word is not the test-point bar type.
        /// The position is not moved.
        /// </summary>
        public static void CheckTypeItem(IBufferProvider buffer, ETypeItem typeItem)
        {
            if (typeItem != LCDPage.GetTypeItem(buffer.GetCurrentUIntValue()))
                throw new Exception(String.Format(Resources.TypeItemError,
                    ETypeItem.ItemTestPointBar, ETypeItem.ItemTestPointBar));
        }

        /// <summary>
        /// GetDataAddress, GetPosition and GetNumber each read the word at the current position and
        /// leave the advance to the caller.
        /// </summary>
        public static UInt16 GetDataAddress(IBufferProvider buffer)
        {
            UInt16 dataAddress = buffer.GetCurrentUIntValue();
            return dataAddress;
        }

        public static UInt16 GetPosition(IBufferProvider buffer)
        {
            UInt16 pos = buffer.GetCurrentUIntValue();
            return pos;
        }

        public static UInt16 GetNumber(IBufferProvider buffer)
        {
            UInt16 num = buffer.GetCurrentUIntValue();
            return num;
        }

        /// <summary>
        /// Writes the same four-word layout that Deserialize reads, so the order of the words here
        /// must stay in step with it.
        /// </summary>
        public void Serialize(IBufferProvider buffer, IDisplaySettingsConfiguration settings, ETypePage typePage)
        {
            // Packs page type, item type, address type and output format into one 16-bit word, the
            // counterpart of the decoding at the start of Deserialize.
            UInt16 settingsUshort = LCDPage.ShapeItemSettingsUshort(
                typePage, ETypeItem.ItemTestPointBar, this.MemoryAddressType, this.OutputFormat);
            buffer.SetCurrentUIntValue(settingsUshort);
            buffer.CurrentPosition += 2;

            buffer.SetCurrentUIntValue(this.MemoryAddress);
            buffer.CurrentPosition += 2;

            buffer.SetCurrentUIntValue(this.Position);
            buffer.CurrentPosition += 2;

            buffer.SetCurrentUIntValue(this.Number);
            buffer.CurrentPosition += 2;
        }


        /// <summary>
        /// Depth-first search. It scans this level's parameters and stops at the first one whose
        /// underlying register address equals the given address; only when none matches does it
        /// descend into each sub-structure. The cast assumes each underlying register implements
        /// IRegister, otherwise it throws InvalidCastException.
        /// </summary>
        void FindAndSetParameter(XmlStructConfig config, UInt16 address)
        {

            foreach (XmlParameter p in config.Parameters)
                if (((IRegister)p.UnderlyingRegister).Address == address)
                {
                    Parameter = p;
                    return;
                }

            foreach (XmlStructConfig c in config.SubStructs)
                FindAndSetParameter(c, address);
        }


        #region Validation

        public bool Validate(IDisplayValidationMessages msg)
        {
            return false;
        }

        #endregion

        #region События изменения свойств
        public event PropertyValueChangedEventHandler PropertyChanged;
        /// <summary>
        /// Notifications are suppressed unless IsUpdateChanges is on, so bulk loading such as
        /// Deserialize stays silent.
        /// </summary>
        private void OnPropertyChanged(Object sender, PropertyValueChangedEventArgs args)
        {
            if (PropertyChanged != null && this.isUpdateChanges == true)
            {
                PropertyChanged(sender, args);
            }
        }

        public event EventHandler MemoryChanged;
        private void OnMemoryChanged(Object sender, EventArgs e)
        {
            if (MemoryChanged != null)
            {
                MemoryChanged(sender, e);
            }
        }
        #endregion
    }

}
