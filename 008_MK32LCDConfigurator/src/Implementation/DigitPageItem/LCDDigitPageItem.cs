/*
 * Models a numeric-value item on an LCD page and moves it to and from a device buffer as six
 * 2-byte words: a packed settings word, data address, position, a zero word, error address and
 * error mask. Deserialize reads those words in order, checking page and item type first, and
 * Serialize writes them back in the same order, leaving the buffer position 12 bytes further on.
 * Property setters raise PropertyChanged only while IsUpdateChanges is true. Assigning XmlConfig
 * looks up the XmlParameter whose register address equals MemoryAddress, so the address must be
 * set first.
 */
using System;
using MK32LCDConfigurator.Model;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;

namespace MK32LCDConfigurator.Implementation.DigitPageItem
{
    public class LCDDigitPageItem : IDisplayDigitPageItem
    {
        ushort memoryAddress;
        ushort errorAddress;
        ushort errorMask;
        EMemoryAddressType memoryAddressType;
        EOutputFormat outputFormat;
        ushort position;
        XmlStructConfig xmlConfig;
        private LCDDigitPageItemForm ctrl = null;
        bool isUpdateChanges;
		/// <summary>
		/// Set by the XmlConfig lookup or from outside; changing it raises no event.
		/// </summary>
		XmlParameter paramer;

        /// <summary>
        /// Checks and decodes the first word without advancing, then reads each further word and
        /// steps past it. The item is new, so isUpdateChanges is still false and none of these
        /// setters raise PropertyChanged. The advance of 4 after Position also skips the zero word
        /// that Serialize writes. A page or item type mismatch throws before any field is set.
        /// </summary>
        public static LCDDigitPageItem Deserialize(IBufferProvider buffer,
            ETypePage typePage)
        {
            LCDDigitPageItem lcdDigitPageItem = new LCDDigitPageItem();
            CheckTypePage(buffer, typePage);
            CheckTypeItem(buffer, lcdDigitPageItem.TypeItem);
            // Memory type and output format are both decoded from the same settings word that the
            // two checks above inspected.
            lcdDigitPageItem.MemoryAddressType = Implementation.Page.LCDPage.GetMemoryAddressType(buffer.GetCurrentUIntValue());
            lcdDigitPageItem.OutputFormat = Implementation.Page.LCDPage.GetOutputFormat(buffer.GetCurrentUIntValue());
            buffer.CurrentPosition += 2;
            lcdDigitPageItem.MemoryAddress = GetDataAddress(buffer);
            buffer.CurrentPosition += 2;
            lcdDigitPageItem.Position = GetPosition(buffer);
            buffer.CurrentPosition += 4;
            lcdDigitPageItem.ErrorAddress = GetErrorAddress(buffer);
            buffer.CurrentPosition += 2;
            lcdDigitPageItem.ErrorMask = GetErrorMask(buffer);
            buffer.CurrentPosition += 2;

            return lcdDigitPageItem;
        }
        //get 2byte
        //provide no increment
        public static void CheckTypePage(IBufferProvider buffer,
            ETypePage typePage)
        {
            // Throws if the page type packed in the current word differs from the expected one;
            // the message is formatted with ItemDigit.
            if (typePage !=
                Implementation.Page.LCDPage.GetTypePage(buffer.GetCurrentUIntValue()))
                throw new Exception(
                    string.Format(Properties.Resources.TypePageError, ETypeItem.ItemDigit));
        }
        //get 2byte
        //provide no increment
        public static void CheckTypeItem(IBufferProvider buffer,
            ETypeItem typeItem)
        {
            // The same check for the item kind, compared against the caller's typeItem, which
            // Deserialize takes from TypeItem and so is always ItemDigit.
            if (typeItem !=
                Implementation.Page.LCDPage.GetTypeItem(buffer.GetCurrentUIntValue()))
                throw new Exception(string.Format(
                    Properties.Resources.TypeItemError,
                    ETypeItem.ItemDigit, ETypeItem.ItemDigit));
        }
        //get 2byte
        public static ushort GetDataAddress(IBufferProvider buffer)
        {
            // These getters only read the current word; Deserialize advances the position by 2
            // after each one.
            return buffer.GetCurrentUIntValue();
        }
        //get 2byte
        public static ushort GetPosition(IBufferProvider buffer)
        {
            return buffer.GetCurrentUIntValue();
        }
        //get 2byte
        public static ushort GetErrorAddress(IBufferProvider buffer)
        {
            return buffer.GetCurrentUIntValue();
        }
        //get 2byte
        public static ushort GetErrorMask(IBufferProvider buffer)
        {
            return buffer.GetCurrentUIntValue();
        }
        //set 2byte
        //provide increment
        public void Serialize(IBufferProvider buffer,
            IDisplaySettingsConfiguration settings, ETypePage typePage)
        {
            // Packs page type, item kind, memory type and output format into one settings word,
            // the same word Deserialize unpacks.
            ushort shapeItemSettings =
            Implementation.Page.LCDPage.ShapeItemSettingsUshort(typePage,
            ETypeItem.ItemDigit, MemoryAddressType, OutputFormat);
            buffer.SetCurrentUIntValue(shapeItemSettings);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue(MemoryAddress);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue(Position);
            buffer.CurrentPosition += 2;
            // A reserved word written as 0; Deserialize skips it with its advance of 4 after
            // Position.
            buffer.SetCurrentUIntValue(0);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue(ErrorAddress);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue(ErrorMask);
            buffer.CurrentPosition += 2;
            
        }
        public string Name
        {
            get
            {
                return "Числовое значение";
            }
        }
        /// <summary>
        /// Setting this raises PropertyChanged with a null sender only when the new value is true,
        /// because OnPropertyChanged checks the flag after it has been stored.
        /// </summary>
        public bool IsUpdateChanges
        {
            get
            {
                return isUpdateChanges;
            }
            set
            {
                isUpdateChanges = value;
                OnPropertyChanged(null, null);
            }
        }
        /// <summary>
        /// Like the other setters, this raises PropertyChanged with this as sender even when the
        /// value is unchanged, provided IsUpdateChanges is true.
        /// </summary>
        public ushort MemoryAddress
        {
            get
            {
                return memoryAddress;
            }
            set
            {
                memoryAddress = value;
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
                return ETypeItem.ItemDigit;
            }
        }
        /// <summary>
        /// Twelve bytes: the six words that Serialize writes and Deserialize reads.
        /// </summary>
        public int LengthInBuffer
        {
            get
            {
                return (2 * 6);
            }
        }
        public XmlStructConfig XmlConfig
        {
            get
            {
                return xmlConfig;
            }
            // The lookup runs on every assignment and keeps the previous Parameter when no
            // register address matches.
            set
            {
                xmlConfig = value;
				FindAndSetParameter(XmlConfig, memoryAddress);
            }
        }
		/// <summary>
		/// Depth-first search: a structure's own parameters are checked before its sub-structures,
		/// and a match among its own parameters ends that level.
		/// </summary>
		private void FindAndSetParameter(XmlStructConfig config, ushort address)
		{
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

        /// <summary>
        /// Creates the edit form once. The field, not the property, is cleared, so this toggle
        /// raises no event itself and no setter called while the form is being built notifies;
        /// afterwards updates are on regardless of the earlier value.
        /// </summary>
        public System.Windows.Forms.Control Control
        {
            get
            {
                if (ctrl == null)
                {
                    isUpdateChanges = false;
                    ctrl = new LCDDigitPageItemForm(this, XmlConfig);
                    isUpdateChanges = true;
                }

                return ctrl;
            }
        }

        public System.Drawing.Bitmap Logo
        {
            get { return Properties.Resources.number_icon; }
        }

        public bool Validate(IDisplayValidationMessages msg)
        {
            throw new NotImplementedException();
        }
        #region Event

        public event System.Windows.Forms.PropertyValueChangedEventHandler PropertyChanged;
        /// <summary>
        /// Passes on the sender and args as given; nothing is raised without subscribers or while
        /// IsUpdateChanges is false.
        /// </summary>
        void OnPropertyChanged(object sender, System.Windows.Forms.PropertyValueChangedEventArgs args)
        {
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
