// Stand-in for the radio maker's API library (namespace Flex.Smoothlake.FlexLib), which no registry serves.
// A slice (one receiver of the radio) and a GUI client (a station's program connected to the radio).
// Only the members that FlexUserMonitor calls.
using System.ComponentModel;
using System.Globalization;

namespace Flex.Smoothlake.FlexLib
{
    public class Slice : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public int Index { get; private set; }
        public uint ClientHandle { get; private set; }
        public string Letter { get; private set; }
        public string RXAnt { get; private set; }
        public string TXAnt { get; private set; }

        private Radio radio;
        private double freq;
        private bool isTransmitSlice;

        internal Slice(Radio radio, int index)
        {
            this.radio = radio;
            Index = index;
        }

        // The change is sent to the radio, which answers with the slice's new status.
        public bool IsTransmitSlice
        {
            get
            {
                return isTransmitSlice;
            }
            set
            {
                if (isTransmitSlice == value)
                {
                    return;
                }
                isTransmitSlice = value;
                radio.SendCommand("slice set " + Index + " tx=" + (value ? "1" : "0"));
                OnPropertyChanged("IsTransmitSlice");
            }
        }

        // S|index|handle|letter|MHz|rx ant|tx ant|tx 1 or 0; each property that changed is told once all are set.
        internal void Status(string[] f, bool notify)
        {
            string[] names = { "ClientHandle", "Letter", "Freq", "RXAnt", "TXAnt", "IsTransmitSlice" };
            string[] before = Values();
            ClientHandle = uint.Parse(f[2]);
            Letter = f[3];
            freq = double.Parse(f[4], CultureInfo.InvariantCulture);
            RXAnt = f[5];
            TXAnt = f[6];
            isTransmitSlice = f[7] == "1";
            string[] after = Values();
            for (int i = 0; i < names.Length; i++)
            {
                if (notify && before[i] != after[i])
                {
                    OnPropertyChanged(names[i]);
                }
            }
        }

        private string[] Values()
        {
            return new string[] { ClientHandle.ToString(), Letter, ToString(), RXAnt, TXAnt, isTransmitSlice.ToString() };
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public override string ToString()
        {
            return Index + ": " + freq.ToString("0.000000", CultureInfo.InvariantCulture);
        }
    }

    public class GUIClient
    {
        public uint ClientHandle { get; private set; }
        public string Program { get; internal set; }
        public string Station { get; internal set; }

        internal GUIClient(uint handle, string program, string station)
        {
            ClientHandle = handle;
            Program = program;
            Station = station;
        }
    }
}
