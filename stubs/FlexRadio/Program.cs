// Stand-in radio: a console program that plays one networked radio on this machine, for FlexUserMonitor
// and the stand-in API library in stubs/FlexLib. It announces itself on UDP about once a second, accepts
// API connections on TCP, sends each its whole state and every change as text lines, obeys their commands,
// and lets the lines typed at its console play the stations (GUI clients), their slices, PTT and the meters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FlexRadio
{
    class Program
    {
        private const string Usage = "usage: station HANDLE NAME PROGRAM | leave HANDLE | slice INDEX HANDLE MHZ RXANT TXANT 1|0 | remove INDEX | ptt HANDLE | ptt off | volts V | temp C";
        private const string Versions = "SmartSDR-mb=1.0.0.1#";

        private static object sync = new object();
        private static List<StreamWriter> connections = new List<StreamWriter>();
        private static Dictionary<string, string> clients = new Dictionary<string, string>();
        private static SortedDictionary<int, string[]> slices = new SortedDictionary<int, string[]>();
        private static string interlock = "I|Ready|0";
        private static DateTime silentUntil = DateTime.MinValue;

        static void Main(string[] args)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            options["--serial"] = "1234-5678-9012-3456";
            options["--nickname"] = "Shack";
            options["--model"] = "SDR-6000";
            options["--callsign"] = "N0CALL";
            options["--port"] = "4992";
            options["--ip"] = IPAddress.Loopback.ToString();
            options["--discovery-port"] = Environment.GetEnvironmentVariable("FLEXLIB_DISCOVERY_PORT") ?? "4992";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (!options.ContainsKey(args[i]))
                {
                    Console.WriteLine("options: " + string.Join(" ", options.Keys) + ", each followed by its value");
                    return;
                }
                options[args[i]] = args[i + 1];
            }

            IPAddress ip = IPAddress.Parse(options["--ip"]);
            TcpListener listener = new TcpListener(ip, int.Parse(options["--port"]));
            listener.Start();
            byte[] announcement = Encoding.UTF8.GetBytes(options["--serial"] + "|" + options["--nickname"] + "|" + options["--model"] + "|" + options["--callsign"] + "|" + ip + "|" + options["--port"]);
            IPEndPoint discovery = new IPEndPoint(ip, int.Parse(options["--discovery-port"]));
            Start(() => Announce(announcement, discovery));
            Start(() => Accept(listener));
            Console.WriteLine(options["--nickname"] + " - " + options["--serial"] + " listening on " + ip + ":" + options["--port"]);

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length > 0 && !Play(line.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)))
                {
                    Console.WriteLine(Usage);
                }
            }
        }

        private static void Start(ThreadStart work)
        {
            Thread thread = new Thread(work);
            thread.IsBackground = true;
            thread.Start();
        }

        private static void Announce(byte[] announcement, IPEndPoint discovery)
        {
            UdpClient udp = new UdpClient();
            while (true)
            {
                if (DateTime.Now > silentUntil)
                {
                    // The announcement goes only to the --ip address (loopback by default). A
                    // radio instead broadcasts its discovery packets to the local network.
                    udp.Send(announcement, announcement.Length, discovery);
                }
                Thread.Sleep(1000);
            }
        }

        private static void Accept(TcpListener listener)
        {
            while (true)
            {
                TcpClient tcp = listener.AcceptTcpClient();
                StreamWriter writer = new StreamWriter(tcp.GetStream());
                writer.AutoFlush = true;
                lock (sync)
                {
                    writer.WriteLine("V|" + Versions);
                    writer.WriteLine(interlock);
                    foreach (string client in clients.Values)
                    {
                        writer.WriteLine(client);
                    }
                    foreach (string[] slice in slices.Values)
                    {
                        writer.WriteLine("S|" + string.Join("|", slice));
                    }
                    connections.Add(writer);
                }
                Start(() => Serve(new StreamReader(tcp.GetStream()), writer));
            }
        }

        private static void Serve(StreamReader reader, StreamWriter writer)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    Console.WriteLine("command: " + line);
                    Obey(line.Split(' '));
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            lock (sync)
            {
                connections.Remove(writer);
            }
        }

        // client program NAME, client disconnect HANDLE, slice set INDEX tx=1|0, radio reboot
        private static void Obey(string[] command)
        {
            int index;
            lock (sync)
            {
                if (command.Length == 3 && command[0] == "client" && command[1] == "disconnect")
                {
                    Leave(command[2]);
                }
                else if (command.Length == 4 && command[0] == "slice" && command[1] == "set" && int.TryParse(command[2], out index) && slices.ContainsKey(index) && command[3].StartsWith("tx="))
                {
                    slices[index][6] = command[3].Substring(3);
                    Send("S|" + string.Join("|", slices[index]));
                }
                else if (command.Length == 2 && command[0] == "radio" && command[1] == "reboot")
                {
                    Send("M|Info|Rebooting");
                    foreach (StreamWriter writer in connections)
                    {
                        writer.Close();
                    }
                    connections.Clear();
                    clients.Clear();
                    slices.Clear();
                    interlock = "I|Ready|0";
                    silentUntil = DateTime.Now.AddSeconds(15);
                    Console.WriteLine("rebooting");
                }
            }
        }

        // The lines typed at the console; false where a line is mistyped.
        private static bool Play(string[] w)
        {
            uint handle;
            int index;
            double number;
            lock (sync)
            {
                if (w.Length >= 4 && w[0] == "station" && uint.TryParse(w[1], out handle))
                {
                    clients[w[1]] = "C|" + w[1] + "|" + string.Join(" ", w, 3, w.Length - 3) + "|" + w[2];
                    Send(clients[w[1]]);
                }
                else if (w.Length == 2 && w[0] == "leave" && clients.ContainsKey(w[1]))
                {
                    Leave(w[1]);
                }
                else if (w.Length == 7 && w[0] == "slice" && int.TryParse(w[1], out index) && index >= 0 && index < 8 && clients.ContainsKey(w[2]) && double.TryParse(w[3], NumberStyles.Float, CultureInfo.InvariantCulture, out number) && (w[6] == "1" || w[6] == "0"))
                {
                    slices[index] = new string[] { w[1], w[2], ((char)('A' + index)).ToString(), number.ToString("0.000000", CultureInfo.InvariantCulture), w[4], w[5], w[6] };
                    Send("S|" + string.Join("|", slices[index]));
                }
                else if (w.Length == 2 && w[0] == "remove" && int.TryParse(w[1], out index) && slices.Remove(index))
                {
                    Send("SR|" + index);
                }
                else if (w.Length == 2 && w[0] == "ptt" && w[1] == "off")
                {
                    interlock = "I|Ready|" + interlock.Split('|')[2];
                    Send(interlock);
                }
                else if (w.Length == 2 && w[0] == "ptt" && uint.TryParse(w[1], out handle))
                {
                    interlock = "I|Transmitting|" + handle;
                    Send(interlock);
                }
                else if (w.Length == 2 && (w[0] == "volts" || w[0] == "temp") && double.TryParse(w[1], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                {
                    Send((w[0] == "volts" ? "MV|" : "MT|") + w[1]);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        // A station leaves with its slices.
        private static void Leave(string handle)
        {
            foreach (string[] slice in new List<string[]>(slices.Values))
            {
                if (slice[1] == handle)
                {
                    slices.Remove(int.Parse(slice[0]));
                    Send("SR|" + slice[0]);
                }
            }
            if (clients.Remove(handle))
            {
                Send("CR|" + handle);
            }
        }

        private static void Send(string line)
        {
            foreach (StreamWriter writer in connections)
            {
                try
                {
                    writer.WriteLine(line);
                }
                catch (IOException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }
    }
}
