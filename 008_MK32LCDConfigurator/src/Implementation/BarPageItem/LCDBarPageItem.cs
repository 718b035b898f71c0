/*
 * Models a bar (column) item on an LCD page. It holds the bar's data address, address type, output
 * format, error address and mask, position and a HistRange value, and copies most of these into an
 * inner digit item as they are set. Up to four test points are kept in a dictionary sorted by
 * Number, and the add, insert and remove methods keep those numbers in step. Changes from the item
 * and its test points go out through one PropertyChanged event, which is muted while
 * isUpdateChanges is false. Serialize writes a 16-byte header, then the digit item, then the test
 * points; Deserialize reads back only that header.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Resources;
using Calvotro.ModuleConfigurator.ModuleProfiles.TranferLayer;
using Calvotro.ModuleConfigurator.XmlProfileProvider;
using MK32LCDConfigurator.Model;
using System.ComponentModel.Design;
using MK32LCDConfigurator.Implementation.DigitPageItem;
using MK32LCDConfigurator.Implementation.Page;

namespace MK32LCDConfigurator.Implementation.BarPageItem
{
    public class LCDBarPageItem : IDisplayBarPageItem
    {
        private const int maxTestPointCount = 4;

        public string Name
        {
            get { return "Столбец"; }
        }

        /// <summary>
        /// While this is false, OnPropertyChanged drops notifications. Several methods clear it
        /// during bulk edits and then set it back through the property, so a single notification
        /// follows.
        /// </summary>
        private bool isUpdateChanges;

        public bool IsUpdateChanges
        {
            get { return isUpdateChanges; }
            // The event is raised after the assignment. Setting false therefore raises nothing,
            // and setting true raises one change with a null sender and null args.
            set { isUpdateChanges = value; OnPropertyChanged(null, null); }
        }

        private ushort memoryAddress;

        public ushort MemoryAddress
        {
            get { return memoryAddress; }
            set 
            {
                // The same value goes to the inner digit item. This setter and the other mirrored
                // setters write to whatever item DigitItem holds at that moment, so replacing that
                // item later does not carry earlier values over.
                memoryAddress = digitItem.MemoryAddress = value;
                OnPropertyChanged(null, null);
            }
        }

        private XmlParameter parameter;

        public XmlParameter Parameter
        {
            get { return parameter; }
            set { parameter = value; }
        }

        /// <summary>
        /// A new digit item is created with each bar item, and DigitItem can replace it. Serialize
        /// and LengthInBuffer both include it.
        /// </summary>
        private LCDDigitPageItem digitItem = new LCDDigitPageItem();

        private ushort position = 0;

        private ushort errorAddress;

        public ushort ErrorAddress
        {
            get { return errorAddress; }
            set
            {
                errorAddress = digitItem.ErrorAddress = value;
                OnPropertyChanged(null, null);
            }
        }

        private ushort errorMask;

        public ushort ErrorMask
        {
            get { return errorMask; }
            set 
            { 
                errorMask = digitItem.ErrorMask = value; 
                OnPropertyChanged(null, null);
            }
        }
   
        private XmlStructConfig xmlConfig;

        public XmlStructConfig XmlConfig
        {
            get { return xmlConfig; }
            set 
            { 
                xmlConfig = value; 
                // The lookup uses the current memoryAddress, so MemoryAddress has to be set before
                // the config for the right parameter to be found. A null value throws when its
                // Parameters are read.
                FindAndSetParameter(XmlConfig, memoryAddress); 
            }
        }

        private EMemoryAddressType memoryAddressType;

        public EMemoryAddressType MemoryAddressType
        {
            get { return memoryAddressType; }
            set
            {
                memoryAddressType = digitItem.MemoryAddressType = value;
                OnPropertyChanged(null, null);
            }
        }

        private EOutputFormat outputFormat;

        public EOutputFormat OutputFormat
        {
            get { return outputFormat; }
            set
            {
                outputFormat = digitItem.OutputFormat = value;
                OnPropertyChanged(null, null);
            }
        }

        public ushort Position
        {
            get { return position; }
            set
            {
                position = value;
                // The field is written rather than the property, so nothing is raised while the
                // test points and the digit item are moved. The final IsUpdateChanges = true then
                // raises one change and leaves updates enabled, even if they were off before.
                isUpdateChanges = false;
                foreach (IDisplayBarTestPoint testPoint in testPoints.Values)
                {
                    testPoint.Position = position;
                }
                digitItem.Position = position;
                IsUpdateChanges = true;
            }
        }

        /// <summary>
        /// Entries are keyed by each test point's Number. RemoveTestPoint renumbers the points
        /// 1..Count, and NewTestPoint takes Count+1, which must not already be a key or Add throws.
        /// </summary>
        private SortedDictionary<ushort, IDisplayBarTestPoint> testPoints = new SortedDictionary<ushort, IDisplayBarTestPoint>();

        public IEnumerable<IDisplayBarTestPoint> TestPoints
        {
            get
            {
                foreach(IDisplayBarTestPoint item in testPoints.Values)
                    yield return item;
            }
        }

        public int MaxTestPoints
        {
            get { return maxTestPointCount; }
        }

        public int CountTestPoints
        {
            get { return testPoints.Count; }
        }

        public ETypeItem TypeItem
        {
            get { return ETypeItem.ItemBar; }
        }


        public int LengthInBuffer
        {
            get 
            {
               // The 16 bytes are the header Serialize writes before the digit item: the settings
               // word, data address, position, a skipped 2-byte slot, error address and error mask
               // (2 bytes each), plus the 4-byte HistRange. Every test point is counted here,
               // while Serialize writes only those whose Position matches.
               int lenInBuff = 16 + digitItem.LengthInBuffer;

               foreach (IDisplayBarTestPoint item in testPoints.Values)
               {
                   lenInBuff += item.LengthInBuffer;
               }

               return lenInBuff; 
            }
        }

        private float histRange;

        public float HistRange 
        { 
          get { return histRange; }
          // Unlike the other setters, this one passes the item itself as the sender.
          set { histRange = value; OnPropertyChanged(this, null); }
        }

        private LCDBarPageItemForm ctrl = null;

        public System.Windows.Forms.Control Control
        {
            get 
            {
                if (ctrl == null)
                {
                    // Updates are muted while the form is built from this item, so any property
                    // writes made during its construction raise nothing. The form is created only
                    // once and then reused.
                    isUpdateChanges = false;
                    ctrl = new LCDBarPageItemForm(this, XmlConfig);
                    isUpdateChanges = true;
                }
                return ctrl; 
            }
        }

        public System.Drawing.Bitmap Logo
        {
            get { return Properties.Resources.column; }
        }

        public bool Validate(IDisplayValidationMessages msg)
        {
            // Always reports failure and never uses msg.
            return false;
        }

        public IDisplayDigitPageItem DigitItem
        {
            get { return digitItem; }
            // The explicit cast throws InvalidCastException for any other implementation of
            // IDisplayDigitPageItem.
            set { digitItem = (LCDDigitPageItem)value; }
        }

        public static LCDBarPageItem Deserialize(IBufferProvider buffer, ETypePage typePage)
        {
            // Expects the buffer to be positioned at the item's settings word, and leaves it 16
            // bytes further on, just past HistRange. The digit item and test points that Serialize
            // writes after that are not read here.
            LCDBarPageItem item = new LCDBarPageItem();

            // Both checks, the address type and the output format all decode the same settings
            // word, because nothing advances the position until the += 2 below.
            CheckTypePage(buffer, typePage);
            CheckTypeItem(buffer, item.TypeItem);

            item.MemoryAddressType = LCDPage.GetMemoryAddressType(buffer.GetCurrentUIntValue());
            item.OutputFormat = LCDPage.GetOutputFormat(buffer.GetCurrentUIntValue());
            buffer.CurrentPosition += 2;
            item.MemoryAddress = GetDataAddress(buffer);
            buffer.CurrentPosition += 2;
            // Setting Position turns isUpdateChanges on, so the setters after it would raise
            // PropertyChanged; a freshly created item has no subscribers yet.
            item.Position = GetPosition(buffer);
            buffer.CurrentPosition += 2;
            //SKIP autoreset address
            buffer.SetCurrentUIntValue(0);
            buffer.CurrentPosition += 2;
            // The 2-byte slot before this one is written with zero rather than read. Serialize
            // steps over the same slot without writing to it.
            item.ErrorAddress = GetErrorAddress(buffer);
            buffer.CurrentPosition += 2;
            item.ErrorMask = GetErrorMask(buffer);
            buffer.CurrentPosition += 2;
            item.HistRange = GetHistRange(buffer);
            buffer.CurrentPosition += 4;

             
            return item;
        }

        public static float GetHistRange(IBufferProvider buffer)
        {
           // Does not move the position. BitConverter uses the machine's byte order, the same
           // order BitConverter.GetBytes uses in Serialize.
           byte[] bufferData = buffer.GetBuffer(buffer.CurrentPosition, 4);
           return BitConverter.ToSingle(bufferData, 0); 
        }

         public static void CheckTypePage(IBufferProvider buffer, ETypePage typePage)
        {
            // Reads the settings word at the current position without advancing it.
            if (typePage != LCDPage.GetTypePage(buffer.GetCurrentUIntValue()))
                throw new Exception(string.Format(Properties.Resources.TypePageError, ETypeItem.ItemBar));
        }
        /// <summary>
        /// Check element type page. If there is a mistake - is generated exсeption
        /// </summary>
        /// <param name="buffer">Контейнер байтового буфера</param>
        /// <param name="typeItem">Тип элемента</param>
        public static void CheckTypeItem(IBufferProvider buffer, ETypeItem typeItem)
        {
            // Only compares. The position is left unchanged, so the caller can read the same word
            // again.
            if (typeItem != LCDPage.GetTypeItem(buffer.GetCurrentUIntValue()))
                throw new Exception(string.Format(Properties.Resources.TypeItemError,
                    ETypeItem.ItemBar, ETypeItem.ItemBar));
        }


        /// <summary>
        /// Get data address
        /// </summary>
        /// <param name="buffer">Контейнер байтового буфера</param>
        public static ushort GetDataAddress(IBufferProvider buffer)
        {
            return buffer.GetCurrentUIntValue();
        }

        /// <summary>
        /// Get position
        /// </summary>
        /// <param name="buffer">Контейнер байтового буфера</param>
        public static ushort GetPosition(IBufferProvider buffer)
        {
            return buffer.GetCurrentUIntValue();
        }

        /// <summary>
        /// Get error address
        /// </summary>
        /// <param name="buffer">Контейнер байтового буфера</param>
        public static ushort GetErrorAddress(IBufferProvider buffer)
        {
            return buffer.GetCurrentUIntValue();
        }

        /// <summary>
        /// Get error mask
        /// </summary>
        /// <param name="buffer">Контейнер байтового буфера</param>
        public static ushort GetErrorMask(IBufferProvider buffer)
        {
            return buffer.GetCurrentUIntValue();
        }

        /// <summary>
        ///  Serialize data in to buffer
        /// </summary>
        /// <param name="buffer">Контейнер байтового буфера</param>
        /// <param name="settings">Параметры</param>
        public void Serialize(IBufferProvider buffer, IDisplaySettingsConfiguration settings, ETypePage typePage)
        {
            // Page type, item type, address type and output format are packed into one word, the
            // same word Deserialize decodes four times.
            ushort typeSettings = LCDPage.ShapeItemSettingsUshort(typePage, ETypeItem.ItemBar, MemoryAddressType, OutputFormat);
            buffer.SetCurrentUIntValue(typeSettings);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue(MemoryAddress);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue(Position);
            // Steps 4 bytes: the 2 for Position, plus a 2-byte slot that is left unwritten here
            // and that Deserialize sets to zero.
            buffer.CurrentPosition += 4;
            buffer.SetCurrentUIntValue(ErrorAddress);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue(ErrorMask);
            buffer.CurrentPosition += 2;
            buffer.FillBuffer(BitConverter.GetBytes(HistRange), buffer.CurrentPosition);
            buffer.CurrentPosition += 4;

            // After the 16-byte header come the digit item and then the test points, in ascending
            // Number order.
            digitItem.Serialize(buffer, settings, typePage);
            foreach (LCDBarTestPoint testPoint in testPoints.Values)
            {
                // Test points with a different Position are skipped. The Position setter,
                // AddTestPoint and NewTestPoint all give points the item's position.
                if (testPoint.Position != Position)
                    continue;
                testPoint.Serialize(buffer, settings, typePage);
            }
        }

        private void FindAndSetParameter(XmlStructConfig config, ushort address)
        {
            // Depth-first search. A match among this level's parameters ends the call; otherwise
            // each sub-structure is searched. A match inside a sub-structure does not stop this
            // loop, so a later sub-structure's match replaces an earlier one. With no match,
            // Parameter keeps its old value.
            foreach (XmlParameter parameter in config.Parameters)
            {
                if (parameter.UnderlyingRegister.Address == address)
                {
                    Parameter = parameter;
                    return;
                }
            }
            foreach (XmlStructConfig subConfig in config.SubStructs)
                FindAndSetParameter(subConfig, address);

        }

        public void AddTestPoint(IDisplayBarTestPoint testPoint)
        {
            // The list is full at four points. The caller's Number is used as the key, so a number
            // already present makes Add throw ArgumentException.
            if (testPoints.Count >= maxTestPointCount)
                throw new Exception();
            testPoint.Position = Position;
            testPoints.Add(testPoint.Number, testPoint);
            // The point's changes are forwarded through this item's PropertyChanged, still subject
            // to isUpdateChanges.
            testPoint.PropertyChanged += new PropertyValueChangedEventHandler(OnPropertyChanged);
            OnPropertyChanged(this, null);
            OnMemoryChanged(this, null);
        }

        public IDisplayBarTestPoint NewTestPoint()
        {
            // Muting through the property raises no event. The capacity check runs after it, so on
            // a full list the exception leaves updates muted.
            IsUpdateChanges = false;
            IDisplayBarTestPoint testPoint = new LCDBarTestPoint();
            if (testPoints.Count >= MaxTestPoints)
                throw new Exception();
            isUpdateChanges = false;
            testPoint.Position = Position;

            // After RemoveTestPoint the numbers run 1..Count, so with three points the new one
            // gets 4.
            testPoint.Number = (ushort)(testPoints.Count + 1);
            testPoints.Add(testPoint.Number, testPoint);
            testPoint.PropertyChanged += new PropertyValueChangedEventHandler(OnPropertyChanged);
            isUpdateChanges = true;
            // With updates back on, this raises one change, and IsUpdateChanges = true below
            // raises a second.
            OnPropertyChanged(this, null);
            OnMemoryChanged(this, null);
            IsUpdateChanges = true;
            return testPoint;
        }

        public void RemoveTestPoint(IDisplayBarTestPoint testPoint)
        {
            IsUpdateChanges = false;
            // Removal leaves a gap. The loop walks the survivors in ascending order and renumbers
            // them from 1, so removing 2 from 1,2,3,4 turns 3 and 4 into 2 and 3. A new dictionary
            // is built because keys cannot change in place.
            testPoints.Remove(testPoint.Number);
            SortedDictionary<ushort,IDisplayBarTestPoint> newTestPointList = new SortedDictionary<ushort,IDisplayBarTestPoint>();
            ushort newNumber = 1;
            foreach (IDisplayBarTestPoint item in testPoints.Values)
            {
                item.Number = newNumber;
                newTestPointList.Add(item.Number, item);
                newNumber++;
            }
            testPoints = newTestPointList;
            IsUpdateChanges = true;
            OnMemoryChanged(this, null);
        }

        public void InsertItem(IDisplayBarTestPoint testPointItem, ushort number)
        {
            IsUpdateChanges = false;
            testPointItem.Number = number;

            // A number beyond the current count is appended as is; for example, 6 with three
            // points stays key 6. Otherwise the points are rebuilt in order.
            if (testPoints.Count < number)
            {
                testPoints.Add(testPointItem.Number, testPointItem);
                IsUpdateChanges = true;
            }
            else
            {
                SortedDictionary<ushort, IDisplayBarTestPoint> pagesList =
                    new SortedDictionary<ushort, IDisplayBarTestPoint>();
                ushort updateUshort = 0;
                foreach (ushort key in testPoints.Keys)
                {

                    // From the point whose Number equals number onward, every point shifts up by
                    // one. Inserting at 2 among 1,2,3 gives old 1 as 1, the new item as 2, old 2
                    // as 3 and old 3 as 4. Only the items' Number values change inside the loop,
                    // so enumerating Keys stays valid.
                    if (number == testPoints[key].Number)
                    {
                        pagesList.Add(number, testPointItem);
                        updateUshort = 1;
                    }
                    testPoints[key].Number += updateUshort;
                    pagesList.Add(testPoints[key].Number, testPoints[key]);
                }
                testPoints.Clear();
                testPoints = pagesList;
                // Updates are re-enabled here as well as after an append.
                IsUpdateChanges = true;
            }
        }

        public event PropertyValueChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(object sender, PropertyValueChangedEventArgs args)
        {
            // Suppressed both when there are no subscribers and while isUpdateChanges is false.
            if (PropertyChanged != null && isUpdateChanges)
                PropertyChanged(sender, args);
        }

        public event EventHandler MemoryChanged;

        private void OnMemoryChanged(object sender, EventArgs e)
        {
            // Unlike PropertyChanged, this event is not muted by isUpdateChanges.
            if (MemoryChanged != null)
                MemoryChanged(sender, e);
        }

    }
}
