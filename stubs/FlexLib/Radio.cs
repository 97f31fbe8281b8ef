// Stand-in for the radio maker's API library (namespace Flex.Smoothlake.FlexLib), which no registry serves.
// Radio keeps the state that the radio sends over its TCP connection, one text line a change, and sends it commands.
// Only the members that FlexUserMonitor calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Flex.Smoothlake.FlexLib
{
    public enum InterlockState
    {
        Ready,
        Transmitting
    }

    public enum MessageSeverity
    {
        Info,
        Warning,
        Error,
        Fatal
    }

    public class Radio : INotifyPropertyChanged
    {
        public delegate void SliceAddedEventHandler(Slice slc);
        public delegate void SliceRemovedEventHandler(Slice slc);
        public delegate void MeterDataReadyEventHandler(float data);
        public delegate void GUIClientAddedEventHandler(GUIClient client);
        public delegate void GUIClientUpdatedEventHandler(GUIClient client);
        public delegate void GUIClientRemovedEventHandler(GUIClient client);
        public delegate void MessageReceivedEventHandler(MessageSeverity severity, string msg);

        public event PropertyChangedEventHandler PropertyChanged;
        public event SliceAddedEventHandler SliceAdded;
        public event SliceRemovedEventHandler SliceRemoved;
        public event MeterDataReadyEventHandler VoltsDataReady;
        public event MeterDataReadyEventHandler PATempDataReady;
        public event GUIClientAddedEventHandler GUIClientAdded;
        public event GUIClientUpdatedEventHandler GUIClientUpdated;
        public event GUIClientRemovedEventHandler GUIClientRemoved;
        public event MessageReceivedEventHandler MessageReceived;

        public string Serial { get; private set; }
        public string Nickname { get; private set; }
        public string Model { get; private set; }
        public string Callsign { get; private set; }
        public IPAddress IP { get; private set; }
        public string Versions { get; private set; }
        public InterlockState InterlockState { get; private set; }
        public uint TXClientHandle { get; private set; }
        public List<Slice> SliceList = new List<Slice>();
        public List<GUIClient> GuiClients = new List<GUIClient>();
        internal DateTime LastHeard = DateTime.Now;

        private int port;
        private StreamWriter writer;

        internal Radio(string serial, string nickname, string model, string callsign, IPAddress ip, int port)
        {
            Serial = serial;
            Nickname = nickname;
            Model = model;
            Callsign = callsign;
            IP = ip;
            this.port = port;
        }

        // Connects as the program that API.ProgramName names, where no other name is given.
        public bool Connect(string program)
        {
            TcpClient tcp = new TcpClient();
            try
            {
                tcp.Connect(IP, port);
            }
            catch (SocketException)
            {
                return false;
            }
            writer = new StreamWriter(tcp.GetStream());
            writer.AutoFlush = true;
            API.Start(() => Read(new StreamReader(tcp.GetStream())));
            SendCommand("client program " + (program ?? API.ProgramName));
            return true;
        }

        public void DisconnectClientByHandle(string handle)
        {
            SendCommand("client disconnect " + handle);
        }

        public void RebootRadio()
        {
            SendCommand("radio reboot");
        }

        public Slice FindSliceByIndex(int index)
        {
            return SliceList.Find(slice => slice.Index == index);
        }

        internal void SendCommand(string command)
        {
            try
            {
                // The command is written bare. The radio's TCP API expects C, a sequence number, a
                // pipe and then the command, and it answers with an R line for that number. This
                // stub sends no number and reads no reply.
                writer.WriteLine(command);
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Read(StreamReader reader)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string status = line;
                    API.Dispatch(state => Status(status.Split('|')));
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            API.Dispatch(state => API.Lost(this));
        }

        // V|versions, I|interlock|tx handle, C|handle|program|station, CR|handle,
        // S|index|handle|letter|MHz|rx ant|tx ant|tx 1 or 0, SR|index, MV|volts, MT|degrees C, M|severity|text
        private void Status(string[] f)
        {
            switch (f[0])
            {
                case "V":
                    Versions = f[1];
                    OnPropertyChanged("Versions");
                    break;
                case "I":
                    InterlockState = (InterlockState)Enum.Parse(typeof(InterlockState), f[1]);
                    TXClientHandle = uint.Parse(f[2]);
                    OnPropertyChanged("InterlockState");
                    break;
                case "C":
                    GUIClient client = GuiClients.Find(c => c.ClientHandle == uint.Parse(f[1]));
                    if (client == null)
                    {
                        client = new GUIClient(uint.Parse(f[1]), f[2], f[3]);
                        GuiClients.Add(client);
                        GUIClientAdded?.Invoke(client);
                    }
                    else
                    {
                        client.Program = f[2];
                        client.Station = f[3];
                        GUIClientUpdated?.Invoke(client);
                    }
                    break;
                case "CR":
                    GUIClient gone = GuiClients.Find(c => c.ClientHandle == uint.Parse(f[1]));
                    if (gone != null)
                    {
                        GuiClients.Remove(gone);
                        GUIClientRemoved?.Invoke(gone);
                    }
                    break;
                case "S":
                    Slice slice = FindSliceByIndex(int.Parse(f[1]));
                    if (slice == null)
                    {
                        slice = new Slice(this, int.Parse(f[1]));
                        slice.Status(f, false);
                        SliceList.Add(slice);
                        SliceAdded?.Invoke(slice);
                    }
                    else
                    {
                        slice.Status(f, true);
                    }
                    break;
                case "SR":
                    Slice removed = FindSliceByIndex(int.Parse(f[1]));
                    if (removed != null)
                    {
                        SliceList.Remove(removed);
                        SliceRemoved?.Invoke(removed);
                    }
                    break;
                case "MV":
                    VoltsDataReady?.Invoke(float.Parse(f[1], CultureInfo.InvariantCulture));
                    break;
                case "MT":
                    PATempDataReady?.Invoke(float.Parse(f[1], CultureInfo.InvariantCulture));
                    break;
                case "M":
                    MessageReceived?.Invoke((MessageSeverity)Enum.Parse(typeof(MessageSeverity), f[1]), f[2]);
                    break;
            }
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
