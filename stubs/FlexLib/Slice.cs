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

        // S|index|handle|letter|MHz|rx ant|tx ant|tx 1 or 0
        internal void Status(string[] f, bool notify)
        {
            if (ClientHandle != uint.Parse(f[2]))
            {
                ClientHandle = uint.Parse(f[2]);
                Changed("ClientHandle", notify);
            }
            if (Letter != f[3])
            {
                Letter = f[3];
                Changed("Letter", notify);
            }
            if (freq != double.Parse(f[4], CultureInfo.InvariantCulture))
            {
                freq = double.Parse(f[4], CultureInfo.InvariantCulture);
                Changed("Freq", notify);
            }
            if (RXAnt != f[5])
            {
                RXAnt = f[5];
                Changed("RXAnt", notify);
            }
            if (TXAnt != f[6])
            {
                TXAnt = f[6];
                Changed("TXAnt", notify);
            }
            if (isTransmitSlice != (f[7] == "1"))
            {
                isTransmitSlice = f[7] == "1";
                Changed("IsTransmitSlice", notify);
            }
        }

        private void Changed(string name, bool notify)
        {
            if (notify)
            {
                OnPropertyChanged(name);
            }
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
