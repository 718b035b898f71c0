/*
 * Holds the LCD configuration: the indicator type, up to four display modes and a list of global
 * messages. Modes added through this class are subscribed so their PropertyChanged and
 * MemoryChanged events are re-raised as this object's PropertiesChanged and MemoryChanged, and
 * removal unsubscribes them. GetLength sums the byte size of the whole configuration. The
 * start-mode methods read and set which mode, and which page in it, is the start one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MK32LCDConfigurator.Model;
using System.Windows.Forms;

namespace MK32LCDConfigurator.Implementation
{
    public class LCDSettingsConfiguration : IDisplaySettingsConfiguration
    {
        private const int maxModesCount = 4;

        private EIndicatorType indicatorType;
        public EIndicatorType IndicatorType
        {
            get { return indicatorType; }
            set
            {
                indicatorType = value;
                // Every assignment raises MemoryChanged, even when the value is unchanged.
                OnMemoryChanged(this, null);
            }
        }

        /// <summary>
        /// Returns the live list, so messages added to it directly raise no event.
        /// </summary>
        public List<IStringData> GlobalMessages { get { return stringDataList;  } }

        #region IDisplaySettingsConfiguration Members

        /// <summary>
        /// Yields modes lazily; changing the modes while a caller enumerates makes the enumeration
        /// throw.
        /// </summary>
        public IEnumerable<IDisplayMode> Modes
        {
            get
            {
                foreach (var item in modeList)
                    yield return item;
            }
        }


        public int CountModes
        {
            get { return modeList.Count; }
        }

        public int MaxModesCount
        {
            get { return maxModesCount; }
        }

        public void AddMode(IDisplayMode mode)
        {
            if (modeList.Count >= maxModesCount)
                throw new InvalidOperationException();

            // A mode that is not an LCDMode fails here with an InvalidCastException, whereas
            // RemoveMode checks the type first.
            LCDMode castMode = (LCDMode)mode;
            castMode.PropertyChanged += OnPropertiesChanged;
            castMode.MemoryChanged += OnMemoryChanged;
            modeList.Add(castMode);
            OnPropertiesChanged(this, null);
            OnMemoryChanged(this, null);
        }

        public IDisplayMode AddNewMode()
        {
            if (modeList.Count >= maxModesCount)
                throw new InvalidOperationException();

            LCDMode newMode = new LCDMode();
            newMode.PropertyChanged += OnPropertiesChanged;
            newMode.MemoryChanged += OnMemoryChanged;
            modeList.Add(newMode);
            OnPropertiesChanged(this, null);
            OnMemoryChanged(this, null);

            return newMode;
        }

        public void RemoveMode(IDisplayMode mode)
        {
            if (mode == null)
                throw new ArgumentNullException();

            if (!(mode is LCDMode))
                throw new System.IO.InvalidDataException();

            LCDMode castMode = (LCDMode)mode;
            castMode.PropertyChanged -= OnPropertiesChanged;
            castMode.MemoryChanged -= OnMemoryChanged;
            // If the mode is not in the list nothing is removed, but MemoryChanged is still
            // raised; PropertiesChanged is not raised on removal.
            modeList.Remove(castMode);
            OnMemoryChanged(this, null);
        }

        public int GetLength()
        {
            int localLength = 2;// 2 bytes - indicator type

            foreach (var item in modeList)
            {
                localLength += item.GetLength();
            }

            // Messages with equal text are counted once: for "AB", "C", "AB" only the first "AB"
            // and "C" add their lengths.
            List<IStringData> stringDataNoRepeat = new List<IStringData>();

            foreach (var stringData in GlobalMessages)
            {
                if (!stringDataNoRepeat.Exists(x => x.Message == stringData.Message))
                {
                    localLength += stringData.GetLength();
                    stringDataNoRepeat.Add(stringData);
                }
            }

            return localLength;
        }
        #endregion

        /// <summary>
        /// Raises PropertiesChanged only; MemoryChanged is not raised here.
        /// </summary>
        public void AddGlobalMessage(IStringData stringData)
        {
            stringDataList.Add(stringData);
            OnPropertiesChanged(this, null);
        }

        public ushort[] GetStartModeAndPage()
        {
            ushort[] modeAndPage = new ushort[2];

            // If several modes are marked as start, the last one wins; with none marked the result
            // stays {0, 0}.
            for (int index = 0; index < modeList.Count; index++)
                if (modeList[index].StartMode)
                {
                    modeAndPage[0] = (ushort)index;
                    modeAndPage[1] = modeList[index].GetStartPage();
                }

            return modeAndPage;
        }

        public void SetStartModeAndPage(ushort startMode, ushort startPage)
        {
            // A start index outside the modes is ignored and leaves every mode as it was;
            // otherwise exactly one mode ends up marked as start and each other mode gets a null
            // start page.
            if (startMode < modeList.Count)
            {
                for (int index = 0; index < modeList.Count; index++)
                    if (index == startMode)
                    {
                        modeList[index].StartMode = true;
                        modeList[index].SetStartPage(startPage);
                    }
                    else
                    {
                        modeList[index].SetStartPage(null);
                        modeList[index].StartMode = false;
                    }
            }
        }

        private List<LCDMode> modeList = new List<LCDMode>();
        private List<IStringData> stringDataList = new List<IStringData>();

        #region IDisplaySettingsConfiguration Members

        public event PropertyValueChangedEventHandler PropertiesChanged;

        /// <summary>
        /// Passes the original sender on, so subscribers see either this object or the mode whose
        /// event fired.
        /// </summary>
        private void OnPropertiesChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (PropertiesChanged != null)
                PropertiesChanged(s, e);
        }

        #endregion

        #region IDisplaySettingsConfiguration Members

        public event EventHandler MemoryChanged;

        private void OnMemoryChanged(object sender, EventArgs e)
        {
            if (MemoryChanged != null)
                MemoryChanged(sender, e);
        }

        #endregion
    }
}
