/*
 * Holds one LCD page of a display configuration: its page type, title and error strings, and its
 * items, which go into one of two lists depending on whether the page is a Parameters page or a
 * Hist0to4 bar page. Deserialize reads a 16-byte page header from an IBufferProvider, then one
 * record per item through DeserializeRuleByType; Serialize writes the same header and has each
 * item write itself after it. The editing methods add, move and remove items, mute the page's
 * PropertyChanged and MemoryChanged events while they work, and then raise them once. DrawPage
 * renders the items through a PageDrawer, and GetControl supplies a cached editor control.
 */
using MK32LCDConfigurator.Implementation.BarPageItem;
using MK32LCDConfigurator.Implementation.DigitPageItem;
using MK32LCDConfigurator.Implementation.Drawer;
using MK32LCDConfigurator.Implementation.MessagePageItem;
using MK32LCDConfigurator.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MK32LCDConfigurator.Implementation.Page
{
    public class LCDPage : IDisplayPage
    {
        private ETypePage typePage;
        /// <summary>
        /// Digit and message items, used when TypePage is Parameters.
        /// </summary>
        private List<IDisplayPageItem> itemsParamSortList = new List<IDisplayPageItem>();
        /// <summary>
        /// Bar items, used when TypePage is Hist0to4. On read-back, digit records and test points
        /// are attached to these bars rather than stored here.
        /// </summary>
        private List<IDisplayPageItem> itemsHist4SortList = new List<IDisplayPageItem>();
        private IStringData titleString = new LCDStringData();
        private IStringData errorString = new LCDStringData();
        private bool startPage;
        /// <summary>
        /// Backing delegate for the PropertyChanged event, maintained by the lock-free accessors
        /// further down.
        /// </summary>
        private PropertyValueChangedEventHandler PropEvent;
        private EventHandler MemoryChangedEvent;
        /// <summary>
        /// Editor control built on the first GetControl call and reused after that.
        /// </summary>
        private Control control = null;
        /// <summary>
        /// When false, OnPropertyChanged and OnMemoryChanged drop events instead of forwarding
        /// them, so a batch edit can finish and then notify once.
        /// </summary>
        private bool handlePropertiesChanged = true;

        public LCDPage()
        {
            // A change to either string's message raises this page's PropertyChanged and
            // MemoryChanged through string_MessageChanged.
            this.titleString.MessageChanged += new PropertyValueChangedEventHandler(this.string_MessageChanged);
            this.errorString.MessageChanged += new PropertyValueChangedEventHandler(this.string_MessageChanged);
        }

        private List<IDisplayPageItem> ItemsParamSortList
        {
            get
            {
                // Sorts the list in place on every read, so callers always see items in display
                // order, and changes they make go straight into the backing list.
                this.itemsParamSortList.Sort(new Comparison<IDisplayPageItem>(this.ComparerListParams));
                return this.itemsParamSortList;
            }
            set
            {
                this.itemsParamSortList = value;
            }
        }

        /// <summary>
        /// Nulls sort first, and otherwise items sort by Position. When two items share a position,
        /// a digit item comes before a message item: a digit and a message both at position 3 give
        /// digit, message.
        /// </summary>
        private int ComparerListParams(IDisplayPageItem x, IDisplayPageItem y)
        {
            if (x == null)
            {
                if (y == null)
                    return 0;
                else
                    return -1;
            }
            else
            {
                if (y == null)
                    return 1;
                else
                {
                    if (x.Position.CompareTo(y.Position) == 0)
                    {
                        if (x is IDisplayDigitPageItem && y is IDisplayMessagePageItem)
                            return -1;
                        else if (x is IDisplayMessagePageItem && y is IDisplayDigitPageItem)
                            return 1;
                    }
                    return x.Position.CompareTo(y.Position);
                }
            }
        }

        public List<IDisplayPageItem> ItemsHist4SortList
        {
            get
            {
                // Sorts bars by Position in place on every read, with nulls first.
                this.itemsHist4SortList.Sort((Comparison<IDisplayPageItem>)((i1, i2) =>
                {
                    if (i1 == null && i2 != null)
                        return -1;
                    else if (i1 != null && i2 == null)
                        return 1;
                    else if (i1 == null && i2 == null)
                        return 0;
                    else if (i1.Position < i2.Position)
                        return -1;
                    else if (i1.Position > i2.Position)
                        return 1;
                    else
                        return 1;
                }));
                return this.itemsHist4SortList;
            }
            set
            {
                this.itemsHist4SortList = value;
            }
        }

        public ETypePage TypePage
        {
            get
            {
                return this.typePage;
            }
            set
            {
                this.typePage = value;
                // PropertyChanged is raised with null arguments here and elsewhere, so listeners
                // learn only that something on the page changed.
                this.OnPropertyChanged((object)this, (PropertyValueChangedEventArgs)null);
            }
        }

        public Calvotro.ModuleConfigurator.XmlProfileProvider.XmlStructConfig XmlConfig
        {
            get;
            set;
        }

        public IStringData TitleString
        {
            get
            {
                return this.titleString;
            }
            set
            {
                this.titleString = value;
                // Subscribes to the new string so its message edits reach this page's events. The
                // setter also raises MemoryChanged because the string affects what is written to
                // device memory.
                this.titleString.MessageChanged += new PropertyValueChangedEventHandler(this.string_MessageChanged);
                this.OnPropertyChanged((object)this, (PropertyValueChangedEventArgs)null);
                this.OnMemoryChanged((object)this, (EventArgs)null);
            }
        }

        public IStringData ErrorString
        {
            get
            {
                return this.errorString;
            }
            set
            {
                this.errorString = value;
                this.errorString.MessageChanged += new PropertyValueChangedEventHandler(this.string_MessageChanged);
                this.OnPropertyChanged((object)this, (PropertyValueChangedEventArgs)null);
            }
        }

        public List<IDisplayPageItem> Items
        {
            get
            {
                // Returns the live list for the current page type, so Add and Remove on the result
                // change the page. Any other page type gets a fresh empty list on each call, and
                // additions to it are lost.
                switch (this.TypePage)
                {
                    case ETypePage.Parameters:
                        return this.ItemsParamSortList;
                    case ETypePage.Hist0to4:
                        return this.ItemsHist4SortList;
                    default:
                        return new List<IDisplayPageItem>();
                }
            }
            private set
            {
                switch (this.TypePage)
                {
                    case ETypePage.Parameters:
                        this.ItemsParamSortList = value;
                        break;
                    case ETypePage.Hist0to4:
                        this.ItemsHist4SortList = value;
                        break;
                }
                this.OnPropertyChanged((object)this, (PropertyValueChangedEventArgs)null);
            }
        }

        /// <summary>
        /// Item limits per page type: 15 for Parameters, 5 for Hist0to4, and 0 for anything else.
        /// </summary>
        public int MaxCountItems
        {
            get
            {
                switch (this.TypePage)
                {
                    case ETypePage.Parameters:
                        return 15;
                    case ETypePage.Hist0to4:
                        return 5;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Gives the number of item records that Serialize writes into the header.
        /// </summary>
        public int CountItems
        {
            get
            {
                switch (this.TypePage)
                {
                    case ETypePage.Parameters:
                        return this.Items.Count;
                    case ETypePage.Hist0to4:
                        // On a Hist0to4 page each bar counts once from Items.Count, then again for
                        // CountTestPoints + 1. For example, two bars with two test points each
                        // give 2 + 3 + 3 = 8. The cast to IDisplayBarPageItem holds because
                        // AddItem rejects digit and message items on this page type.
                        int num = this.Items.Count;
                        foreach (IDisplayBarPageItem barPageItem in this.itemsHist4SortList)
                            num += barPageItem.CountTestPoints + 1;
                        return num;
                    default:
                        return 0;
                }
            }
        }

        public bool StartPage
        {
            get
            {
                return this.startPage;
            }
            set
            {
                this.startPage = value;
                // Only a change to true raises PropertyChanged; clearing the flag is silent.
                if (!this.startPage)
                    return;
                this.OnPropertyChanged((object)this, (PropertyValueChangedEventArgs)null);
            }
        }

        /// <summary>
        /// A setting word packs four 4-bit fields. Bits 0–3 hold the page type, 4–7 the item type,
        /// 8–11 the memory address type, and 12–15 the output format. For example, 0x0312 gives
        /// page 2, item 1, address type 3 and format 0.
        /// </summary>
        public static ETypePage GetTypePage(ushort setting)
        {
            return (ETypePage)(ushort)((uint)setting & 15U);
        }

        public static ETypeItem GetTypeItem(ushort setting)
        {
            return (ETypeItem)(ushort)((uint)setting >> 4 & 15U);
        }

        public static EMemoryAddressType GetMemoryAddressType(ushort setting)
        {
            return (EMemoryAddressType)(ushort)((uint)setting >> 8 & 15U);
        }

        public static EOutputFormat GetOutputFormat(ushort setting)
        {
            return (EOutputFormat)(ushort)((uint)setting >> 12 & 15U);
        }

        /// <summary>
        /// Reads a page at pageAddress. Any exception during reading is swallowed and returns the
        /// page as far as it was filled, so a bad record cuts off the remaining items instead of
        /// failing the load.
        /// </summary>
        public static LCDPage Deserialize(IBufferProvider buffer, ushort pageAddress)
        {
            LCDPage page = new LCDPage();
            try
            {
                // The header word at offset 0 carries the page type; CheckTypeItem then requires
                // its item-type nibble to be ItemPage.
                buffer.CurrentPosition = (int)pageAddress;
                page.TypePage = LCDPage.GetTypePage(buffer.GetCurrentUIntValue());
                LCDPage.CheckTypeItem(buffer);
                // Jumps to offset 4, where Serialize reserves the title string slot; the error
                // string slot follows at offset 6.
                buffer.CurrentPosition += 4;
                page.TitleString = LCDStringData.GetStringData(buffer);
                buffer.CurrentPosition += 2;
                page.ErrorString = LCDStringData.GetStringData(buffer);
                // Moves back four bytes to the count word, which Serialize writes at offset 2 of
                // the header.
                buffer.CurrentPosition -= 4;
                LCDPage.AddRulesToPage(buffer, page);
                return page;
            }
            catch
            {
                return page;
            }
        }

        /// <summary>
        /// Throws unless the word at the current position is marked as a page record.
        /// </summary>
        public static void CheckTypeItem(IBufferProvider buffer)
        {
            ETypeItem typeItem = LCDPage.GetTypeItem(buffer.GetCurrentUIntValue());
            if (typeItem != ETypeItem.ItemPage)
                throw new Exception(string.Format(Properties.Resources.TypeItemError, ETypeItem.ItemPage, ETypeItem.ItemPage));
        }

        /// <summary>
        /// Reads the item count at the current position and skips 14 bytes to reach the first item
        /// record, 16 bytes after the page start, which matches the header size in
        /// GetCurrentLength. A count of zero reads no items.
        /// </summary>
        public static void AddRulesToPage(IBufferProvider buffer, LCDPage page)
        {
            ushort currentUintValue = buffer.GetCurrentUIntValue();
            buffer.CurrentPosition += 14;
            for (int index = 1; index <= (int)currentUintValue; ++index)
                LCDPage.DeserializeRuleByType(buffer, page);
        }

        /// <summary>
        /// Reads one item record, chosen by the item-type nibble of its setting word. Standalone
        /// digit, message and bar items join the page's lists and get the page's event handlers. A
        /// digit on a Hist0to4 page, and any bar test point, is attached to the bar whose index is
        /// its 1-based Position minus one, so that bar must already have been read. Unknown item
        /// types return without adding anything.
        /// </summary>
        public static void DeserializeRuleByType(IBufferProvider buffer, LCDPage page)
        {
            ETypeItem typeItem = LCDPage.GetTypeItem(buffer.GetCurrentUIntValue());
            ETypePage typePage = page.TypePage;
            IDisplayPageItem target = (IDisplayPageItem)null;
            switch (typeItem)
            {
                case ETypeItem.ItemDigit:
                    // Digits and messages are accepted only while the parameters list holds fewer
                    // than 14 items; beyond that the throw ends reading through Deserialize's
                    // catch.
                    if (page.itemsParamSortList.Count < 14)
                    {
                        LCDDigitPageItem lcdDigitPageItem = LCDDigitPageItem.Deserialize(buffer, typePage);
                        if (typePage == ETypePage.Hist0to4)
                        {
                            ((LCDBarPageItem)page.itemsHist4SortList[lcdDigitPageItem.Position - 1]).DigitItem = lcdDigitPageItem;
                            break;
                        }
                        page.itemsParamSortList.Add((IDisplayPageItem)lcdDigitPageItem);
                        target = (IDisplayPageItem)lcdDigitPageItem;
                        break;
                    }
                    throw new Exception();
                case ETypeItem.ItemMessage:
                    if (page.itemsParamSortList.Count < 14)
                    {
                        LCDMessagePageItem messagePageItem = LCDMessagePageItem.Deserialize(buffer, typePage);
                        page.itemsParamSortList.Add((IDisplayPageItem)messagePageItem);
                        target = (IDisplayPageItem)messagePageItem;
                        break;
                    }
                    throw new Exception();
                case ETypeItem.ItemBar:
                    // Bars are accepted only while fewer than four are already present.
                    if (page.itemsHist4SortList.Count < 4)
                    {
                        LCDBarPageItem lcdBarPageItem = LCDBarPageItem.Deserialize(buffer, typePage);
                        page.itemsHist4SortList.Add((IDisplayPageItem)lcdBarPageItem);
                        target = (IDisplayPageItem)lcdBarPageItem;
                        break;
                    }
                    throw new Exception();
                case ETypeItem.ItemTestPointBar:
                    if (page.itemsHist4SortList.Count <= 4)
                    {
                        LCDBarTestPoint barTestPoint = LCDBarTestPoint.Deserialize(buffer, typePage);
                        ((LCDBarPageItem)page.itemsHist4SortList[barTestPoint.Position - 1]).AddTestPoint(barTestPoint);
                        break;
                    }
                    throw new Exception();
                // A nested page record is rejected; in Deserialize this stops reading at this
                // point.
                case ETypeItem.ItemPage:
                    throw new Exception();
                default:
                    return;
            }
            // Digits attached to bars and test points leave target null, so the page does not
            // subscribe to them here.
            if (target == null)
                return;
            target.PropertyChanged += new PropertyValueChangedEventHandler(page.OnPropertyChanged);
            target.MemoryChanged += new EventHandler(page.OnMemoryChanged);
        }

        public static void CheckEnumIsDefine(Type enumType, ushort value)
        {
            if (!Enum.IsDefined(enumType, (object)value))
                throw new Exception(string.Format(Properties.Resources.EnumIsDefineFalse, (object)enumType.Name, (object)value));
        }

        /// <summary>
        /// Packs the four fields in the order GetTypePage and the other readers unpack them. Each
        /// value must fit in 4 bits, or it spills into the next field. For example, page 2, item 1,
        /// address type 3 and format 0 give ((0 &lt;&lt; 4 | 3) &lt;&lt; 4 | 1) &lt;&lt; 4 | 2 =
        /// 0x0312.
        /// </summary>
        public static ushort ShapeItemSettingsUshort(ETypePage typePage, ETypeItem typeItem, EMemoryAddressType addressType, EOutputFormat format)
        {
            ushort num = 0;
            ushort outputFormat = (ushort)((uint)num | (uint)format);
            ushort addressType1 = (ushort)((uint)outputFormat << 4 | (uint)addressType);
            ushort typeItem1 = (ushort)((uint)addressType1 << 4 | (uint)typeItem);
            ushort typePage1 = (ushort)((uint)typeItem1 << 4 | (uint)typePage);
            return typePage1;
        }

        /// <summary>
        /// Writes the 16-byte header, then each item in sorted order. The header holds the setting
        /// word, the item count from CountItems, two 2-byte string slots and four zero words.
        /// </summary>
        public void Serialize(IBufferProvider buffer, IDisplaySettingsConfiguration settings)
        {
            ushort settings1 = LCDPage.ShapeItemSettingsUshort(this.TypePage, ETypeItem.ItemPage, EMemoryAddressType.Float, EOutputFormat.FFFF);
            buffer.SetCurrentUIntValue(settings1);
            buffer.CurrentPosition += 2;
            buffer.SetCurrentUIntValue((ushort)this.CountItems);
            buffer.CurrentPosition += 2;
            // The title and error strings are given the buffer offset of their slot and registered
            // through AddGlobalMessage; nothing is written into the slots here.
            this.TitleString.ItemAddress = (ushort)buffer.CurrentPosition;
            settings.AddGlobalMessage(this.TitleString);
            buffer.CurrentPosition += 2;
            this.ErrorString.ItemAddress = (ushort)buffer.CurrentPosition;
            settings.AddGlobalMessage(this.ErrorString);
            buffer.CurrentPosition += 2;
            // Four zero words fill the header out to 16 bytes, which AddRulesToPage skips over
            // when reading.
            for (int index = 1; index <= 4; ++index)
            {
                buffer.SetCurrentUIntValue((ushort)0);
                buffer.CurrentPosition += 2;
            }
            foreach (IDisplayPageItem displayPageItem in this.Items)
                displayPageItem.Serialize(buffer, settings, this.TypePage);
        }

        /// <summary>
        /// Creates an empty item of the requested type at the given position, with the page's
        /// XmlConfig, and subscribes the page to it. Events are muted while the item is set up,
        /// then MemoryChanged and PropertyChanged are raised once each. Test point bars cannot be
        /// created this way.
        /// </summary>
        public IDisplayPageItem AddNewItem(ETypeItem itemType, int position)
        {
            this.handlePropertiesChanged = false;
            IDisplayPageItem displayPageItem1 = (IDisplayPageItem)null;
            switch (itemType)
            {
                case ETypeItem.ItemDigit:
                    displayPageItem1 = (IDisplayPageItem)new LCDDigitPageItem();
                    break;
                case ETypeItem.ItemMessage:
                    displayPageItem1 = (IDisplayPageItem)new LCDMessagePageItem();
                    break;
                case ETypeItem.ItemBar:
                    displayPageItem1 = (IDisplayPageItem)new LCDBarPageItem();
                    break;
                case ETypeItem.ItemTestPointBar:
                    throw new Exception();
            }
            displayPageItem1.Position = (ushort)position;
            displayPageItem1.XmlConfig = this.XmlConfig;
            // Items returns the live list for the current page type, so the new item is stored on
            // the page.
            this.Items.Add(displayPageItem1);
            displayPageItem1.PropertyChanged += new PropertyValueChangedEventHandler(this.OnPropertyChanged);
            displayPageItem1.MemoryChanged += new EventHandler(this.OnMemoryChanged);
            this.handlePropertiesChanged = true;
            this.OnMemoryChanged((object)this, (EventArgs)null);
            this.OnPropertyChanged((object)this, (PropertyValueChangedEventArgs)null);
            return displayPageItem1;
        }

        /// <summary>
        /// Moves the given items to newPosition. On a Parameters page, items already at newPosition
        /// take the old position of the first moved item, which amounts to a swap.
        /// </summary>
        public void InsertItem(IDisplayPageItem[] pageItem, ushort newPosition)
        {
            this.handlePropertiesChanged = false;
            if (this.typePage == ETypePage.Parameters)
            {
                foreach (IDisplayPageItem displayPageItem in this.Items.FindAll((Predicate<IDisplayPageItem>)(x => (int)x.Position == (int)newPosition)))
                    displayPageItem.Position = pageItem[0].Position;
            }
            else
            {
                foreach (IDisplayPageItem displayPageItem1 in pageItem)
                {
                    IDisplayPageItem target = displayPageItem1;
                    // On a Hist0to4 page, moving the last bar to 1 shifts every bar up by one.
                    // With bars 1,2,3,4 and the bar at 4 moving, the positions become 2,3,4,5, and
                    // the final loop sets the moved bar to 1, so the order rotates. Moving bar 1
                    // to the end does the reverse by shifting down. Any other move swaps with the
                    // bar at newPosition.
                    if ((int)newPosition == 1 && (int)target.Position == this.Items.Count)
                    {
                        this.Items.FindAll((Predicate<IDisplayPageItem>)(x => (int)x.Position >= (int)newPosition)).ForEach((Action<IDisplayPageItem>)(x => x.Position += (ushort)1));
                    }
                    else if ((int)newPosition == this.Items.Count && (int)target.Position == 1)
                    {
                        this.Items.FindAll((Predicate<IDisplayPageItem>)(x => (int)x.Position <= (int)newPosition)).ForEach((Action<IDisplayPageItem>)(x => --x.Position));
                    }
                    else
                    {
                        IDisplayPageItem displayPageItem2 = this.Items.Find((Predicate<IDisplayPageItem>)(x => (int)x.Position == (int)newPosition));
                        if (displayPageItem2 != null)
                            displayPageItem2.Position = target.Position;
                    }
                }
            }
            // Runs after the other items have been shifted, so the moved items end up at exactly
            // newPosition.
            foreach (IDisplayPageItem displayPageItem in pageItem)
            {
                IDisplayPageItem target = displayPageItem;
                target.Position = newPosition;
            }
            this.handlePropertiesChanged = true;
            this.OnPropertyChanged((object)this, (PropertyValueChangedEventArgs)null);
        }

        /// <summary>
        /// Detaches the item and removes it from the current list. Test point bars are refused
        /// because they belong to a bar and not to the page list.
        /// </summary>
        public void RemoveItem(IDisplayPageItem item)
        {
            this.handlePropertiesChanged = false;
            if (item == null)
                throw new ArgumentNullException();
            if (item == null || item is IDisplayBarTestPoint)
                throw new InvalidDataException();
            item.PropertyChanged -= new PropertyValueChangedEventHandler(this.OnPropertyChanged);
            this.Items.Remove(item);
            // Renumbers the remaining bars 1..n in sorted order so that bar positions stay
            // contiguous. For example, removing bar 2 from 1,2,3,4 leaves 1,3,4, which becomes
            // 1,2,3.
            if (this.typePage == ETypePage.Hist0to4)
            {
                for (int index = 0; index < this.Items.Count; ++index)
                    this.Items[index].Position = (ushort)(index + 1);
            }
            this.handlePropertiesChanged = true;
            this.OnMemoryChanged((object)this, (EventArgs)null);
            this.OnPropertyChanged((object)this, (PropertyValueChangedEventArgs)null);
        }

        public bool Validate(IDisplayValidationMessages msg)
        {
            return false;
        }

        /// <summary>
        /// Adds an existing item to the current list. Items that do not match the page type are
        /// ignored without an error: bars on a Parameters page, and messages or digits on a
        /// Hist0to4 page.
        /// </summary>
        public void AddItem(IDisplayPageItem item)
        {
            this.handlePropertiesChanged = false;
            if (item == null)
                throw new ArgumentNullException();
            if (item == null)
                throw new InvalidDataException();
            if (item.TypeItem == ETypeItem.ItemTestPointBar)
                throw new Exception();
            if (this.TypePage == ETypePage.Parameters && item is IDisplayBarPageItem || this.TypePage == ETypePage.Hist0to4 && (item is IDisplayMessagePageItem || item is IDisplayDigitPageItem))
                return;
            item.XmlConfig = this.XmlConfig;
            this.Items.Add(item);
            item.PropertyChanged += new PropertyValueChangedEventHandler(this.OnPropertyChanged);
            item.MemoryChanged += new EventHandler(this.OnMemoryChanged);
            this.handlePropertiesChanged = true;
            this.OnMemoryChanged((object)this, (EventArgs)null);
            this.OnPropertyChanged((object)this, (PropertyValueChangedEventArgs)null);
        }

        /// <summary>
        /// Byte length of the serialized page: the 16-byte header plus each item's LengthInBuffer.
        /// </summary>
        public int GetCurrentLength()
        {
            int num = 16;
            foreach (IDisplayPageItem displayPageItem in this.Items)
                num += displayPageItem.LengthInBuffer;
            return num;
        }

        /// <summary>
        /// numberMode and numberPage only take effect on the first call; later calls return the
        /// cached control.
        /// </summary>
        public Control GetControl(int numberMode, int numberPage)
        {
            if (this.control == null)
                this.control = (Control)new PageConfig(this, numberMode, numberPage, this.XmlConfig);
            return this.control;
        }

        /// <summary>
        /// Builds a new editor control for the current page type on each call, or returns null for
        /// Empty and unknown types.
        /// </summary>
        internal Control GetConfigControlByTypePage()
        {
            switch (this.TypePage)
            {
                case ETypePage.Empty:
                    return (Control)null;
                case ETypePage.Parameters:
                    return (Control)new ParametersPageConfigControl(this, this.XmlConfig);
                case ETypePage.Hist0to4:
                    return (Control)new Hist4PageConfigControl(this, this.XmlConfig);
                default:
                    return (Control)null;
            }
        }

        /// <summary>
        /// Maps an output format to a numeric format string with the decimal point in the matching
        /// place; unknown formats give null.
        /// </summary>
        private string GetStringFormat(EOutputFormat format)
        {
            switch (format)
            {
                case EOutputFormat.FFFF:
                    return "####";
                case EOutputFormat.FFF_F:
                    return "###.#";
                case EOutputFormat.FF_FF:
                    return "##.##";
                case EOutputFormat.F_FFF:
                    return "#.###";
                default:
                    return (string)null;
            }
        }

        /// <summary>
        /// Builds draw items from the backing lists in their stored order and draws them. On
        /// Parameters pages, message items show their text and digit items show their parameter
        /// value formatted by OutputFormat, or nothing if no value is set. On Hist0to4 pages, each
        /// bar shows its formatted value with its test point values. The header is added last, and
        /// its flag is true only for Parameters pages.
        /// </summary>
        public RectangleF DrawPage(Graphics graphics)
        {
            PageDrawer pageDrawer = new PageDrawer(graphics);
            IDrawHeader drawHeader = (IDrawHeader)null;
            switch (this.typePage)
            {
                case ETypePage.Parameters:
                    drawHeader = (IDrawHeader)new DrawHeaderItem(this.titleString.Message, true);
                    foreach (IDisplayPageItem displayPageItem in this.itemsParamSortList)
                    {
                        object obj = (object)null;
                        if (displayPageItem is IDisplayMessagePageItem)
                            obj = ((IDisplayMessagePageItem)displayPageItem).MessageString.Message;
                        if (displayPageItem is IDisplayDigitPageItem && displayPageItem.Parameter != null && displayPageItem.Parameter.Value != null)
                        {
                            object message = displayPageItem.Parameter.Value;
                            obj = (object)displayPageItem.Parameter.ToString(this.GetStringFormat(displayPageItem.OutputFormat));
                        }
                        IDrawSimpleItem drawSimpleItem = (IDrawSimpleItem)new DrawStringItem(obj, displayPageItem.Position);
                        pageDrawer.AddDrawItem(drawSimpleItem);
                    }
                    break;
                case ETypePage.Hist0to4:
                    drawHeader = (IDrawHeader)new DrawHeaderItem(this.titleString.Message, false);
                    foreach (IDisplayBarPageItem barPageItem in this.itemsHist4SortList)
                    {
                        object message = (object)null;
                        if (barPageItem.Parameter != null && barPageItem.Parameter.Value != null)
                        {
                            object parameter = barPageItem.Parameter.Value;
                            message = (object)barPageItem.Parameter.ToString(this.GetStringFormat(barPageItem.OutputFormat));
                        }
                        List<float> floatList = new List<float>();
                        foreach (IDisplayBarTestPoint barTestPoint in barPageItem.TestPoints)
                        {
                            float num = 0.0f;
                            if (barTestPoint.Parameter != null && barTestPoint.Parameter.Value != null)
                                num = Convert.ToSingle(barTestPoint.Parameter.Value);
                            floatList.Add(num);
                        }
                        IDrawBarItem drawBarItem = new DrawBarItem(message, barPageItem.Position, barPageItem.HistRange, floatList);
                        pageDrawer.AddDrawItem(drawBarItem);
                    }
                    break;
            }
            if (drawHeader != null)
                pageDrawer.AddDrawItem(drawHeader);
            return pageDrawer.DrawPage();
        }

        /// <summary>
        /// Forwards a title or error string change as both a property change and a memory change on
        /// this page.
        /// </summary>
        private void string_MessageChanged(object s, PropertyValueChangedEventArgs e)
        {
            this.OnPropertyChanged((object)this, (PropertyValueChangedEventArgs)null);
            this.OnMemoryChanged((object)this, (EventArgs)null);
        }

        public event PropertyValueChangedEventHandler PropertyChanged
        {
            add
            {
                // Lock-free subscribe: builds the combined delegate and stores it only if the
                // field still holds the delegate that was read, retrying when another thread has
                // changed it in the meantime.
                PropertyValueChangedEventHandler comparand = this.PropEvent;
                PropertyValueChangedEventHandler changedEventHandler;
                do
                {
                    changedEventHandler = comparand;
                    PropertyValueChangedEventHandler source = (PropertyValueChangedEventHandler)Delegate.Combine((Delegate)changedEventHandler, (Delegate)value);
                    comparand = System.Threading.Interlocked.CompareExchange<PropertyValueChangedEventHandler>(ref this.PropEvent, source, changedEventHandler);
                }
                while (comparand != changedEventHandler);
            }
            remove
            {
                PropertyValueChangedEventHandler comparand = this.PropEvent;
                PropertyValueChangedEventHandler changedEventHandler;
                do
                {
                    changedEventHandler = comparand;
                    PropertyValueChangedEventHandler source = (PropertyValueChangedEventHandler)Delegate.Remove((Delegate)changedEventHandler, (Delegate)value);
                    comparand = System.Threading.Interlocked.CompareExchange<PropertyValueChangedEventHandler>(ref this.PropEvent, source, changedEventHandler);
                }
                while (comparand != changedEventHandler);
            }
        }

        /// <summary>
        /// Events raised while handlePropertiesChanged is false are dropped, not queued; batch
        /// methods raise one event themselves after re-enabling.
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyValueChangedEventArgs args)
        {
            if (this.PropEvent == null)
                return;
            if (this.handlePropertiesChanged)
                this.PropEvent(sender, args);
        }

        public event EventHandler MemoryChanged
        {
            add
            {
                // Same compare-and-swap retry loop as the PropertyChanged accessors, applied to
                // the MemoryChanged delegate.
                EventHandler comparand = this.MemoryChangedEvent;
                EventHandler eventHandler;
                do
                {
                    eventHandler = comparand;
                    EventHandler source = (EventHandler)Delegate.Combine((Delegate)eventHandler, (Delegate)value);
                    comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.MemoryChangedEvent, source, eventHandler);
                }
                while (comparand != eventHandler);
            }
            remove
            {
                EventHandler comparand = this.MemoryChangedEvent;
                EventHandler eventHandler;
                do
                {
                    eventHandler = comparand;
                    EventHandler source = (EventHandler)Delegate.Remove((Delegate)eventHandler, (Delegate)value);
                    comparand = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.MemoryChangedEvent, source, eventHandler);
                }
                while (comparand != eventHandler);
            }
        }

        /// <summary>
        /// Like OnPropertyChanged, this is silenced while a batch edit has handlePropertiesChanged
        /// set to false.
        /// </summary>
        private void OnMemoryChanged(object sender, EventArgs e)
        {
            if (this.MemoryChangedEvent == null)
                return;
            if (this.handlePropertiesChanged)
                this.MemoryChangedEvent(sender, e);
        }
    }
}
