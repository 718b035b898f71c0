/*
 * Holds one message item of a display page and converts it to and from its 14-byte buffer slot.
 * Deserialize checks the page and item type in the first word, then reads the remaining words in
 * order; Serialize writes the same words in the same order and hands the text to the
 * configuration's global message table instead of writing it inline. Property setters raise
 * PropertyChanged only while IsUpdateChanges is true. MemoryChanged is raised whenever the text
 * object is replaced or its text changes, because that alters the memory layout.
 */
using System;
using MK32LCDConfigurator.Model;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;

namespace MK32LCDConfigurator.Implementation.MessagePageItem
{
    /// <summary>
    /// A text message item. It takes seven 16-bit words (14 bytes) in the buffer: the digit
    /// item's six words, with the message mask in the fourth word, and then the address of the
    /// message text, which is stored once in the global message table.
    /// </summary>
    public class LCDMessagePageItem : IDisplayMessagePageItem
    {
        /// <summary>
        /// Data address; also the register address FindAndSetParameter searches for when XmlConfig
        /// is set.
        /// </summary>
        ushort memoryAddress;
        ushort errorAddress;
        ushort errorMask;
        ushort messageMask;
        IStringData messageString;
        EMemoryAddressType memoryAddressType;
        EOutputFormat outputFormat;
        ushort position;
        XmlStructConfig xmlConfig;
        /// <summary>
        /// Created by Control on first access and reused afterwards.
        /// </summary>
        private LCDMessagePageItemForm ctrl = null;
        /// <summary>
        /// False by default, so PropertyChanged stays silent until the editor control is first
        /// built or the flag is set.
        /// </summary>
        bool isUpdateChanges;
        /// <summary>
        /// Set by FindAndSetParameter to a parameter whose register address equals memoryAddress.
        /// </summary>
        XmlParameter paramer;

        public LCDMessagePageItem()
        {
            // Gives every item a text object from the start, so MessageString is not null when
            // Serialize or the MessageChanged subscription uses it.
            MessageString = new LCDStringData();
        }

        /// <summary>
        /// Buffer layout: word 0 the packed settings, word 1 the data address, word 2 the position,
        /// word 3 the message mask, word 4 the error address, word 5 the error mask, word 6 the
        /// address of the zero-terminated text.
        /// </summary>
        public static LCDMessagePageItem Deserialize(IBufferProvider buffer,
            ETypePage typePage)
        {
            LCDMessagePageItem lcdMessagePageItem = new LCDMessagePageItem();
            // Both checks and both settings reads decode the same first word; none of them moves
            // the position, so the first increment comes only after all four.
            CheckTypePage(buffer, typePage);
            CheckTypeItem(buffer, lcdMessagePageItem.TypeItem);
            lcdMessagePageItem.MemoryAddressType = Implementation.Page.LCDPage.GetMemoryAddressType(buffer.GetCurrentUIntValue());
            lcdMessagePageItem.OutputFormat = Implementation.Page.LCDPage.GetOutputFormat(buffer.GetCurrentUIntValue());
            buffer.CurrentPosition += 2;
            lcdMessagePageItem.MemoryAddress = buffer.GetCurrentUIntValue();
            buffer.CurrentPosition += 2;
            lcdMessagePageItem.Position = buffer.GetCurrentUIntValue();
            buffer.CurrentPosition += 2;
            lcdMessagePageItem.MessageMask = buffer.GetCurrentUIntValue();
            buffer.CurrentPosition += 2;
            lcdMessagePageItem.ErrorAddress = buffer.GetCurrentUIntValue();
            buffer.CurrentPosition += 2;
            lcdMessagePageItem.ErrorMask = buffer.GetCurrentUIntValue();
            buffer.CurrentPosition += 2;
            // Read at the seventh word; the following step of 2 passes that word, keeping the read
            // order the same as the write order in Serialize.
            lcdMessagePageItem.MessageString = LCDStringData.GetStringData(buffer);
            buffer.CurrentPosition += 2;

            return lcdMessagePageItem;
        }
        //get 2byte
        //provide no increment
        public static void CheckTypePage(IBufferProvider buffer,
            ETypePage typePage)
        {
            // Throws a plain Exception, with the position unchanged, when the page type decoded
            // from the current word is not the expected one.
            if (typePage !=
                Implementation.Page.LCDPage.GetTypePage(buffer.GetCurrentUIntValue()))
                throw new Exception(
                    string.Format(Properties.Resources.TypePageError, ETypeItem.ItemMessage));
        }
        //get 2byte
        //provide no increment
        public static void CheckTypeItem(IBufferProvider buffer,
            ETypeItem typeItem)
        {
            // The same check for the item kind, decoded from the same word.
            if (typeItem !=
                Implementation.Page.LCDPage.GetTypeItem(buffer.GetCurrentUIntValue()))
                throw new Exception(string.Format(
                    Properties.Resources.TypeItemError,
                    ETypeItem.ItemMessage, ETypeItem.ItemMessage));
        }
        //set 2byte
        //provide increment
        public void Serialize(IBufferProvider buffer,
            IDisplaySettingsConfiguration settings, ETypePage typePage)
        {
            // Packs the page type, the item kind and the two display settings into the single
            // first word that Deserialize decodes with GetTypePage, GetTypeItem,
            // GetMemoryAddressType and GetOutputFormat.
            ushort shapeItemSettings =
            Implementation.Page.LCDPage.ShapeItemSettingsUshort(typePage,
            ETypeItem.ItemMessage, MemoryAddressType, OutputFormat);
            buffer.SetCurrentUIntValue(shapeItemSettings);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue(MemoryAddress);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue(Position);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue(MessageMask);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue(ErrorAddress);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue(ErrorMask);
            buffer.CurrentPosition += 2;
            // Only the slot is reserved here: the text goes to the global message table, which
            // writes its address into the slot.
            MessageString.ItemAddress = (ushort)buffer.CurrentPosition;
            // The slot address is stored before the call, so the table already has it when it
            // takes the text.
            settings.AddGlobalMessage(MessageString);
            // Skips the reserved word, ending 14 bytes after the start, which is LengthInBuffer.
            buffer.CurrentPosition += 2;
        }
        public string Name
        {
            get
            {
                return "Сообщение";
            }
        }
        public bool IsUpdateChanges
        {
            get
            {
                return isUpdateChanges;
            }
            set
            {
                isUpdateChanges = value;
                // Raised with a null sender, and only when the new value is true, since
                // OnPropertyChanged checks the flag after it is set.
                OnPropertyChanged(null, null);
            }
        }
        public ushort MemoryAddress
        {
            get
            {
                return memoryAddress;
            }
            set
            {
                memoryAddress = value;
                // Parameter is not searched again here; only setting XmlConfig does that, with the
                // address current at that moment.
                OnPropertyChanged(this, null);
            }
        }

        public XmlParameter Parameter
        {
            get { return paramer; }
            set
            {
                paramer = value;
            }
        }

        public ushort ErrorAddress
        {
            get
            {
                return errorAddress;
            }
            set
            {
                errorAddress = value;
                OnPropertyChanged(this, null);
            }
        }
        public ushort ErrorMask
        {
            get
            {
                return errorMask;
            }
            set
            {
                errorMask = value;
                OnPropertyChanged(this, null);
            }
        }
        public ushort MessageMask
        {
            get
            {
                return messageMask;
            }
            set
            {
                messageMask = value;
                OnPropertyChanged(this, null);
            }
        }
        public IStringData MessageString
        {
            get
            {
                return messageString;
            }
            set
            {
                // Unhooks the previous text so its later edits no longer reach this item.
                if (messageString != null)
                    messageString.MessageChanged -= messageString_MessageChanged;
                messageString = value;
                // The value must not be null: subscribing dereferences it.
                messageString.MessageChanged += messageString_MessageChanged;
                OnPropertyChanged(this, null);
                // A new text changes the memory used by the global messages, so MemoryChanged is
                // raised even while PropertyChanged is suppressed.
                OnMemoryChanged(this, null);
            }
        }
        public EMemoryAddressType MemoryAddressType
        {
            get
            {
                return memoryAddressType;
            }
            set
            {
                memoryAddressType = value;
                OnPropertyChanged(this, null);
            }
        }
        public EOutputFormat OutputFormat
        {
            get
            {
                return outputFormat;
            }
            set
            {
                outputFormat = value;
                OnPropertyChanged(this, null);
            }
        }
        public ushort Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
                OnPropertyChanged(this, null);
            }
        }
        public ETypeItem TypeItem
        {
            get
            {
                return ETypeItem.ItemMessage;
            }
        }
        public int LengthInBuffer
        {
            get
            {
                // Seven 16-bit words, as written by Serialize; the text is counted with the global
                // messages.
                return (2 * 7);
            }
        }
        public XmlStructConfig XmlConfig
        {
            get
            {
                return xmlConfig;
            }
            set
            {
                xmlConfig = value;
                // Searches with the address set at this moment; MemoryAddress has to be set before
                // XmlConfig for the match to be found.
                FindAndSetParameter(XmlConfig, memoryAddress);
            }
        }

        private void FindAndSetParameter(XmlStructConfig config, ushort address)
        {
            // Depth-first: this level's parameters first, then each substructure in turn; if
            // nothing matches, Parameter keeps its earlier value.
            foreach (XmlParameter parameter in config.Parameters)
            {
                if ((parameter.UnderlyingRegister as IRegister).Address == address)
                {
                    Parameter = parameter;
                    return;
                }
            }
            foreach (XmlStructConfig subStruct in config.SubStructs)
                FindAndSetParameter(subStruct, address);
        }

        public System.Windows.Forms.Control Control
        {
            get
            {
                if (ctrl == null)
                {
                    // Suppresses PropertyChanged while the form is built, then turns it on, so
                    // from the first access of Control on, property changes are reported whatever
                    // the flag was before.
                    isUpdateChanges = false;
                    ctrl = new LCDMessagePageItemForm(this, XmlConfig);
                    isUpdateChanges = true;
                }

                return ctrl;
            }
        }

        public System.Drawing.Bitmap Logo
        {
            get { return Properties.Resources.Message_icon; }
        }

        public bool Validate(IDisplayValidationMessages msg)
        {
            return false;
        }
        #region Event

        private void messageString_MessageChanged(object sender, System.Windows.Forms.PropertyValueChangedEventArgs e)
        {
            // The text length sets where the following data sits.
            OnPropertyChanged(this, null);
            OnMemoryChanged(this, null);
        }

        public event System.Windows.Forms.PropertyValueChangedEventHandler PropertyChanged;
        void OnPropertyChanged(object sender, System.Windows.Forms.PropertyValueChangedEventArgs args)
        {
            // Needs both a subscriber and IsUpdateChanges; MemoryChanged below has no such
            // condition.
            if (PropertyChanged != null && IsUpdateChanges == true)
                PropertyChanged(sender, args);
        }

        public event System.EventHandler MemoryChanged;
        void OnMemoryChanged(object sender, System.EventArgs e)
        {
            if (MemoryChanged != null)
                MemoryChanged(sender, e);
        }

        #endregion
    }
}
