/*
 * Holds the display's main settings and raises PropertyChanged on every property assignment, with
 * no check for an unchanged value and no switch to mute it. The property name is passed as the
 * event sender and the event args are always null, so handlers must read the name from the sender
 * object.
 */
using MK32LCDConfigurator.Model;

namespace MK32LCDConfigurator.Implementation
{
    public class LCDBufferOfMainSettings : IMainSettings
    {
        /// <summary>
        /// A 4 by 8 grid, allocated zero-filled by the constructor.
        /// </summary>
        private ushort[,] pageAddresses;
        private ushort timeSetDefaultPage;
        private ushort defaultPageNumber;
        private ushort defaultScreenMode;
        private EIndicatorType indicatorType;

        public LCDBufferOfMainSettings()
        {
            pageAddresses = new ushort[4, 8];
        }

        public EIndicatorType IndicatorType
        {
            get
            {
                return indicatorType;
            }
            set
            {
                indicatorType = value;
                OnPropertyChanged("IndicatorType");
            }
        }

        public ushort DefaultScreenMode
        {
            get
            {
                return defaultScreenMode;
            }
            set
            {
                defaultScreenMode = value;
                OnPropertyChanged("DefaultScreenMode");
            }
        }
        public ushort DefaultPageNumber
        {
            get
            {
                return defaultPageNumber;
            }
            set
            {
                defaultPageNumber = value;
                OnPropertyChanged("DefaultPageNumber");
            }
        }
        public ushort TimeSetDefaultPage
        {
            get
            {
                return timeSetDefaultPage;
            }
            set
            {
                timeSetDefaultPage = value;
                OnPropertyChanged("TimeSetDefaultPage");
            }
        }
        public ushort[,] PageAddresses
        {
            get
            {
                return pageAddresses;
            }
            set
            {
                pageAddresses = value;
                // Only replacing the whole array raises the event; writing elements of the array
                // returned by the getter changes the shared instance without notice.
                OnPropertyChanged("pageAddresses");
            }
        }

        public event System.Windows.Forms.PropertyValueChangedEventHandler PropertyChanged;
        void OnPropertyChanged(string s)
        {
            if (PropertyChanged != null)
                PropertyChanged(s, null);
        }
    }
}
