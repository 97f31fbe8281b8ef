// Stand-in for the radio maker's API library (namespace Flex.Smoothlake.FlexLib), which no registry serves.
// API finds the radios that announce themselves on UDP (the stand-in radio in stubs/FlexRadio does).
// Only the members that FlexUserMonitor calls.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Flex.Smoothlake.FlexLib
{
    public static class API
    {
        public delegate void RadioAddedEventHandler(Radio radio);
        public delegate void RadioRemovedEventHandler(Radio radio);

        public static event RadioAddedEventHandler RadioAdded;
        public static event RadioRemovedEventHandler RadioRemoved;

        public static string ProgramName;

        private const int SilentSeconds = 5;
        private static Dictionary<string, Radio> radios = new Dictionary<string, Radio>();
        private static SynchronizationContext context;
        private static UdpClient udp;

        // Listens for the announcements on the UDP port that FLEXLIB_DISCOVERY_PORT names (default 4992).
        // A second call starts the discovery afresh.
        public static void Init()
        {
            context = SynchronizationContext.Current;
            if (udp == null)
            {
                Start(RemoveSilentRadios);
            }
            else
            {
                udp.Close();
                radios.Clear();
            }
            string port = Environment.GetEnvironmentVariable("FLEXLIB_DISCOVERY_PORT");
            UdpClient socket = new UdpClient();
            socket.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            socket.Client.Bind(new IPEndPoint(IPAddress.Any, string.IsNullOrEmpty(port) ? 4992 : int.Parse(port)));
            udp = socket;
            Start(() => Listen(socket));
        }

        internal static void Start(ThreadStart work)
        {
            Thread thread = new Thread(work);
            thread.IsBackground = true;
            thread.Start();
        }

        // The events reach the program on the thread that called Init, where it has one.
        internal static void Dispatch(SendOrPostCallback work)
        {
            if (context != null)
            {
                context.Post(work, null);
            }
            else
            {
                lock (radios)
                {
                    work(null);
                }
            }
        }

        // An announcement: serial|nickname|model|callsign|ip|port. What a discovery that was started afresh heard is dropped.
        private static void Listen(UdpClient socket)
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                while (true)
                {
                    // Announcements are read here as UTF-8 text with pipe-separated fields. The
                    // radios' own discovery packets are VITA-49 packets, which this stub does not
                    // read.
                    string[] fields = Encoding.UTF8.GetString(socket.Receive(ref from)).Split('|');
                    if (fields.Length == 6)
                    {
                        Dispatch(state =>
                        {
                            if (socket == udp)
                            {
                                Heard(fields);
                            }
                        });
                    }
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException)
            {
            }
        }

        private static void Heard(string[] fields)
        {
            Radio radio;
            if (radios.TryGetValue(fields[0], out radio))
            {
                radio.LastHeard = DateTime.Now;
                return;
            }
            radio = new Radio(fields[0], fields[1], fields[2], fields[3], IPAddress.Parse(fields[4]), int.Parse(fields[5]));
            radios.Add(radio.Serial, radio);
            RadioAdded?.Invoke(radio);
        }

        private static void RemoveSilentRadios()
        {
            while (true)
            {
                Thread.Sleep(1000);
                Dispatch(state =>
                {
                    foreach (Radio radio in new List<Radio>(radios.Values))
                    {
                        if (DateTime.Now - radio.LastHeard > TimeSpan.FromSeconds(SilentSeconds))
                        {
                            Lost(radio);
                        }
                    }
                });
            }
        }

        internal static void Lost(Radio radio)
        {
            Radio known;
            if (radios.TryGetValue(radio.Serial, out known) && known == radio)
            {
                radios.Remove(radio.Serial);
                RadioRemoved?.Invoke(radio);
            }
        }
    }
}
