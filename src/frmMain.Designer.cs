using System;
using System.Windows.Forms;
using Flex.Smoothlake.FlexLib;
using Microsoft.Win32;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
namespace FlexUserMonitor
{
    public class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private Radio _thisRadio;
        private string[] Client = new string[2];
        private string[] sliceClient = new string[8];
        private bool[] sliceXmit = new bool[8];
        private bool[] ClientXmitAllowed = new bool[2];
        public string radioSerNum = "ANY";
        private const string L = "L";
        private const string R = "R";
        private string NL = Environment.NewLine;
        private string dir = "\\FENVALIN";
        public RegistryKey parentKey;
        public RegistryKey softwareKey;
        public RegistryKey FENVALIN_Key;
        public RegistryKey FlexUserMonKey;
        private string AllowedStationsFile = "AllowedStations.txt";
        private string AllowedStationsPath = "\\FENVALIN\\FlexUserMonitor\\";
        private string LogFile = "\\FENVALIN\\FlexUserMonitor\\LogFile.txt";

        private string[] stationAllowed = new string[200];
        private bool[] stationXmitAllowed = new bool[200];

        private string[] stationCall = new string[200];

        private int numAllowedStations = 0;

        private float PATemp;
        private bool DispDegF = true;
        private bool allowAll = false;

        private const string Version = "1.01 Beta 3";

        private void frmMain_Load(object sender, EventArgs e)
        {
            CheckForIllegalCrossThreadCalls = false;

            this.Text = this.Text + "    Version " + Version;

            Get_Allowed_Stations_File();

            Write_Log_File("Flex User Monitor Started");

            Clear_Client(L);
            Clear_Client(R);

            lblProgram1.Text = "";
            lblProgram2.Text = "";

            lblTXStatus1.Visible = false;
            lblTXStatus2.Visible = false;

            btnClient1Disconnect.Visible = false;
            btnClient2Disconnect.Visible = false;

            lblTX1Allowed.Text = "";
            lblTX2Allowed.Text = "";

            // Read Registry Parameters

            parentKey = Registry.CurrentUser;

            softwareKey = parentKey.OpenSubKey("SOFTWARE", true);
            if (softwareKey == null)
            {
                softwareKey = parentKey.CreateSubKey("SOFTWARE");
            }

            FENVALIN_Key = softwareKey.OpenSubKey("FENVALIN", true);
            if (FENVALIN_Key == null)
            {
                FENVALIN_Key = softwareKey.CreateSubKey("FENVALIN");
            }

            FlexUserMonKey = FENVALIN_Key.OpenSubKey("FlexUserMonitor", true);
            if (FlexUserMonKey == null)
            {
                FlexUserMonKey = FENVALIN_Key.CreateSubKey("FlexUserMonitor");
            }

            if (FlexUserMonKey.GetValue("Radio_Serial_Number") == null)
            {
                FlexUserMonKey.SetValue("Radio_Serial_Number", "ANY", RegistryValueKind.String);
            }
            radioSerNum = FlexUserMonKey.GetValue("Radio_Serial_Number").ToString();
            txtSerialNum.Text = radioSerNum;

            if (FlexUserMonKey.GetValue("Log_Events") == null)
            {
                FlexUserMonKey.SetValue("Log_Events", "TRUE", RegistryValueKind.String);
            }
            if (FlexUserMonKey.GetValue("Log_Events").ToString() == "TRUE")
            {
                chkLog.Checked = true;
            }
            else
            {
                chkLog.Checked = false;
            }

            if (FlexUserMonKey.GetValue("Allow_All") == null)
            {
                FlexUserMonKey.SetValue("Allow_All", "FALSE", RegistryValueKind.String);
            }
            if (FlexUserMonKey.GetValue("Allow_All").ToString() == "TRUE")
            {
                chkAllowAll.Checked = true;
            }
            else
            {
                chkAllowAll.Checked = false;
            }

            lstRadios.Items.Add("ANY");

            API.RadioAdded += API_RadioAdded;
            API.RadioRemoved += API_RadioRemoved;
            API.ProgramName = "FENVALIN FlexUserMonitor";
            API.Init();

        }

        private void API_RadioAdded(Radio radio)
        {
            lstRadios.Items.Add(radio.Nickname + " - " + radio.Serial);
            if (radioSerNum == radio.Serial || (radioSerNum == "ANY" && (_thisRadio == null || lblSerial.Text == "")))
            {
                _thisRadio = radio;
            }
            else
            {
                return;
            }

            _thisRadio.PropertyChanged += new PropertyChangedEventHandler(Radio_PropertyChanged);
            _thisRadio.SliceAdded += new Radio.SliceAddedEventHandler(Radio_SliceAdded);
            _thisRadio.SliceRemoved += new Radio.SliceRemovedEventHandler(Radio_SliceRemoved);

            _thisRadio.VoltsDataReady += new Radio.MeterDataReadyEventHandler(Radio_VoltsDataReady);
            _thisRadio.PATempDataReady += new Radio.MeterDataReadyEventHandler(Radio_PATempDataReady);

            _thisRadio.GUIClientAdded += new Radio.GUIClientAddedEventHandler(Radio_GUIClientAdded);
            _thisRadio.GUIClientUpdated += new Radio.GUIClientUpdatedEventHandler(Radio_GUIClientUpdated);
            _thisRadio.GUIClientRemoved += new Radio.GUIClientRemovedEventHandler(Radio_GUIClientRemoved);

            _thisRadio.MessageReceived += new Radio.MessageReceivedEventHandler(Radio_MessageReceived);

            _thisRadio.Connect(null);

            Write_Log_File("Flex User Monitor connected to: " + _thisRadio.Nickname + ", " + _thisRadio.Model + ", " + _thisRadio.Serial + ", " + _thisRadio.Callsign);

            lblModel.Text = _thisRadio.Model;
            lblSerial.Text = _thisRadio.Serial;
            lblNickname.Text = _thisRadio.Nickname;
            lblCallsign.Text = _thisRadio.Callsign;
            lblIPAddr.Text = _thisRadio.IP.ToString();

            lblTXStatus1.Text = _thisRadio.InterlockState.ToString();
            lblTXStatus2.Text = _thisRadio.InterlockState.ToString();
        }

        private void Radio_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Contains("Versions"))
            {
                if (_thisRadio.Versions != null)
                {
                    int startIndex = _thisRadio.Versions.IndexOf("SmartSDR-mb=") + 12;
                    int endIndex = _thisRadio.Versions.IndexOf("#", startIndex);
                    lblVersion.Text = _thisRadio.Versions.Substring(startIndex, endIndex - startIndex);
                }
            }

            if (e.PropertyName.Contains("InterlockState"))
            {
                if (_thisRadio.InterlockState.ToString() == "Transmitting")
                {
                    txtMsg.Text = txtMsg.Text + _thisRadio.TXClientHandle.ToString();
                    if (Client[0] == _thisRadio.TXClientHandle.ToString())
                    {
                        lblTXStatus1.Text = _thisRadio.InterlockState.ToString();
                        lblTXStatus1.BackColor = Color.Red;
                    }
                    else if (Client[1] == _thisRadio.TXClientHandle.ToString())
                    {
                        lblTXStatus2.Text = _thisRadio.InterlockState.ToString();
                        lblTXStatus2.BackColor = Color.Red;
                    }
                }
                else
                {
                    if (Client[0] == _thisRadio.TXClientHandle.ToString())
                    {
                        lblTXStatus1.Text = _thisRadio.InterlockState.ToString();
                    }
                    else if (Client[1] == _thisRadio.TXClientHandle.ToString())
                    {
                        lblTXStatus2.Text = _thisRadio.InterlockState.ToString();
                    }
                    lblTXStatus1.BackColor = Color.Transparent;
                    lblTXStatus2.BackColor = Color.Transparent;
                }
            }
        }

        private void Radio_SliceAdded(Slice slice)
        {
            if (slice == null)
            {
                return;
            }

            slice.PropertyChanged -= new PropertyChangedEventHandler(Slice_PropertyChanged);
            slice.PropertyChanged += new PropertyChangedEventHandler(Slice_PropertyChanged);

            sliceClient[slice.Index] = slice.ClientHandle.ToString();
            sliceXmit[slice.Index] = slice.IsTransmitSlice;


            if (slice.ClientHandle.ToString() == Client[0])
            {
                if (!ClientXmitAllowed[0]) slice.IsTransmitSlice = false;

                switch (slice.Index)
                {
                    case 0:
                        lblLeftSlice0.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblLeftRXAnt0.Text = slice.RXAnt;
                        lblLeftTXAnt0.Text = slice.TXAnt;
                        lblLeftFreq0.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[0])
                            {
                                lblLeftSlice0.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblLeftSlice0.BackColor = Color.Transparent;
                        }
                        break;
                    case 1:
                        lblLeftSlice1.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblLeftRXAnt1.Text = slice.RXAnt;
                        lblLeftTXAnt1.Text = slice.TXAnt;
                        lblLeftFreq1.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[0])
                            {
                                lblLeftSlice1.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblLeftSlice1.BackColor = Color.Transparent;
                        }
                        break;
                    case 2:
                        lblLeftSlice2.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblLeftRXAnt2.Text = slice.RXAnt;
                        lblLeftTXAnt2.Text = slice.TXAnt;
                        lblLeftFreq2.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[0])
                            {
                                lblLeftSlice2.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblLeftSlice2.BackColor = Color.Transparent;
                        }
                        break;
                    case 3:
                        lblLeftSlice3.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblLeftRXAnt3.Text = slice.RXAnt;
                        lblLeftTXAnt3.Text = slice.TXAnt;
                        lblLeftFreq3.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[0])
                            {
                                lblLeftSlice3.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblLeftSlice3.BackColor = Color.Transparent;
                        }
                        break;
                    case 4:
                        lblLeftSlice4.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblLeftRXAnt4.Text = slice.RXAnt;
                        lblLeftTXAnt4.Text = slice.TXAnt;
                        lblLeftFreq4.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[0])
                            {
                                lblLeftSlice4.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblLeftSlice4.BackColor = Color.Transparent;
                        }
                        break;
                    case 5:
                        lblLeftSlice5.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblLeftRXAnt5.Text = slice.RXAnt;
                        lblLeftTXAnt5.Text = slice.TXAnt;
                        lblLeftFreq5.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[0])
                            {
                                lblLeftSlice5.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblLeftSlice5.BackColor = Color.Transparent;
                        }
                        break;
                    case 6:
                        lblLeftSlice6.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblLeftRXAnt6.Text = slice.RXAnt;
                        lblLeftTXAnt6.Text = slice.TXAnt;
                        lblLeftFreq6.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[0])
                            {
                                lblLeftSlice6.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblLeftSlice6.BackColor = Color.Transparent;
                        }
                        break;
                    case 7:
                        lblLeftSlice7.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblLeftRXAnt7.Text = slice.RXAnt;
                        lblLeftTXAnt7.Text = slice.TXAnt;
                        lblLeftFreq7.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[0])
                            {
                                lblLeftSlice7.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblLeftSlice7.BackColor = Color.Transparent;
                        }
                        break;
                }
            }

            else if (slice.ClientHandle.ToString() == Client[1])
            {
                if (!ClientXmitAllowed[1]) slice.IsTransmitSlice = false;

                switch (slice.Index)
                {
                    case 0:
                        lblRightSlice0.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblRightRXAnt0.Text = slice.RXAnt;
                        lblRightTXAnt0.Text = slice.TXAnt;
                        lblRightFreq0.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[1])
                            {
                                lblRightSlice0.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblRightSlice0.BackColor = Color.Transparent;
                        }
                        break;
                    case 1:
                        lblRightSlice1.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblRightRXAnt1.Text = slice.RXAnt;
                        lblRightTXAnt1.Text = slice.TXAnt;
                        lblRightFreq1.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[1])
                            {
                                lblRightSlice1.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblRightSlice1.BackColor = Color.Transparent;
                        }
                        break;
                    case 2:
                        lblRightSlice2.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblRightRXAnt2.Text = slice.RXAnt;
                        lblRightTXAnt2.Text = slice.TXAnt;
                        lblRightFreq2.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[1])
                            {
                                lblRightSlice2.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblRightSlice2.BackColor = Color.Transparent;
                        }
                        break;
                    case 3:
                        lblRightSlice3.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblRightRXAnt3.Text = slice.RXAnt;
                        lblRightTXAnt3.Text = slice.TXAnt;
                        lblRightFreq3.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[1])
                            {
                                lblRightSlice3.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblRightSlice3.BackColor = Color.Transparent;
                        }
                        break;
                    case 4:
                        lblRightSlice4.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblRightRXAnt4.Text = slice.RXAnt;
                        lblRightTXAnt4.Text = slice.TXAnt;
                        lblRightFreq4.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[1])
                            {
                                lblRightSlice4.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblRightSlice4.BackColor = Color.Transparent;
                        }
                        break;
                    case 5:
                        lblRightSlice5.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblRightRXAnt5.Text = slice.RXAnt;
                        lblRightTXAnt5.Text = slice.TXAnt;
                        lblRightFreq5.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[1])
                            {
                                lblRightSlice5.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblRightSlice5.BackColor = Color.Transparent;
                        }
                        break;
                    case 6:
                        lblRightSlice6.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblRightRXAnt6.Text = slice.RXAnt;
                        lblRightTXAnt6.Text = slice.TXAnt;
                        lblRightFreq6.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[1])
                            {
                                lblRightSlice6.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblRightSlice6.BackColor = Color.Transparent;
                        }
                        break;
                    case 7:
                        lblRightSlice7.Text = slice.Index.ToString() + " " + slice.Letter;
                        lblRightRXAnt7.Text = slice.RXAnt;
                        lblRightTXAnt7.Text = slice.TXAnt;
                        lblRightFreq7.Text = slice.ToString().Substring(3);
                        if (slice.IsTransmitSlice)
                        {
                            if (ClientXmitAllowed[1])
                            {
                                lblRightSlice7.BackColor = Color.Red;
                            }
                            else
                            {
                                slice.IsTransmitSlice = false;
                            }
                        }
                        else
                        {
                            lblRightSlice7.BackColor = Color.Transparent;
                        }
                        break;
                }
            }
        }

        private void Slice_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int IX = int.Parse(sender.ToString().Substring(0, 1));
            txtMsg.Text = txtMsg.Text + e.PropertyName + NL;
            txtMsg.Text = txtMsg.Text + sender.ToString() + NL;

            if (e.PropertyName == "IsTransmitSlice")
            {
                if (_thisRadio.FindSliceByIndex(IX).ClientHandle.ToString() == Client[0])
                {
                    if (!ClientXmitAllowed[0]) _thisRadio.FindSliceByIndex(IX).IsTransmitSlice = false;
                }
                else if (_thisRadio.FindSliceByIndex(IX).ClientHandle.ToString() == Client[1])
                {
                    if (!ClientXmitAllowed[1]) _thisRadio.FindSliceByIndex(IX).IsTransmitSlice = false;
                }
                sliceXmit[IX] = _thisRadio.FindSliceByIndex(IX).IsTransmitSlice;
            }

            if (sliceClient[IX] == Client[0])
            {
                switch (IX)
                {
                    case 0:
                        lblLeftRXAnt0.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblLeftTXAnt0.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblLeftFreq0.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblLeftSlice0.BackColor = Color.Red;
                        }
                        else
                        {
                            lblLeftSlice0.BackColor = Color.Transparent;
                        }
                        break;
                    case 1:
                        lblLeftRXAnt1.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblLeftTXAnt1.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblLeftFreq1.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblLeftSlice1.BackColor = Color.Red;
                        }
                        else
                        {
                            lblLeftSlice1.BackColor = Color.Transparent;
                        }
                        break;
                    case 2:
                        lblLeftRXAnt2.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblLeftTXAnt2.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblLeftFreq2.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblLeftSlice2.BackColor = Color.Red;
                        }
                        else
                        {
                            lblLeftSlice2.BackColor = Color.Transparent;
                        }
                        break;
                    case 3:
                        lblLeftRXAnt3.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblLeftTXAnt3.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblLeftFreq3.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblLeftSlice3.BackColor = Color.Red;
                        }
                        else
                        {
                            lblLeftSlice3.BackColor = Color.Transparent;
                        }
                        break;
                    case 4:
                        lblLeftRXAnt4.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblLeftTXAnt4.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblLeftFreq4.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblLeftSlice4.BackColor = Color.Red;
                        }
                        else
                        {
                            lblLeftSlice4.BackColor = Color.Transparent;
                        }
                        break;
                    case 5:
                        lblLeftRXAnt5.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblLeftTXAnt5.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblLeftFreq5.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblLeftSlice5.BackColor = Color.Red;
                        }
                        else
                        {
                            lblLeftSlice5.BackColor = Color.Transparent;
                        }
                        break;
                    case 6:
                        lblLeftRXAnt6.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblLeftTXAnt6.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblLeftFreq6.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblLeftSlice6.BackColor = Color.Red;
                        }
                        else
                        {
                            lblLeftSlice6.BackColor = Color.Transparent;
                        }
                        break;
                    case 7:
                        lblLeftRXAnt7.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblLeftTXAnt7.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblLeftFreq7.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblLeftSlice7.BackColor = Color.Red;
                        }
                        else
                        {
                            lblLeftSlice7.BackColor = Color.Transparent;
                        }
                        break;
                }
            }

            else if (sliceClient[IX] == Client[1])
            {
                switch (IX)
                {
                    case 0:
                        lblRightRXAnt0.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblRightTXAnt0.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblRightFreq0.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblRightSlice0.BackColor = Color.Red;
                        }
                        else
                        {
                            lblRightSlice0.BackColor = Color.Transparent;
                        }
                        break;
                    case 1:
                        lblRightRXAnt1.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblRightTXAnt1.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblRightFreq1.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblRightSlice1.BackColor = Color.Red;
                        }
                        else
                        {
                            lblRightSlice1.BackColor = Color.Transparent;
                        }
                        break;
                    case 2:
                        lblRightRXAnt2.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblRightTXAnt2.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblRightFreq2.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblRightSlice2.BackColor = Color.Red;
                        }
                        else
                        {
                            lblRightSlice2.BackColor = Color.Transparent;
                        }
                        break;
                    case 3:
                        lblRightRXAnt3.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblRightTXAnt3.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblRightFreq3.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblRightSlice3.BackColor = Color.Red;
                        }
                        else
                        {
                            lblRightSlice3.BackColor = Color.Transparent;
                        }
                        break;
                    case 4:
                        lblRightRXAnt4.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblRightTXAnt4.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblRightFreq4.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblRightSlice4.BackColor = Color.Red;
                        }
                        else
                        {
                            lblRightSlice4.BackColor = Color.Transparent;
                        }
                        break;
                    case 5:
                        lblRightRXAnt5.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblRightTXAnt5.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblRightFreq5.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblRightSlice5.BackColor = Color.Red;
                        }
                        else
                        {
                            lblRightSlice5.BackColor = Color.Transparent;
                        }
                        break;
                    case 6:
                        lblRightRXAnt6.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblRightTXAnt6.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblRightFreq6.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblRightSlice6.BackColor = Color.Red;
                        }
                        else
                        {
                            lblRightSlice6.BackColor = Color.Transparent;
                        }
                        break;
                    case 7:
                        lblRightRXAnt7.Text = _thisRadio.FindSliceByIndex(IX).RXAnt;
                        lblRightTXAnt7.Text = _thisRadio.FindSliceByIndex(IX).TXAnt;
                        lblRightFreq7.Text = sender.ToString().Substring(3);
                        if (sliceXmit[IX])
                        {
                            lblRightSlice7.BackColor = Color.Red;
                        }
                        else
                        {
                            lblRightSlice7.BackColor = Color.Transparent;
                        }
                        break;
                }
            }
        }

        private void Radio_SliceRemoved(Slice slice)
        {
            if (slice == null)
            {
                return;
            }

            sliceClient[slice.Index] = null;

            if (slice.ClientHandle.ToString() == Client[0])
            {
                switch (slice.Index)
                {
                    case 0:
                        lblLeftSlice0.Text = "";
                        lblLeftRXAnt0.Text = "";
                        lblLeftTXAnt0.Text = "";
                        lblLeftFreq0.Text = "";
                        break;
                    case 1:
                        lblLeftSlice1.Text = "";
                        lblLeftRXAnt1.Text = "";
                        lblLeftTXAnt1.Text = "";
                        lblLeftFreq1.Text = "";
                        break;
                    case 2:
                        lblLeftSlice2.Text = "";
                        lblLeftRXAnt2.Text = "";
                        lblLeftTXAnt2.Text = "";
                        lblLeftFreq2.Text = "";
                        break;
                    case 3:
                        lblLeftSlice3.Text = "";
                        lblLeftRXAnt3.Text = "";
                        lblLeftTXAnt3.Text = "";
                        lblLeftFreq3.Text = "";
                        break;
                    case 4:
                        lblLeftSlice4.Text = "";
                        lblLeftRXAnt4.Text = "";
                        lblLeftTXAnt4.Text = "";
                        lblLeftFreq4.Text = "";
                        break;
                    case 5:
                        lblLeftSlice5.Text = "";
                        lblLeftRXAnt5.Text = "";
                        lblLeftTXAnt5.Text = "";
                        lblLeftFreq5.Text = "";
                        break;
                    case 6:
                        lblLeftSlice6.Text = "";
                        lblLeftRXAnt6.Text = "";
                        lblLeftTXAnt6.Text = "";
                        lblLeftFreq6.Text = "";
                        break;
                    case 7:
                        lblLeftSlice7.Text = "";
                        lblLeftRXAnt7.Text = "";
                        lblLeftTXAnt7.Text = "";
                        lblLeftFreq7.Text = "";
                        break;
                }
            }

            else if (slice.ClientHandle.ToString() == Client[1])
            {
                switch (slice.Index)
                {
                    case 0:
                        lblRightSlice0.Text = "";
                        lblRightRXAnt0.Text = "";
                        lblRightTXAnt0.Text = "";
                        lblRightFreq0.Text = "";
                        break;
                    case 1:
                        lblRightSlice1.Text = "";
                        lblRightRXAnt1.Text = "";
                        lblRightTXAnt1.Text = "";
                        lblRightFreq1.Text = "";
                        break;
                    case 2:
                        lblRightSlice2.Text = "";
                        lblRightRXAnt2.Text = "";
                        lblRightTXAnt2.Text = "";
                        lblRightFreq2.Text = "";
                        break;
                    case 3:
                        lblRightSlice3.Text = "";
                        lblRightRXAnt3.Text = "";
                        lblRightTXAnt3.Text = "";
                        lblRightFreq3.Text = "";
                        break;
                    case 4:
                        lblRightSlice4.Text = "";
                        lblRightRXAnt4.Text = "";
                        lblRightTXAnt4.Text = "";
                        lblRightFreq4.Text = "";
                        break;
                    case 5:
                        lblRightSlice5.Text = "";
                        lblRightRXAnt5.Text = "";
                        lblRightTXAnt5.Text = "";
                        lblRightFreq5.Text = "";
                        break;
                    case 6:
                        lblRightSlice6.Text = "";
                        lblRightRXAnt6.Text = "";
                        lblRightTXAnt6.Text = "";
                        lblRightFreq6.Text = "";
                        break;
                    case 7:
                        lblRightSlice7.Text = "";
                        lblRightRXAnt7.Text = "";
                        lblRightTXAnt7.Text = "";
                        lblRightFreq7.Text = "";
                        break;
                }

            }
        }

        private void Radio_GUIClientUpdated(GUIClient client)
        {
            if (client == null || client.ClientHandle.ToString() == null)
            {
                return;
            }

            Populate_GuiClientInfo(client);

            for (int i = 0; i < _thisRadio.SliceList.Count; i++)
            {
                Radio_SliceAdded(_thisRadio.SliceList[i]);
            }
        }

        private void Radio_GUIClientAdded(GUIClient client)
        {
            if (client == null || client.ClientHandle.ToString() == null)
            {
                return;
            }

            Populate_GuiClientInfo(client);

        }

        private void Radio_GUIClientRemoved(GUIClient gui_client)
        {

            for (int i = 0; i < 2; i++)
            {
                if (gui_client.ClientHandle.ToString() == Client[i])
                {
                    Client[i] = null;
                    if (i == 0)
                    {
                        groupBox1.Text = "Station 1";
                        lblProgram1.Text = "";
                        lblTXStatus1.Visible = false;
                        btnClient1Disconnect.Visible = false;
                        lblTX1Allowed.Text = "";
                        Clear_Client(L);
                    }
                    if (i == 1)
                    {
                        groupBox2.Text = "Station 2";
                        lblProgram2.Text = "";
                        lblTXStatus2.Visible = false;
                        btnClient2Disconnect.Visible = false;
                        lblTX2Allowed.Text = "";
                        Clear_Client(R);
                    }
                }

            }

            if (!string.IsNullOrEmpty(gui_client.Station))
            {
                for (int j = 0; j < numAllowedStations; j++)
                {
                    if (gui_client.Station == stationAllowed[j])
                    {
                        Write_Log_File(gui_client.Station + "    " + stationCall[j] + " disconnected");
                    }
                }
            }
        }

        private void Radio_PATempDataReady(float data)
        {
            PATemp = data;
            if (DispDegF)
            {
                lblTemp.Text = String.Format("{0, 0:.00° F}", data * 1.8f + 32);
            }
            else
            {
                lblTemp.Text = String.Format("{0, 0:.00° C}", data);
            }

        }

        private void lblTemp_Click(object sender, EventArgs e)
        {
            DispDegF = !DispDegF;

            if (DispDegF)
            {
                lblTemp.Text = String.Format("{0, 0:.00° F}", PATemp * 1.8f + 32);
            }
            else
            {
                lblTemp.Text = String.Format("{0, 0:.00° C}", PATemp);
            }
        }

        void Radio_VoltsDataReady(float data)
        {
            lblVolts.Text = String.Format("{0, 0:.00 V}", data);
        }

        void Radio_MessageReceived(MessageSeverity messageSeverity, string msg)
        {
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            FlexUserMonKey.SetValue("Radio_Serial_Number", txtSerialNum.Text.Trim().ToUpper());
            Application.Exit();
            Process.Start("FlexUserMonitor.exe");
        }

        private void API_RadioRemoved(Radio radio)
        {
            for (int i = 0; i < lstRadios.Items.Count; i++)
            {
                if (lstRadios.Items[i].ToString().IndexOf(radio.Serial) >= 0)
                {
                    lstRadios.Items.RemoveAt(i);
                    if (radio.Serial == lblSerial.Text)
                    {
                        lblModel.Text = "";
                        lblSerial.Text = "";
                        lblVersion.Text = "";
                        lblIPAddr.Text = "";
                        lblNickname.Text = "";
                        lblCallsign.Text = "";
                        lblVolts.Text = "";
                        lblTemp.Text = "";
                    }
                    break;
                }
            }
        }

        private void Clear_Client(string side)
        {
            if (side == L)
            {
                lblLeftSlice0.Text = "";
                lblLeftSlice1.Text = "";
                lblLeftSlice2.Text = "";
                lblLeftSlice3.Text = "";
                lblLeftSlice4.Text = "";
                lblLeftSlice5.Text = "";
                lblLeftSlice6.Text = "";
                lblLeftSlice7.Text = "";

                lblLeftRXAnt0.Text = "";
                lblLeftRXAnt1.Text = "";
                lblLeftRXAnt2.Text = "";
                lblLeftRXAnt3.Text = "";
                lblLeftRXAnt4.Text = "";
                lblLeftRXAnt5.Text = "";
                lblLeftRXAnt6.Text = "";
                lblLeftRXAnt7.Text = "";

                lblLeftTXAnt0.Text = "";
                lblLeftTXAnt1.Text = "";
                lblLeftTXAnt2.Text = "";
                lblLeftTXAnt3.Text = "";
                lblLeftTXAnt4.Text = "";
                lblLeftTXAnt5.Text = "";
                lblLeftTXAnt6.Text = "";
                lblLeftTXAnt7.Text = "";

                lblLeftFreq0.Text = "";
                lblLeftFreq1.Text = "";
                lblLeftFreq2.Text = "";
                lblLeftFreq3.Text = "";
                lblLeftFreq4.Text = "";
                lblLeftFreq5.Text = "";
                lblLeftFreq6.Text = "";
                lblLeftFreq7.Text = "";
            }
            else if (side == R)
            {
                lblRightSlice0.Text = "";
                lblRightSlice1.Text = "";
                lblRightSlice2.Text = "";
                lblRightSlice3.Text = "";
                lblRightSlice4.Text = "";
                lblRightSlice5.Text = "";
                lblRightSlice6.Text = "";
                lblRightSlice7.Text = "";

                lblRightRXAnt0.Text = "";
                lblRightRXAnt1.Text = "";
                lblRightRXAnt2.Text = "";
                lblRightRXAnt3.Text = "";
                lblRightRXAnt4.Text = "";
                lblRightRXAnt5.Text = "";
                lblRightRXAnt6.Text = "";
                lblRightRXAnt7.Text = "";

                lblRightTXAnt0.Text = "";
                lblRightTXAnt1.Text = "";
                lblRightTXAnt2.Text = "";
                lblRightTXAnt3.Text = "";
                lblRightTXAnt4.Text = "";
                lblRightTXAnt5.Text = "";
                lblRightTXAnt6.Text = "";
                lblRightTXAnt7.Text = "";


                lblRightFreq0.Text = "";
                lblRightFreq1.Text = "";
                lblRightFreq2.Text = "";
                lblRightFreq3.Text = "";
                lblRightFreq4.Text = "";
                lblRightFreq5.Text = "";
                lblRightFreq6.Text = "";
                lblRightFreq7.Text = "";
            }
        }

        private void Get_Allowed_Stations_File()
        {
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            if (!Directory.Exists(AllowedStationsPath))
            {
                Directory.CreateDirectory(AllowedStationsPath);
            }
            if (!File.Exists(AllowedStationsPath + AllowedStationsFile))
            {
                File.CreateText(AllowedStationsPath + AllowedStationsFile).Close();
            }
            else
            {
                int commaLoc;
                int semiLoc;
                int equalLoc;
                int xmitLoc;

                string[] lines = File.ReadAllLines(AllowedStationsPath + AllowedStationsFile);
                foreach (string s in lines)
                {
                    if (!string.IsNullOrEmpty(s))
                    {
                        semiLoc = s.IndexOf(';');
                        commaLoc = s.IndexOf(',');
                        if (semiLoc != 0)
                        {
                            if (semiLoc >= 0 && semiLoc < commaLoc) commaLoc = semiLoc;

                            if (commaLoc >= 0)
                            {
                                stationAllowed[numAllowedStations] = s.Substring(0, commaLoc).Trim();
                            }
                            else if (semiLoc > 0)
                            {
                                stationAllowed[numAllowedStations] = s.Substring(0, semiLoc).Trim();
                            }
                            else
                            {
                                stationAllowed[numAllowedStations] = s.Trim();
                                stationXmitAllowed[numAllowedStations] = true;
                                numAllowedStations++;
                                continue;
                            }
                            xmitLoc = s.ToLower().IndexOf("xmit=") + 5;
                            commaLoc = s.IndexOf(',', xmitLoc);
                            if (semiLoc >= 0 && (commaLoc < 0 || semiLoc < commaLoc)) commaLoc = semiLoc;

                            if (xmitLoc >= 5 && (semiLoc < 0 || semiLoc > xmitLoc))
                            {
                                if (commaLoc >= 0)
                                {
                                    if (s.Substring(xmitLoc, commaLoc - xmitLoc).ToLower().Contains("n"))
                                    {
                                        stationXmitAllowed[numAllowedStations] = false;
                                    }
                                    else
                                    {
                                        stationXmitAllowed[numAllowedStations] = true;
                                    }
                                }
                                else
                                {
                                    if (s.Substring(xmitLoc).ToLower().Contains("n"))
                                    {
                                        stationXmitAllowed[numAllowedStations] = false;
                                    }
                                    else
                                    {
                                        stationXmitAllowed[numAllowedStations] = true;
                                    }
                                }
                            }
                            else
                            {
                                stationXmitAllowed[numAllowedStations] = true;
                            }

                            equalLoc = s.ToLower().IndexOf("call=") + 5;
                            if (equalLoc >= 5 && (semiLoc < 0 || semiLoc > equalLoc))
                            {
                                commaLoc = s.IndexOf(',', equalLoc);
                                if (semiLoc >= 0 && (commaLoc < 0 || semiLoc < commaLoc)) commaLoc = semiLoc;

                                if (commaLoc >= 0)
                                {
                                    stationCall[numAllowedStations] = s.Substring(equalLoc, commaLoc - equalLoc).Trim();
                                }
                                else
                                {
                                    stationCall[numAllowedStations] = s.Substring(equalLoc).Trim();
                                }
                            }
                            numAllowedStations++;
                        }
                    }
                }
                if (numAllowedStations < 1)
                {
                    txtMsg.Text += "No stations listed in Allowed Stations.txt file" + NL;
                }
            }
        }

        private void Write_Log_File(string Log_Entry)
        {
            if (!chkLog.Checked) return;

            string logTimeStr = System.DateTime.Now.ToString();
            using (StreamWriter file = File.AppendText(LogFile))
            {
                if (_thisRadio == null)
                {
                    file.WriteLine(logTimeStr + "    " + Log_Entry);
                }
                else
                {
                    file.WriteLine(logTimeStr + " " + _thisRadio.Nickname + "    " + Log_Entry);
                }
            }
        }

        private void Populate_GuiClientInfo(GUIClient client)
        {
            string call = "";
            bool allowed = false;
            bool xmit = true;

            if (string.IsNullOrEmpty(client.Station))
            {
                return;
            }

            if (!allowAll)
            {
                for (int i = 0; i < numAllowedStations; i++)
                {
                    if (client.Station.Trim() == stationAllowed[i].Trim())
                    {
                        allowed = true;
                        xmit = stationXmitAllowed[i];
                        call = stationCall[i];
                        break;
                    }
                }
            }
            else
            {
                allowed = true;
                xmit = true;
            }

            if (allowed == false)
            {
                Write_Log_File(client.Station + " connected with " + client.Program + ".    Not on allowed list - DISCONNECTED");
                _thisRadio.DisconnectClientByHandle(client.ClientHandle.ToString());
                return;
            }
            else
            {
                allowed = false;
            }

            if (Client[0] == null && Client[1] != client.ClientHandle.ToString())
            {
                Client[0] = client.ClientHandle.ToString();
                groupBox1.Text = client.Station + "    " + call;
                lblTXStatus1.Visible = true;
                btnClient1Disconnect.Visible = true;
                Write_Log_File(groupBox1.Text + " connected with " + client.Program);

            }
            else if (Client[1] == null && Client[0] != client.ClientHandle.ToString())
            {
                Client[1] = client.ClientHandle.ToString();
                groupBox2.Text = client.Station + "    " + call;
                lblTXStatus2.Visible = true;
                btnClient2Disconnect.Visible = true;
                Write_Log_File(groupBox2.Text + " connected with " + client.Program);
            }

            if (client.ClientHandle.ToString() == Client[0])
            {
                groupBox1.Text = client.Station + "    " + call;
                lblProgram1.Text = client.Program;
                lblTXStatus1.Visible = true;
                btnClient1Disconnect.Visible = true;
                ClientXmitAllowed[0] = xmit;
                if (xmit)
                {
                    lblTX1Allowed.Text = "Xmit Allowed";
                }
                else
                {
                    lblTX1Allowed.Text = "Xmit not Allowed";
                }
            }
            if (client.ClientHandle.ToString() == Client[1])
            {
                groupBox2.Text = client.Station + "    " + call;
                lblProgram2.Text = client.Program;
                lblTXStatus2.Visible = true;
                btnClient2Disconnect.Visible = true;
                ClientXmitAllowed[1] = xmit;
                if (xmit)
                {
                    lblTX2Allowed.Text = "Xmit Allowed";
                }
                else
                {
                    lblTX2Allowed.Text = "Xmit not Allowed";
                }
            }
        }

        private void lblSerial_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                txtSerialNum.Text = lblSerial.Text;
            }
        }

        private void txtMsg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            txtMsg.Text = "";
        }

        private void btnClient1Disconnect_Click(object sender, EventArgs e)
        {
            if (Client[0] != null)
            {
                Write_Log_File(groupBox1.Text + " disconnected by administrator");
                _thisRadio.DisconnectClientByHandle(Client[0]);
            }
        }

        private void btnClient2Disconnect_Click(object sender, EventArgs e)
        {
            if (Client[1] != null)
            {
                Write_Log_File(groupBox2.Text + " disconnected by administrator");
                _thisRadio.DisconnectClientByHandle(Client[1]);
            }

        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Write_Log_File("Flex User Monitor Closing" + NL);
        }

        private void txtLogEntry_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(txtLogEntry.Text)) return;
            if (e.KeyCode == Keys.Return)
            {
                Write_Log_File(txtLogEntry.Text);
                txtLogEntry.Text = "";
            }
        }

        private void chkLog_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLog.Checked)
            {
                lblLogEntry.Enabled = true;
                txtLogEntry.Visible = true;
                FlexUserMonKey.SetValue("Log_Events", "TRUE", RegistryValueKind.String);
            }
            else
            {
                lblLogEntry.Enabled = false;
                txtLogEntry.Visible = false;
                FlexUserMonKey.SetValue("Log_Events", "FALSE", RegistryValueKind.String);
            }
        }

        private void lstRadios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstRadios.SelectedItems.Count > 0)
            {
                if (lstRadios.SelectedItem.ToString().Length < 19)
                {
                    txtSerialNum.Text = lstRadios.SelectedItem.ToString();
                }
                else
                {
                    txtSerialNum.Text = lstRadios.SelectedItem.ToString().Substring(lstRadios.SelectedItem.ToString().Length - 19);
                }
                lstRadios.ClearSelected();
            }
        }

        private void btnLog_Click(object sender, EventArgs e)
        {
            Process.Start("notepad", "\"" + LogFile + "\"");
        }

        private void btnReboot_Click(object sender, EventArgs e)
        {
            if (_thisRadio == null) return;
            if (Client[0] != null)
            {
                Write_Log_File(groupBox1.Text + " disconnected - administrator reboot");
                _thisRadio.DisconnectClientByHandle(Client[0]);
            }
            if (Client[1] != null)
            {
                Write_Log_File(groupBox2.Text + " disconnected - administrator reboot");
                _thisRadio.DisconnectClientByHandle(Client[1]);
            }
            Write_Log_File(_thisRadio.Nickname + ", " + _thisRadio.Model + ", " + _thisRadio.Serial + ", " + _thisRadio.Callsign + " rebooted by administrator");
            _thisRadio.RebootRadio();
            btnConnect.Enabled = false;
            btnClient1Disconnect.Enabled = false;
            btnClient2Disconnect.Enabled = false;
            btnReboot.BackColor = Color.Red;
            btnReboot.Text = "Rebooting";
            btnReboot.Enabled = false;
            Thread.Sleep(10000);
            Application.Exit();
            Process.Start("FlexUserMonitor.exe");

        }

        private void btnOpenAllowed_Click(object sender, EventArgs e)
        {
            btnRefreshAllowed.BackColor = Color.Red;
            Process.Start("notepad", "\"" + AllowedStationsPath + AllowedStationsFile + "\"");
        }

        private void btnRefreshAllowed_Click(object sender, EventArgs e)
        {
            btnRefreshAllowed.BackColor = DefaultBackColor;

            for (int i = 0; i < numAllowedStations; i++)
            {
                stationAllowed[i] = "";
                stationXmitAllowed[i] = false;
                stationCall[i] = "";
            }
            numAllowedStations = 0;
            Get_Allowed_Stations_File();
            if (_thisRadio == null) return;
            for (int i = 0; i < _thisRadio.GuiClients.Count; i++)
            {
                Radio_GUIClientUpdated(_thisRadio.GuiClients[i]);
            }
        }

        private void chkAllowAll_CheckedChanged(object sender, EventArgs e)
        {
            allowAll = chkAllowAll.Checked;
            if (chkAllowAll.Checked)
            {
                FlexUserMonKey.SetValue("Allow_All", "TRUE", RegistryValueKind.String);
            }
            else
            {
                FlexUserMonKey.SetValue("Allow_All", "FALSE", RegistryValueKind.String);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblFreq7 = new Label();
            this.lblFreq6 = new Label();
            this.lblFreq5 = new Label();
            this.lblFreq4 = new Label();
            this.lblFreq3 = new Label();
            this.lblFreq2 = new Label();
            this.lblFreq1 = new Label();
            this.lblFreq0 = new Label();
            this.lblSlice7 = new Label();
            this.lblSlice6 = new Label();
            this.lblSlice5 = new Label();
            this.lblSlice4 = new Label();
            this.lblSlice3 = new Label();
            this.lblSlice2 = new Label();
            this.lblSlice1 = new Label();
            this.lblSlice0 = new Label();
            this.lblLeftFreq2 = new Label();
            this.lblLeftFreq1 = new Label();
            this.lblLeftFreq0 = new Label();
            this.lblLeftSlice7 = new Label();
            this.lblLeftSlice6 = new Label();
            this.lblLeftSlice5 = new Label();
            this.lblLeftSlice4 = new Label();
            this.lblLeftSlice3 = new Label();
            this.lblLeftSlice2 = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.lblLeftFreq7 = new Label();
            this.lblLeftFreq6 = new Label();
            this.lblLeftFreq5 = new Label();
            this.lblLeftFreq4 = new Label();
            this.lblLeftFreq3 = new Label();
            this.groupBox2 = new GroupBox();
            this.lblRightTXAnt7 = new Label();
            this.lblRightRXAnt7 = new Label();
            this.lblRightTXAnt6 = new Label();
            this.lblRightRXAnt6 = new Label();
            this.lblRightTXAnt5 = new Label();
            this.lblRightRXAnt5 = new Label();
            this.lblRightTXAnt4 = new Label();
            this.lblRightRXAnt4 = new Label();
            this.lblRightTXAnt3 = new Label();
            this.lblRightRXAnt3 = new Label();
            this.lblRightTXAnt2 = new Label();
            this.lblRightRXAnt2 = new Label();
            this.lblRightTXAnt1 = new Label();
            this.lblRightRXAnt1 = new Label();
            this.lblRightTXAnt0 = new Label();
            this.lblRightRXAnt0 = new Label();
            this.lblTX2Allowed = new Label();
            this.lblProgram2 = new Label();
            this.lblTXStatus2 = new Label();
            this.btnClient2Disconnect = new Button();
            this.lblRightFreq7 = new Label();
            this.lblRightFreq6 = new Label();
            this.lblRightFreq5 = new Label();
            this.lblRightFreq4 = new Label();
            this.lblRightFreq3 = new Label();
            this.lblRightFreq2 = new Label();
            this.lblRightFreq1 = new Label();
            this.lblRightFreq0 = new Label();
            this.lblRightSlice7 = new Label();
            this.lblRightSlice6 = new Label();
            this.lblRightSlice5 = new Label();
            this.lblRightSlice4 = new Label();
            this.lblRightSlice3 = new Label();
            this.lblRightSlice2 = new Label();
            this.lblRightSlice1 = new Label();
            this.lblRightSlice0 = new Label();
            this.txtMsg = new TextBox();
            this.lblLeftSlice1 = new Label();
            this.lblLeftSlice0 = new Label();
            this.groupBox1 = new GroupBox();
            this.lblLeftTXAnt7 = new Label();
            this.lblLeftRXAnt7 = new Label();
            this.lblLeftTXAnt6 = new Label();
            this.lblLeftRXAnt6 = new Label();
            this.lblLeftTXAnt5 = new Label();
            this.lblLeftRXAnt5 = new Label();
            this.lblLeftTXAnt4 = new Label();
            this.lblLeftRXAnt4 = new Label();
            this.lblLeftTXAnt3 = new Label();
            this.lblLeftRXAnt3 = new Label();
            this.lblLeftTXAnt2 = new Label();
            this.lblLeftRXAnt2 = new Label();
            this.lblLeftTXAnt1 = new Label();
            this.lblLeftRXAnt1 = new Label();
            this.lblLeftTXAnt0 = new Label();
            this.lblLeftRXAnt0 = new Label();
            this.lblTX1Allowed = new Label();
            this.lblProgram1 = new Label();
            this.lblTXStatus1 = new Label();
            this.btnClient1Disconnect = new Button();
            this.btnConnect = new Button();
            this.label13 = new Label();
            this.lblIPAddr = new Label();
            this.txtSerialNum = new TextBox();
            this.lblTemp = new Label();
            this.label9 = new Label();
            this.label8 = new Label();
            this.lblVolts = new Label();
            this.lblCallsign = new Label();
            this.lblNickname = new Label();
            this.grpRadio = new GroupBox();
            this.btnRefreshAllowed = new Button();
            this.btnOpenAllowed = new Button();
            this.btnLog = new Button();
            this.chkLog = new CheckBox();
            this.lblVersion = new Label();
            this.lblSerial = new Label();
            this.lblModel = new Label();
            this.label7 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.lblSerialLabel = new Label();
            this.label2 = new Label();
            this.lstRadios = new ListBox();
            this.label1 = new Label();
            this.txtLogEntry = new TextBox();
            this.lblLogEntry = new Label();
            this.btnReboot = new Button();
            this.chkAllowAll = new CheckBox();
            GroupBox groupBox3 = new GroupBox();
            groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpRadio.SuspendLayout();
            this.SuspendLayout();

            groupBox3.Controls.Add(this.lblFreq7);
            groupBox3.Controls.Add(this.lblFreq6);
            groupBox3.Controls.Add(this.lblFreq5);
            groupBox3.Controls.Add(this.lblFreq4);
            groupBox3.Controls.Add(this.lblFreq3);
            groupBox3.Controls.Add(this.lblFreq2);
            groupBox3.Controls.Add(this.lblFreq1);
            groupBox3.Controls.Add(this.lblFreq0);
            groupBox3.Controls.Add(this.lblSlice7);
            groupBox3.Controls.Add(this.lblSlice6);
            groupBox3.Controls.Add(this.lblSlice5);
            groupBox3.Controls.Add(this.lblSlice4);
            groupBox3.Controls.Add(this.lblSlice3);
            groupBox3.Controls.Add(this.lblSlice2);
            groupBox3.Controls.Add(this.lblSlice1);
            groupBox3.Controls.Add(this.lblSlice0);
            groupBox3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            groupBox3.Location = new Point(313, 132);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(329, 448);
            groupBox3.TabIndex = 1;
            groupBox3.TabStop = false;
            groupBox3.Text = "Station 1";

            this.lblFreq7.AutoSize = true;
            this.lblFreq7.Location = new Point(70, 291);
            this.lblFreq7.Name = "lblFreq7";
            this.lblFreq7.Size = new Size(57, 20);
            this.lblFreq7.TabIndex = 15;
            this.lblFreq7.Text = "label1";

            this.lblFreq6.AutoSize = true;
            this.lblFreq6.Location = new Point(70, 251);
            this.lblFreq6.Name = "lblFreq6";
            this.lblFreq6.Size = new Size(57, 20);
            this.lblFreq6.TabIndex = 14;
            this.lblFreq6.Text = "label1";

            this.lblFreq5.AutoSize = true;
            this.lblFreq5.Location = new Point(70, 217);
            this.lblFreq5.Name = "lblFreq5";
            this.lblFreq5.Size = new Size(57, 20);
            this.lblFreq5.TabIndex = 13;
            this.lblFreq5.Text = "label1";

            this.lblFreq4.AutoSize = true;
            this.lblFreq4.Location = new Point(70, 184);
            this.lblFreq4.Name = "lblFreq4";
            this.lblFreq4.Size = new Size(57, 20);
            this.lblFreq4.TabIndex = 12;
            this.lblFreq4.Text = "label1";

            this.lblFreq3.AutoSize = true;
            this.lblFreq3.Location = new Point(70, 150);
            this.lblFreq3.Name = "lblFreq3";
            this.lblFreq3.Size = new Size(57, 20);
            this.lblFreq3.TabIndex = 11;
            this.lblFreq3.Text = "label1";

            this.lblFreq2.AutoSize = true;
            this.lblFreq2.Location = new Point(70, 116);
            this.lblFreq2.Name = "lblFreq2";
            this.lblFreq2.Size = new Size(57, 20);
            this.lblFreq2.TabIndex = 10;
            this.lblFreq2.Text = "label1";

            this.lblFreq1.AutoSize = true;
            this.lblFreq1.Location = new Point(70, 83);
            this.lblFreq1.Name = "lblFreq1";
            this.lblFreq1.Size = new Size(57, 20);
            this.lblFreq1.TabIndex = 9;
            this.lblFreq1.Text = "label1";

            this.lblFreq0.AutoSize = true;
            this.lblFreq0.Location = new Point(70, 50);
            this.lblFreq0.Name = "lblFreq0";
            this.lblFreq0.Size = new Size(57, 20);
            this.lblFreq0.TabIndex = 8;
            this.lblFreq0.Text = "label1";

            this.lblSlice7.AutoSize = true;
            this.lblSlice7.Location = new Point(23, 291);
            this.lblSlice7.Name = "lblSlice7";
            this.lblSlice7.Size = new Size(19, 20);
            this.lblSlice7.TabIndex = 7;
            this.lblSlice7.Text = "_";

            this.lblSlice6.AutoSize = true;
            this.lblSlice6.Location = new Point(23, 251);
            this.lblSlice6.Name = "lblSlice6";
            this.lblSlice6.Size = new Size(19, 20);
            this.lblSlice6.TabIndex = 6;
            this.lblSlice6.Text = "_";

            this.lblSlice5.AutoSize = true;
            this.lblSlice5.Location = new Point(23, 217);
            this.lblSlice5.Name = "lblSlice5";
            this.lblSlice5.Size = new Size(19, 20);
            this.lblSlice5.TabIndex = 5;
            this.lblSlice5.Text = "_";

            this.lblSlice4.AutoSize = true;
            this.lblSlice4.Location = new Point(23, 184);
            this.lblSlice4.Name = "lblSlice4";
            this.lblSlice4.Size = new Size(19, 20);
            this.lblSlice4.TabIndex = 4;
            this.lblSlice4.Text = "_";

            this.lblSlice3.AutoSize = true;
            this.lblSlice3.Location = new Point(23, 150);
            this.lblSlice3.Name = "lblSlice3";
            this.lblSlice3.Size = new Size(19, 20);
            this.lblSlice3.TabIndex = 3;
            this.lblSlice3.Text = "_";

            this.lblSlice2.AutoSize = true;
            this.lblSlice2.Location = new Point(23, 116);
            this.lblSlice2.Name = "lblSlice2";
            this.lblSlice2.Size = new Size(19, 20);
            this.lblSlice2.TabIndex = 2;
            this.lblSlice2.Text = "_";

            this.lblSlice1.AutoSize = true;
            this.lblSlice1.Location = new Point(23, 83);
            this.lblSlice1.Name = "lblSlice1";
            this.lblSlice1.Size = new Size(19, 20);
            this.lblSlice1.TabIndex = 1;
            this.lblSlice1.Text = "_";

            this.lblSlice0.AutoSize = true;
            this.lblSlice0.Location = new Point(23, 50);
            this.lblSlice0.Name = "lblSlice0";
            this.lblSlice0.Size = new Size(19, 20);
            this.lblSlice0.TabIndex = 0;
            this.lblSlice0.Text = "_";

            this.lblLeftFreq2.AutoSize = true;
            this.lblLeftFreq2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftFreq2.Location = new Point(168, 249);
            this.lblLeftFreq2.Name = "lblLeftFreq2";
            this.lblLeftFreq2.Size = new Size(106, 20);
            this.lblLeftFreq2.TabIndex = 26;
            this.lblLeftFreq2.Text = "lblLeftFreq2";

            this.lblLeftFreq1.AutoSize = true;
            this.lblLeftFreq1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftFreq1.Location = new Point(168, 216);
            this.lblLeftFreq1.Name = "lblLeftFreq1";
            this.lblLeftFreq1.Size = new Size(106, 20);
            this.lblLeftFreq1.TabIndex = 25;
            this.lblLeftFreq1.Text = "lblLeftFreq1";

            this.lblLeftFreq0.AutoSize = true;
            this.lblLeftFreq0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftFreq0.Location = new Point(168, 183);
            this.lblLeftFreq0.Name = "lblLeftFreq0";
            this.lblLeftFreq0.Size = new Size(106, 20);
            this.lblLeftFreq0.TabIndex = 24;
            this.lblLeftFreq0.Text = "lblLeftFreq0";

            this.lblLeftSlice7.AutoSize = true;
            this.lblLeftSlice7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftSlice7.Location = new Point(2, 424);
            this.lblLeftSlice7.Name = "lblLeftSlice7";
            this.lblLeftSlice7.Size = new Size(19, 20);
            this.lblLeftSlice7.TabIndex = 23;
            this.lblLeftSlice7.Text = "_";

            this.lblLeftSlice6.AutoSize = true;
            this.lblLeftSlice6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftSlice6.Location = new Point(2, 384);
            this.lblLeftSlice6.Name = "lblLeftSlice6";
            this.lblLeftSlice6.Size = new Size(19, 20);
            this.lblLeftSlice6.TabIndex = 22;
            this.lblLeftSlice6.Text = "_";

            this.lblLeftSlice5.AutoSize = true;
            this.lblLeftSlice5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftSlice5.Location = new Point(2, 350);
            this.lblLeftSlice5.Name = "lblLeftSlice5";
            this.lblLeftSlice5.Size = new Size(19, 20);
            this.lblLeftSlice5.TabIndex = 21;
            this.lblLeftSlice5.Text = "_";

            this.lblLeftSlice4.AutoSize = true;
            this.lblLeftSlice4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftSlice4.Location = new Point(2, 317);
            this.lblLeftSlice4.Name = "lblLeftSlice4";
            this.lblLeftSlice4.Size = new Size(19, 20);
            this.lblLeftSlice4.TabIndex = 20;
            this.lblLeftSlice4.Text = "_";

            this.lblLeftSlice3.AutoSize = true;
            this.lblLeftSlice3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftSlice3.Location = new Point(2, 283);
            this.lblLeftSlice3.Name = "lblLeftSlice3";
            this.lblLeftSlice3.Size = new Size(19, 20);
            this.lblLeftSlice3.TabIndex = 19;
            this.lblLeftSlice3.Text = "_";

            this.lblLeftSlice2.AutoSize = true;
            this.lblLeftSlice2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftSlice2.Location = new Point(2, 249);
            this.lblLeftSlice2.Name = "lblLeftSlice2";
            this.lblLeftSlice2.Size = new Size(19, 20);
            this.lblLeftSlice2.TabIndex = 18;
            this.lblLeftSlice2.Text = "_";

            this.toolTip1.ToolTipTitle = "Serial Number";

            this.lblLeftFreq7.AutoSize = true;
            this.lblLeftFreq7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftFreq7.Location = new Point(168, 424);
            this.lblLeftFreq7.Name = "lblLeftFreq7";
            this.lblLeftFreq7.Size = new Size(106, 20);
            this.lblLeftFreq7.TabIndex = 31;
            this.lblLeftFreq7.Text = "lblLeftFreq7";

            this.lblLeftFreq6.AutoSize = true;
            this.lblLeftFreq6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftFreq6.Location = new Point(168, 384);
            this.lblLeftFreq6.Name = "lblLeftFreq6";
            this.lblLeftFreq6.Size = new Size(106, 20);
            this.lblLeftFreq6.TabIndex = 30;
            this.lblLeftFreq6.Text = "lblLeftFreq6";

            this.lblLeftFreq5.AutoSize = true;
            this.lblLeftFreq5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftFreq5.Location = new Point(168, 350);
            this.lblLeftFreq5.Name = "lblLeftFreq5";
            this.lblLeftFreq5.Size = new Size(106, 20);
            this.lblLeftFreq5.TabIndex = 29;
            this.lblLeftFreq5.Text = "lblLeftFreq5";

            this.lblLeftFreq4.AutoSize = true;
            this.lblLeftFreq4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftFreq4.Location = new Point(168, 317);
            this.lblLeftFreq4.Name = "lblLeftFreq4";
            this.lblLeftFreq4.Size = new Size(106, 20);
            this.lblLeftFreq4.TabIndex = 28;
            this.lblLeftFreq4.Text = "lblLeftFreq4";

            this.lblLeftFreq3.AutoSize = true;
            this.lblLeftFreq3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftFreq3.Location = new Point(168, 283);
            this.lblLeftFreq3.Name = "lblLeftFreq3";
            this.lblLeftFreq3.Size = new Size(106, 20);
            this.lblLeftFreq3.TabIndex = 27;
            this.lblLeftFreq3.Text = "lblLeftFreq3";

            this.groupBox2.Controls.Add(this.lblRightTXAnt7);
            this.groupBox2.Controls.Add(this.lblRightRXAnt7);
            this.groupBox2.Controls.Add(this.lblRightTXAnt6);
            this.groupBox2.Controls.Add(this.lblRightRXAnt6);
            this.groupBox2.Controls.Add(this.lblRightTXAnt5);
            this.groupBox2.Controls.Add(this.lblRightRXAnt5);
            this.groupBox2.Controls.Add(this.lblRightTXAnt4);
            this.groupBox2.Controls.Add(this.lblRightRXAnt4);
            this.groupBox2.Controls.Add(this.lblRightTXAnt3);
            this.groupBox2.Controls.Add(this.lblRightRXAnt3);
            this.groupBox2.Controls.Add(this.lblRightTXAnt2);
            this.groupBox2.Controls.Add(this.lblRightRXAnt2);
            this.groupBox2.Controls.Add(this.lblRightTXAnt1);
            this.groupBox2.Controls.Add(this.lblRightRXAnt1);
            this.groupBox2.Controls.Add(this.lblRightTXAnt0);
            this.groupBox2.Controls.Add(this.lblRightRXAnt0);
            this.groupBox2.Controls.Add(this.lblTX2Allowed);
            this.groupBox2.Controls.Add(this.lblProgram2);
            this.groupBox2.Controls.Add(this.lblTXStatus2);
            this.groupBox2.Controls.Add(this.btnClient2Disconnect);
            this.groupBox2.Controls.Add(this.lblRightFreq7);
            this.groupBox2.Controls.Add(this.lblRightFreq6);
            this.groupBox2.Controls.Add(this.lblRightFreq5);
            this.groupBox2.Controls.Add(this.lblRightFreq4);
            this.groupBox2.Controls.Add(this.lblRightFreq3);
            this.groupBox2.Controls.Add(this.lblRightFreq2);
            this.groupBox2.Controls.Add(this.lblRightFreq1);
            this.groupBox2.Controls.Add(this.lblRightFreq0);
            this.groupBox2.Controls.Add(this.lblRightSlice7);
            this.groupBox2.Controls.Add(this.lblRightSlice6);
            this.groupBox2.Controls.Add(this.lblRightSlice5);
            this.groupBox2.Controls.Add(this.lblRightSlice4);
            this.groupBox2.Controls.Add(this.lblRightSlice3);
            this.groupBox2.Controls.Add(this.lblRightSlice2);
            this.groupBox2.Controls.Add(this.lblRightSlice1);
            this.groupBox2.Controls.Add(this.lblRightSlice0);
            this.groupBox2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBox2.Location = new Point(740, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(406, 464);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Station 2";

            this.lblRightTXAnt7.AutoSize = true;
            this.lblRightTXAnt7.ForeColor = Color.Red;
            this.lblRightTXAnt7.Location = new Point(111, 423);
            this.lblRightTXAnt7.Name = "lblRightTXAnt7";
            this.lblRightTXAnt7.Size = new Size(41, 20);
            this.lblRightTXAnt7.TabIndex = 69;
            this.lblRightTXAnt7.Text = "TX0";

            this.lblRightRXAnt7.AutoSize = true;
            this.lblRightRXAnt7.Location = new Point(52, 423);
            this.lblRightRXAnt7.Name = "lblRightRXAnt7";
            this.lblRightRXAnt7.Size = new Size(44, 20);
            this.lblRightRXAnt7.TabIndex = 68;
            this.lblRightRXAnt7.Text = "RX0";

            this.lblRightTXAnt6.AutoSize = true;
            this.lblRightTXAnt6.ForeColor = Color.Red;
            this.lblRightTXAnt6.Location = new Point(111, 384);
            this.lblRightTXAnt6.Name = "lblRightTXAnt6";
            this.lblRightTXAnt6.Size = new Size(41, 20);
            this.lblRightTXAnt6.TabIndex = 67;
            this.lblRightTXAnt6.Text = "TX0";

            this.lblRightRXAnt6.AutoSize = true;
            this.lblRightRXAnt6.Location = new Point(52, 384);
            this.lblRightRXAnt6.Name = "lblRightRXAnt6";
            this.lblRightRXAnt6.Size = new Size(44, 20);
            this.lblRightRXAnt6.TabIndex = 66;
            this.lblRightRXAnt6.Text = "RX0";

            this.lblRightTXAnt5.AutoSize = true;
            this.lblRightTXAnt5.ForeColor = Color.Red;
            this.lblRightTXAnt5.Location = new Point(108, 350);
            this.lblRightTXAnt5.Name = "lblRightTXAnt5";
            this.lblRightTXAnt5.Size = new Size(41, 20);
            this.lblRightTXAnt5.TabIndex = 65;
            this.lblRightTXAnt5.Text = "TX0";

            this.lblRightRXAnt5.AutoSize = true;
            this.lblRightRXAnt5.Location = new Point(49, 350);
            this.lblRightRXAnt5.Name = "lblRightRXAnt5";
            this.lblRightRXAnt5.Size = new Size(44, 20);
            this.lblRightRXAnt5.TabIndex = 64;
            this.lblRightRXAnt5.Text = "RX0";

            this.lblRightTXAnt4.AutoSize = true;
            this.lblRightTXAnt4.ForeColor = Color.Red;
            this.lblRightTXAnt4.Location = new Point(108, 317);
            this.lblRightTXAnt4.Name = "lblRightTXAnt4";
            this.lblRightTXAnt4.Size = new Size(41, 20);
            this.lblRightTXAnt4.TabIndex = 63;
            this.lblRightTXAnt4.Text = "TX0";

            this.lblRightRXAnt4.AutoSize = true;
            this.lblRightRXAnt4.Location = new Point(49, 317);
            this.lblRightRXAnt4.Name = "lblRightRXAnt4";
            this.lblRightRXAnt4.Size = new Size(44, 20);
            this.lblRightRXAnt4.TabIndex = 62;
            this.lblRightRXAnt4.Text = "RX0";

            this.lblRightTXAnt3.AutoSize = true;
            this.lblRightTXAnt3.ForeColor = Color.Red;
            this.lblRightTXAnt3.Location = new Point(108, 283);
            this.lblRightTXAnt3.Name = "lblRightTXAnt3";
            this.lblRightTXAnt3.Size = new Size(41, 20);
            this.lblRightTXAnt3.TabIndex = 61;
            this.lblRightTXAnt3.Text = "TX0";

            this.lblRightRXAnt3.AutoSize = true;
            this.lblRightRXAnt3.Location = new Point(49, 283);
            this.lblRightRXAnt3.Name = "lblRightRXAnt3";
            this.lblRightRXAnt3.Size = new Size(44, 20);
            this.lblRightRXAnt3.TabIndex = 60;
            this.lblRightRXAnt3.Text = "RX0";

            this.lblRightTXAnt2.AutoSize = true;
            this.lblRightTXAnt2.ForeColor = Color.Red;
            this.lblRightTXAnt2.Location = new Point(108, 249);
            this.lblRightTXAnt2.Name = "lblRightTXAnt2";
            this.lblRightTXAnt2.Size = new Size(41, 20);
            this.lblRightTXAnt2.TabIndex = 59;
            this.lblRightTXAnt2.Text = "TX0";

            this.lblRightRXAnt2.AutoSize = true;
            this.lblRightRXAnt2.Location = new Point(49, 249);
            this.lblRightRXAnt2.Name = "lblRightRXAnt2";
            this.lblRightRXAnt2.Size = new Size(44, 20);
            this.lblRightRXAnt2.TabIndex = 58;
            this.lblRightRXAnt2.Text = "RX0";

            this.lblRightTXAnt1.AutoSize = true;
            this.lblRightTXAnt1.ForeColor = Color.Red;
            this.lblRightTXAnt1.Location = new Point(108, 216);
            this.lblRightTXAnt1.Name = "lblRightTXAnt1";
            this.lblRightTXAnt1.Size = new Size(41, 20);
            this.lblRightTXAnt1.TabIndex = 57;
            this.lblRightTXAnt1.Text = "TX0";

            this.lblRightRXAnt1.AutoSize = true;
            this.lblRightRXAnt1.Location = new Point(49, 216);
            this.lblRightRXAnt1.Name = "lblRightRXAnt1";
            this.lblRightRXAnt1.Size = new Size(44, 20);
            this.lblRightRXAnt1.TabIndex = 56;
            this.lblRightRXAnt1.Text = "RX0";

            this.lblRightTXAnt0.AutoSize = true;
            this.lblRightTXAnt0.ForeColor = Color.Red;
            this.lblRightTXAnt0.Location = new Point(108, 183);
            this.lblRightTXAnt0.Name = "lblRightTXAnt0";
            this.lblRightTXAnt0.Size = new Size(41, 20);
            this.lblRightTXAnt0.TabIndex = 55;
            this.lblRightTXAnt0.Text = "TX0";

            this.lblRightRXAnt0.AutoSize = true;
            this.lblRightRXAnt0.Location = new Point(49, 183);
            this.lblRightRXAnt0.Name = "lblRightRXAnt0";
            this.lblRightRXAnt0.Size = new Size(44, 20);
            this.lblRightRXAnt0.TabIndex = 54;
            this.lblRightRXAnt0.Text = "RX0";

            this.lblTX2Allowed.AutoSize = true;
            this.lblTX2Allowed.Location = new Point(6, 120);
            this.lblTX2Allowed.Name = "lblTX2Allowed";
            this.lblTX2Allowed.Size = new Size(121, 20);
            this.lblTX2Allowed.TabIndex = 53;
            this.lblTX2Allowed.Text = "lblTX2Allowed";

            this.lblProgram2.AutoSize = true;
            this.lblProgram2.Location = new Point(6, 22);
            this.lblProgram2.Name = "lblProgram2";
            this.lblProgram2.Size = new Size(104, 20);
            this.lblProgram2.TabIndex = 52;
            this.lblProgram2.Text = "lblProgram2";

            this.lblTXStatus2.AutoSize = true;
            this.lblTXStatus2.Location = new Point(2, 151);
            this.lblTXStatus2.Name = "lblTXStatus2";
            this.lblTXStatus2.Size = new Size(94, 20);
            this.lblTXStatus2.TabIndex = 51;
            this.lblTXStatus2.Text = "TXStatus2";

            this.btnClient2Disconnect.Location = new Point(6, 58);
            this.btnClient2Disconnect.Name = "btnClient2Disconnect";
            this.btnClient2Disconnect.Size = new Size(112, 31);
            this.btnClient2Disconnect.TabIndex = 48;
            this.btnClient2Disconnect.Text = "Disconnect";
            this.btnClient2Disconnect.UseVisualStyleBackColor = true;
            this.btnClient2Disconnect.Click += new EventHandler(this.btnClient2Disconnect_Click);

            this.lblRightFreq7.AutoSize = true;
            this.lblRightFreq7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightFreq7.Location = new Point(168, 423);
            this.lblRightFreq7.Name = "lblRightFreq7";
            this.lblRightFreq7.Size = new Size(117, 20);
            this.lblRightFreq7.TabIndex = 47;
            this.lblRightFreq7.Text = "lblRightFreq7";

            this.lblRightFreq6.AutoSize = true;
            this.lblRightFreq6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightFreq6.Location = new Point(168, 384);
            this.lblRightFreq6.Name = "lblRightFreq6";
            this.lblRightFreq6.Size = new Size(117, 20);
            this.lblRightFreq6.TabIndex = 46;
            this.lblRightFreq6.Text = "lblRightFreq6";

            this.lblRightFreq5.AutoSize = true;
            this.lblRightFreq5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightFreq5.Location = new Point(168, 350);
            this.lblRightFreq5.Name = "lblRightFreq5";
            this.lblRightFreq5.Size = new Size(117, 20);
            this.lblRightFreq5.TabIndex = 45;
            this.lblRightFreq5.Text = "lblRightFreq5";

            this.lblRightFreq4.AutoSize = true;
            this.lblRightFreq4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightFreq4.Location = new Point(168, 317);
            this.lblRightFreq4.Name = "lblRightFreq4";
            this.lblRightFreq4.Size = new Size(117, 20);
            this.lblRightFreq4.TabIndex = 44;
            this.lblRightFreq4.Text = "lblRightFreq4";

            this.lblRightFreq3.AutoSize = true;
            this.lblRightFreq3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightFreq3.Location = new Point(168, 283);
            this.lblRightFreq3.Name = "lblRightFreq3";
            this.lblRightFreq3.Size = new Size(117, 20);
            this.lblRightFreq3.TabIndex = 43;
            this.lblRightFreq3.Text = "lblRightFreq3";

            this.lblRightFreq2.AutoSize = true;
            this.lblRightFreq2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightFreq2.Location = new Point(168, 249);
            this.lblRightFreq2.Name = "lblRightFreq2";
            this.lblRightFreq2.Size = new Size(117, 20);
            this.lblRightFreq2.TabIndex = 42;
            this.lblRightFreq2.Text = "lblRightFreq2";

            this.lblRightFreq1.AutoSize = true;
            this.lblRightFreq1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightFreq1.Location = new Point(168, 216);
            this.lblRightFreq1.Name = "lblRightFreq1";
            this.lblRightFreq1.Size = new Size(117, 20);
            this.lblRightFreq1.TabIndex = 41;
            this.lblRightFreq1.Text = "lblRightFreq1";

            this.lblRightFreq0.AutoSize = true;
            this.lblRightFreq0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightFreq0.Location = new Point(168, 183);
            this.lblRightFreq0.Name = "lblRightFreq0";
            this.lblRightFreq0.Size = new Size(117, 20);
            this.lblRightFreq0.TabIndex = 40;
            this.lblRightFreq0.Text = "lblRightFreq0";

            this.lblRightSlice7.AutoSize = true;
            this.lblRightSlice7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightSlice7.Location = new Point(2, 424);
            this.lblRightSlice7.Name = "lblRightSlice7";
            this.lblRightSlice7.Size = new Size(19, 20);
            this.lblRightSlice7.TabIndex = 39;
            this.lblRightSlice7.Text = "_";

            this.lblRightSlice6.AutoSize = true;
            this.lblRightSlice6.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightSlice6.Location = new Point(2, 384);
            this.lblRightSlice6.Name = "lblRightSlice6";
            this.lblRightSlice6.Size = new Size(19, 20);
            this.lblRightSlice6.TabIndex = 38;
            this.lblRightSlice6.Text = "_";

            this.lblRightSlice5.AutoSize = true;
            this.lblRightSlice5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightSlice5.Location = new Point(2, 350);
            this.lblRightSlice5.Name = "lblRightSlice5";
            this.lblRightSlice5.Size = new Size(19, 20);
            this.lblRightSlice5.TabIndex = 37;
            this.lblRightSlice5.Text = "_";

            this.lblRightSlice4.AutoSize = true;
            this.lblRightSlice4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightSlice4.Location = new Point(2, 317);
            this.lblRightSlice4.Name = "lblRightSlice4";
            this.lblRightSlice4.Size = new Size(19, 20);
            this.lblRightSlice4.TabIndex = 36;
            this.lblRightSlice4.Text = "_";

            this.lblRightSlice3.AutoSize = true;
            this.lblRightSlice3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightSlice3.Location = new Point(2, 283);
            this.lblRightSlice3.Name = "lblRightSlice3";
            this.lblRightSlice3.Size = new Size(19, 20);
            this.lblRightSlice3.TabIndex = 35;
            this.lblRightSlice3.Text = "_";

            this.lblRightSlice2.AutoSize = true;
            this.lblRightSlice2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightSlice2.Location = new Point(2, 249);
            this.lblRightSlice2.Name = "lblRightSlice2";
            this.lblRightSlice2.Size = new Size(19, 20);
            this.lblRightSlice2.TabIndex = 34;
            this.lblRightSlice2.Text = "_";

            this.lblRightSlice1.AutoSize = true;
            this.lblRightSlice1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightSlice1.Location = new Point(2, 216);
            this.lblRightSlice1.Name = "lblRightSlice1";
            this.lblRightSlice1.Size = new Size(19, 20);
            this.lblRightSlice1.TabIndex = 33;
            this.lblRightSlice1.Text = "_";

            this.lblRightSlice0.AutoSize = true;
            this.lblRightSlice0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRightSlice0.Location = new Point(2, 183);
            this.lblRightSlice0.Name = "lblRightSlice0";
            this.lblRightSlice0.Size = new Size(19, 20);
            this.lblRightSlice0.TabIndex = 32;
            this.lblRightSlice0.Text = "_";

            this.txtMsg.Location = new Point(6, 736);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ScrollBars = ScrollBars.Vertical;
            this.txtMsg.Size = new Size(1133, 122);
            this.txtMsg.TabIndex = 0;
            this.txtMsg.MouseDoubleClick += new MouseEventHandler(this.txtMsg_MouseDoubleClick);

            this.lblLeftSlice1.AutoSize = true;
            this.lblLeftSlice1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftSlice1.Location = new Point(2, 216);
            this.lblLeftSlice1.Name = "lblLeftSlice1";
            this.lblLeftSlice1.Size = new Size(19, 20);
            this.lblLeftSlice1.TabIndex = 17;
            this.lblLeftSlice1.Text = "_";

            this.lblLeftSlice0.AutoSize = true;
            this.lblLeftSlice0.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLeftSlice0.Location = new Point(2, 183);
            this.lblLeftSlice0.Name = "lblLeftSlice0";
            this.lblLeftSlice0.Size = new Size(19, 20);
            this.lblLeftSlice0.TabIndex = 16;
            this.lblLeftSlice0.Text = "_";

            this.groupBox1.Controls.Add(this.lblLeftTXAnt7);
            this.groupBox1.Controls.Add(this.lblLeftRXAnt7);
            this.groupBox1.Controls.Add(this.lblLeftTXAnt6);
            this.groupBox1.Controls.Add(this.lblLeftRXAnt6);
            this.groupBox1.Controls.Add(this.lblLeftTXAnt5);
            this.groupBox1.Controls.Add(this.lblLeftRXAnt5);
            this.groupBox1.Controls.Add(this.lblLeftTXAnt4);
            this.groupBox1.Controls.Add(this.lblLeftRXAnt4);
            this.groupBox1.Controls.Add(this.lblLeftTXAnt3);
            this.groupBox1.Controls.Add(this.lblLeftRXAnt3);
            this.groupBox1.Controls.Add(this.lblLeftTXAnt2);
            this.groupBox1.Controls.Add(this.lblLeftRXAnt2);
            this.groupBox1.Controls.Add(this.lblLeftTXAnt1);
            this.groupBox1.Controls.Add(this.lblLeftRXAnt1);
            this.groupBox1.Controls.Add(this.lblLeftTXAnt0);
            this.groupBox1.Controls.Add(this.lblLeftRXAnt0);
            this.groupBox1.Controls.Add(this.lblTX1Allowed);
            this.groupBox1.Controls.Add(this.lblProgram1);
            this.groupBox1.Controls.Add(this.lblTXStatus1);
            this.groupBox1.Controls.Add(this.btnClient1Disconnect);
            this.groupBox1.Controls.Add(this.lblLeftFreq7);
            this.groupBox1.Controls.Add(this.lblLeftFreq6);
            this.groupBox1.Controls.Add(this.lblLeftFreq5);
            this.groupBox1.Controls.Add(this.lblLeftFreq4);
            this.groupBox1.Controls.Add(this.lblLeftFreq3);
            this.groupBox1.Controls.Add(this.lblLeftFreq2);
            this.groupBox1.Controls.Add(this.lblLeftFreq1);
            this.groupBox1.Controls.Add(this.lblLeftFreq0);
            this.groupBox1.Controls.Add(this.lblLeftSlice7);
            this.groupBox1.Controls.Add(this.lblLeftSlice6);
            this.groupBox1.Controls.Add(this.lblLeftSlice5);
            this.groupBox1.Controls.Add(this.lblLeftSlice4);
            this.groupBox1.Controls.Add(this.lblLeftSlice3);
            this.groupBox1.Controls.Add(this.lblLeftSlice2);
            this.groupBox1.Controls.Add(this.lblLeftSlice1);
            this.groupBox1.Controls.Add(this.lblLeftSlice0);
            this.groupBox1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBox1.Location = new Point(6, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(406, 464);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Station 1";

            this.lblLeftTXAnt7.AutoSize = true;
            this.lblLeftTXAnt7.ForeColor = Color.Red;
            this.lblLeftTXAnt7.Location = new Point(108, 424);
            this.lblLeftTXAnt7.Name = "lblLeftTXAnt7";
            this.lblLeftTXAnt7.Size = new Size(41, 20);
            this.lblLeftTXAnt7.TabIndex = 70;
            this.lblLeftTXAnt7.Text = "TX0";

            this.lblLeftRXAnt7.AutoSize = true;
            this.lblLeftRXAnt7.Location = new Point(49, 424);
            this.lblLeftRXAnt7.Name = "lblLeftRXAnt7";
            this.lblLeftRXAnt7.Size = new Size(44, 20);
            this.lblLeftRXAnt7.TabIndex = 69;
            this.lblLeftRXAnt7.Text = "RX0";

            this.lblLeftTXAnt6.AutoSize = true;
            this.lblLeftTXAnt6.ForeColor = Color.Red;
            this.lblLeftTXAnt6.Location = new Point(108, 384);
            this.lblLeftTXAnt6.Name = "lblLeftTXAnt6";
            this.lblLeftTXAnt6.Size = new Size(41, 20);
            this.lblLeftTXAnt6.TabIndex = 68;
            this.lblLeftTXAnt6.Text = "TX0";

            this.lblLeftRXAnt6.AutoSize = true;
            this.lblLeftRXAnt6.Location = new Point(49, 384);
            this.lblLeftRXAnt6.Name = "lblLeftRXAnt6";
            this.lblLeftRXAnt6.Size = new Size(44, 20);
            this.lblLeftRXAnt6.TabIndex = 67;
            this.lblLeftRXAnt6.Text = "RX0";

            this.lblLeftTXAnt5.AutoSize = true;
            this.lblLeftTXAnt5.ForeColor = Color.Red;
            this.lblLeftTXAnt5.Location = new Point(108, 350);
            this.lblLeftTXAnt5.Name = "lblLeftTXAnt5";
            this.lblLeftTXAnt5.Size = new Size(41, 20);
            this.lblLeftTXAnt5.TabIndex = 66;
            this.lblLeftTXAnt5.Text = "TX0";

            this.lblLeftRXAnt5.AutoSize = true;
            this.lblLeftRXAnt5.Location = new Point(49, 350);
            this.lblLeftRXAnt5.Name = "lblLeftRXAnt5";
            this.lblLeftRXAnt5.Size = new Size(44, 20);
            this.lblLeftRXAnt5.TabIndex = 65;
            this.lblLeftRXAnt5.Text = "RX0";

            this.lblLeftTXAnt4.AutoSize = true;
            this.lblLeftTXAnt4.ForeColor = Color.Red;
            this.lblLeftTXAnt4.Location = new Point(108, 317);
            this.lblLeftTXAnt4.Name = "lblLeftTXAnt4";
            this.lblLeftTXAnt4.Size = new Size(41, 20);
            this.lblLeftTXAnt4.TabIndex = 64;
            this.lblLeftTXAnt4.Text = "TX0";

            this.lblLeftRXAnt4.AutoSize = true;
            this.lblLeftRXAnt4.Location = new Point(49, 317);
            this.lblLeftRXAnt4.Name = "lblLeftRXAnt4";
            this.lblLeftRXAnt4.Size = new Size(44, 20);
            this.lblLeftRXAnt4.TabIndex = 63;
            this.lblLeftRXAnt4.Text = "RX0";

            this.lblLeftTXAnt3.AutoSize = true;
            this.lblLeftTXAnt3.ForeColor = Color.Red;
            this.lblLeftTXAnt3.Location = new Point(108, 283);
            this.lblLeftTXAnt3.Name = "lblLeftTXAnt3";
            this.lblLeftTXAnt3.Size = new Size(41, 20);
            this.lblLeftTXAnt3.TabIndex = 62;
            this.lblLeftTXAnt3.Text = "TX0";

            this.lblLeftRXAnt3.AutoSize = true;
            this.lblLeftRXAnt3.Location = new Point(49, 283);
            this.lblLeftRXAnt3.Name = "lblLeftRXAnt3";
            this.lblLeftRXAnt3.Size = new Size(44, 20);
            this.lblLeftRXAnt3.TabIndex = 61;
            this.lblLeftRXAnt3.Text = "RX0";

            this.lblLeftTXAnt2.AutoSize = true;
            this.lblLeftTXAnt2.ForeColor = Color.Red;
            this.lblLeftTXAnt2.Location = new Point(108, 247);
            this.lblLeftTXAnt2.Name = "lblLeftTXAnt2";
            this.lblLeftTXAnt2.Size = new Size(41, 20);
            this.lblLeftTXAnt2.TabIndex = 60;
            this.lblLeftTXAnt2.Text = "TX0";

            this.lblLeftRXAnt2.AutoSize = true;
            this.lblLeftRXAnt2.Location = new Point(49, 247);
            this.lblLeftRXAnt2.Name = "lblLeftRXAnt2";
            this.lblLeftRXAnt2.Size = new Size(44, 20);
            this.lblLeftRXAnt2.TabIndex = 59;
            this.lblLeftRXAnt2.Text = "RX0";

            this.lblLeftTXAnt1.AutoSize = true;
            this.lblLeftTXAnt1.ForeColor = Color.Red;
            this.lblLeftTXAnt1.Location = new Point(108, 216);
            this.lblLeftTXAnt1.Name = "lblLeftTXAnt1";
            this.lblLeftTXAnt1.Size = new Size(41, 20);
            this.lblLeftTXAnt1.TabIndex = 58;
            this.lblLeftTXAnt1.Text = "TX0";

            this.lblLeftRXAnt1.AutoSize = true;
            this.lblLeftRXAnt1.Location = new Point(49, 216);
            this.lblLeftRXAnt1.Name = "lblLeftRXAnt1";
            this.lblLeftRXAnt1.Size = new Size(44, 20);
            this.lblLeftRXAnt1.TabIndex = 57;
            this.lblLeftRXAnt1.Text = "RX0";

            this.lblLeftTXAnt0.AutoSize = true;
            this.lblLeftTXAnt0.ForeColor = Color.Red;
            this.lblLeftTXAnt0.Location = new Point(108, 183);
            this.lblLeftTXAnt0.Name = "lblLeftTXAnt0";
            this.lblLeftTXAnt0.Size = new Size(41, 20);
            this.lblLeftTXAnt0.TabIndex = 56;
            this.lblLeftTXAnt0.Text = "TX0";

            this.lblLeftRXAnt0.AutoSize = true;
            this.lblLeftRXAnt0.Location = new Point(49, 183);
            this.lblLeftRXAnt0.Name = "lblLeftRXAnt0";
            this.lblLeftRXAnt0.Size = new Size(44, 20);
            this.lblLeftRXAnt0.TabIndex = 55;
            this.lblLeftRXAnt0.Text = "RX0";

            this.lblTX1Allowed.AutoSize = true;
            this.lblTX1Allowed.Location = new Point(6, 120);
            this.lblTX1Allowed.Name = "lblTX1Allowed";
            this.lblTX1Allowed.Size = new Size(121, 20);
            this.lblTX1Allowed.TabIndex = 52;
            this.lblTX1Allowed.Text = "lblTX1Allowed";

            this.lblProgram1.AutoSize = true;
            this.lblProgram1.Location = new Point(3, 22);
            this.lblProgram1.Name = "lblProgram1";
            this.lblProgram1.Size = new Size(104, 20);
            this.lblProgram1.TabIndex = 51;
            this.lblProgram1.Text = "lblProgram1";

            this.lblTXStatus1.AutoSize = true;
            this.lblTXStatus1.Location = new Point(2, 151);
            this.lblTXStatus1.Name = "lblTXStatus1";
            this.lblTXStatus1.Size = new Size(94, 20);
            this.lblTXStatus1.TabIndex = 50;
            this.lblTXStatus1.Text = "TXStatus1";

            this.btnClient1Disconnect.Location = new Point(6, 58);
            this.btnClient1Disconnect.Name = "btnClient1Disconnect";
            this.btnClient1Disconnect.Size = new Size(112, 31);
            this.btnClient1Disconnect.TabIndex = 49;
            this.btnClient1Disconnect.Text = "Disconnect";
            this.btnClient1Disconnect.UseVisualStyleBackColor = true;
            this.btnClient1Disconnect.Click += new EventHandler(this.btnClient1Disconnect_Click);

            this.btnConnect.Font = new Font("Microsoft Sans Serif", 9.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnConnect.Location = new Point(177, 427);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new Size(130, 33);
            this.btnConnect.TabIndex = 69;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new EventHandler(this.btnConnect_Click);

            this.label13.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label13.Location = new Point(6, 379);
            this.label13.Name = "label13";
            this.label13.Size = new Size(304, 48);
            this.label13.TabIndex = 67;
            this.label13.Text = "Flex radio serial number to connect to.  ANY will connect to first radio found.\r\n";

            this.lblIPAddr.AutoSize = true;
            this.lblIPAddr.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblIPAddr.Location = new Point(89, 104);
            this.lblIPAddr.Name = "lblIPAddr";
            this.lblIPAddr.Size = new Size(26, 20);
            this.lblIPAddr.TabIndex = 56;
            this.lblIPAddr.Text = "IP";

            this.txtSerialNum.AllowDrop = true;
            this.txtSerialNum.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtSerialNum.ImeMode = ImeMode.NoControl;
            this.txtSerialNum.Location = new Point(9, 430);
            this.txtSerialNum.MaxLength = 19;
            this.txtSerialNum.Name = "txtSerialNum";
            this.txtSerialNum.Size = new Size(162, 23);
            this.txtSerialNum.TabIndex = 68;
            this.txtSerialNum.Text = "ANY\r\n";
            this.txtSerialNum.WordWrap = false;

            this.lblTemp.AutoSize = true;
            this.lblTemp.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTemp.Location = new Point(94, 184);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new Size(20, 20);
            this.lblTemp.TabIndex = 62;
            this.lblTemp.Text = "F";
            this.lblTemp.Click += new EventHandler(this.lblTemp_Click);

            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(13, 184);
            this.label9.Name = "label9";
            this.label9.Size = new Size(78, 20);
            this.label9.TabIndex = 61;
            this.label9.Text = "PA Temp:";

            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(13, 164);
            this.label8.Name = "label8";
            this.label8.Size = new Size(74, 20);
            this.label8.TabIndex = 60;
            this.label8.Text = "PA Volts:";

            this.lblVolts.AutoSize = true;
            this.lblVolts.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblVolts.Location = new Point(93, 164);
            this.lblVolts.Name = "lblVolts";
            this.lblVolts.Size = new Size(21, 20);
            this.lblVolts.TabIndex = 59;
            this.lblVolts.Text = "V";

            this.lblCallsign.AutoSize = true;
            this.lblCallsign.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCallsign.Location = new Point(89, 144);
            this.lblCallsign.Name = "lblCallsign";
            this.lblCallsign.Size = new Size(72, 20);
            this.lblCallsign.TabIndex = 58;
            this.lblCallsign.Text = "Callsign";

            this.lblNickname.AutoSize = true;
            this.lblNickname.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblNickname.Location = new Point(89, 124);
            this.lblNickname.Name = "lblNickname";
            this.lblNickname.Size = new Size(87, 20);
            this.lblNickname.TabIndex = 57;
            this.lblNickname.Text = "Nickname";

            this.grpRadio.Controls.Add(this.chkAllowAll);
            this.grpRadio.Controls.Add(this.btnRefreshAllowed);
            this.grpRadio.Controls.Add(this.btnOpenAllowed);
            this.grpRadio.Controls.Add(this.btnLog);
            this.grpRadio.Controls.Add(this.chkLog);
            this.grpRadio.Controls.Add(this.btnConnect);
            this.grpRadio.Controls.Add(groupBox3);
            this.grpRadio.Controls.Add(this.txtSerialNum);
            this.grpRadio.Controls.Add(this.label13);
            this.grpRadio.Controls.Add(this.lblTemp);
            this.grpRadio.Controls.Add(this.label9);
            this.grpRadio.Controls.Add(this.label8);
            this.grpRadio.Controls.Add(this.lblVolts);
            this.grpRadio.Controls.Add(this.lblCallsign);
            this.grpRadio.Controls.Add(this.lblNickname);
            this.grpRadio.Controls.Add(this.lblIPAddr);
            this.grpRadio.Controls.Add(this.lblVersion);
            this.grpRadio.Controls.Add(this.lblSerial);
            this.grpRadio.Controls.Add(this.lblModel);
            this.grpRadio.Controls.Add(this.label7);
            this.grpRadio.Controls.Add(this.label5);
            this.grpRadio.Controls.Add(this.label4);
            this.grpRadio.Controls.Add(this.label3);
            this.grpRadio.Controls.Add(this.lblSerialLabel);
            this.grpRadio.Controls.Add(this.label2);
            this.grpRadio.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.grpRadio.Location = new Point(418, 12);
            this.grpRadio.Name = "grpRadio";
            this.grpRadio.Size = new Size(316, 464);
            this.grpRadio.TabIndex = 4;
            this.grpRadio.TabStop = false;
            this.grpRadio.Text = "Radio Information";

            this.btnRefreshAllowed.Font = new Font("Microsoft Sans Serif", 9.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnRefreshAllowed.Location = new Point(177, 216);
            this.btnRefreshAllowed.Name = "btnRefreshAllowed";
            this.btnRefreshAllowed.Size = new Size(130, 32);
            this.btnRefreshAllowed.TabIndex = 74;
            this.btnRefreshAllowed.Text = "Refresh Security\r\n";
            this.btnRefreshAllowed.UseVisualStyleBackColor = true;
            this.btnRefreshAllowed.Click += new EventHandler(this.btnRefreshAllowed_Click);

            this.btnOpenAllowed.Font = new Font("Microsoft Sans Serif", 9.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOpenAllowed.Location = new Point(10, 216);
            this.btnOpenAllowed.Name = "btnOpenAllowed";
            this.btnOpenAllowed.Size = new Size(130, 32);
            this.btnOpenAllowed.TabIndex = 73;
            this.btnOpenAllowed.Text = "Open Sec File";
            this.btnOpenAllowed.UseVisualStyleBackColor = true;
            this.btnOpenAllowed.Click += new EventHandler(this.btnOpenAllowed_Click);

            this.btnLog.Font = new Font("Microsoft Sans Serif", 9.5F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnLog.Location = new Point(10, 254);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new Size(130, 28);
            this.btnLog.TabIndex = 72;
            this.btnLog.Text = "Open Log";
            this.btnLog.UseVisualStyleBackColor = true;
            this.btnLog.Click += new EventHandler(this.btnLog_Click);

            this.chkLog.AutoSize = true;
            this.chkLog.Checked = true;
            this.chkLog.CheckState = CheckState.Checked;
            this.chkLog.Location = new Point(177, 258);
            this.chkLog.Name = "chkLog";
            this.chkLog.Size = new Size(118, 24);
            this.chkLog.TabIndex = 70;
            this.chkLog.Text = "Log Events";
            this.chkLog.UseVisualStyleBackColor = true;
            this.chkLog.CheckedChanged += new EventHandler(this.chkLog_CheckedChanged);

            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblVersion.Location = new Point(89, 84);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(70, 20);
            this.lblVersion.TabIndex = 55;
            this.lblVersion.Text = "Version";

            this.lblSerial.AutoSize = true;
            this.lblSerial.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSerial.Location = new Point(89, 64);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new Size(73, 20);
            this.lblSerial.TabIndex = 54;
            this.lblSerial.Text = "SerNum";
            this.lblSerial.MouseClick += new MouseEventHandler(this.lblSerial_MouseClick);

            this.lblModel.AutoSize = true;
            this.lblModel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblModel.Location = new Point(89, 44);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new Size(57, 20);
            this.lblModel.TabIndex = 53;
            this.lblModel.Text = "Model";

            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(22, 84);
            this.label7.Name = "label7";
            this.label7.Size = new Size(67, 20);
            this.label7.TabIndex = 52;
            this.label7.Text = "Version:";

            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(21, 144);
            this.label5.Name = "label5";
            this.label5.Size = new Size(68, 20);
            this.label5.TabIndex = 51;
            this.label5.Text = "Callsign:";

            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(6, 124);
            this.label4.Name = "label4";
            this.label4.Size = new Size(83, 20);
            this.label4.TabIndex = 50;
            this.label4.Text = "Nickname:";

            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(59, 104);
            this.label3.Name = "label3";
            this.label3.Size = new Size(28, 20);
            this.label3.TabIndex = 49;
            this.label3.Text = "IP:";

            this.lblSerialLabel.AutoSize = true;
            this.lblSerialLabel.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSerialLabel.Location = new Point(16, 64);
            this.lblSerialLabel.Name = "lblSerialLabel";
            this.lblSerialLabel.Size = new Size(71, 20);
            this.lblSerialLabel.TabIndex = 48;
            this.lblSerialLabel.Text = "SerNum:";

            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(33, 44);
            this.label2.Name = "label2";
            this.label2.Size = new Size(56, 20);
            this.label2.TabIndex = 47;
            this.label2.Text = "Model:";

            this.lstRadios.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lstRadios.FormattingEnabled = true;
            this.lstRadios.ItemHeight = 20;
            this.lstRadios.Location = new Point(6, 502);
            this.lstRadios.Name = "lstRadios";
            this.lstRadios.Size = new Size(1133, 84);
            this.lstRadios.TabIndex = 71;
            this.lstRadios.SelectedIndexChanged += new EventHandler(this.lstRadios_SelectedIndexChanged);

            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(9, 479);
            this.label1.Name = "label1";
            this.label1.Size = new Size(147, 20);
            this.label1.TabIndex = 71;
            this.label1.Text = "Available Radios:";

            this.txtLogEntry.AllowDrop = true;
            this.txtLogEntry.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtLogEntry.Location = new Point(6, 638);
            this.txtLogEntry.Name = "txtLogEntry";
            this.txtLogEntry.Size = new Size(1134, 26);
            this.txtLogEntry.TabIndex = 7;
            this.txtLogEntry.KeyUp += new KeyEventHandler(this.txtLogEntry_KeyUp);

            this.lblLogEntry.AutoSize = true;
            this.lblLogEntry.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblLogEntry.Location = new Point(2, 615);
            this.lblLogEntry.Name = "lblLogEntry";
            this.lblLogEntry.Size = new Size(91, 20);
            this.lblLogEntry.TabIndex = 8;
            this.lblLogEntry.Text = "Log Entry:";

            this.btnReboot.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnReboot.Location = new Point(1031, 691);
            this.btnReboot.Name = "btnReboot";
            this.btnReboot.Size = new Size(109, 39);
            this.btnReboot.TabIndex = 72;
            this.btnReboot.Text = "Reboot";
            this.btnReboot.UseVisualStyleBackColor = true;
            this.btnReboot.Click += new EventHandler(this.btnReboot_Click);

            this.chkAllowAll.AutoSize = true;
            this.chkAllowAll.Location = new Point(176, 292);
            this.chkAllowAll.Name = "chkAllowAll";
            this.chkAllowAll.Size = new Size(95, 24);
            this.chkAllowAll.TabIndex = 75;
            this.chkAllowAll.Text = "Allow All";
            this.chkAllowAll.UseVisualStyleBackColor = true;
            this.chkAllowAll.CheckedChanged += new EventHandler(this.chkAllowAll_CheckedChanged);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(1152, 671);
            this.Controls.Add(this.btnReboot);
            this.Controls.Add(this.lstRadios);
            this.Controls.Add(this.lblLogEntry);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLogEntry);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpRadio);
            this.Controls.Add(this.txtMsg);
            this.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Name = "frmMain";
            this.Text = "FENVALIN - Flex User Monitor";
            this.FormClosing += new FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new EventHandler(this.frmMain_Load);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpRadio.ResumeLayout(false);
            this.grpRadio.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private IContainer components;
        private Label lblLeftFreq2;
        private Label lblLeftFreq1;
        private Label lblLeftFreq0;
        private Label lblLeftSlice7;
        private Label lblLeftSlice6;
        private Label lblLeftSlice5;
        private Label lblLeftSlice4;
        private Label lblLeftSlice3;
        private Label lblLeftSlice2;
        private ToolTip toolTip1;
        private Label lblLeftFreq7;
        private Label lblLeftFreq6;
        private Label lblLeftFreq5;
        private Label lblLeftFreq4;
        private Label lblLeftFreq3;
        private GroupBox groupBox2;
        private Label lblLeftSlice1;
        private Label lblLeftSlice0;
        private GroupBox groupBox1;
        private Button btnConnect;
        private Label lblFreq7;
        private Label lblFreq6;
        private Label lblFreq5;
        private Label lblFreq4;
        private Label lblFreq3;
        private Label lblFreq2;
        private Label lblFreq1;
        private Label lblFreq0;
        private Label lblSlice7;
        private Label lblSlice6;
        private Label lblSlice5;
        private Label lblSlice4;
        private Label lblSlice3;
        private Label lblSlice2;
        private Label lblSlice1;
        private Label lblSlice0;
        private Label label13;
        public Label lblIPAddr;
        public TextBox txtSerialNum;
        private Label lblTemp;
        private Label label9;
        private Label label8;
        private Label lblVolts;
        public Label lblCallsign;
        public Label lblNickname;
        private GroupBox grpRadio;
        public Label lblVersion;
        public Label lblSerial;
        public Label lblModel;
        public Label label7;
        public Label label5;
        public Label label4;
        public Label label3;
        public Label lblSerialLabel;
        public Label label2;
        private TextBox txtMsg;
        private Label lblRightFreq7;
        private Label lblRightFreq6;
        private Label lblRightFreq5;
        private Label lblRightFreq4;
        private Label lblRightFreq3;
        private Label lblRightFreq2;
        private Label lblRightFreq1;
        private Label lblRightFreq0;
        private Label lblRightSlice7;
        private Label lblRightSlice6;
        private Label lblRightSlice5;
        private Label lblRightSlice4;
        private Label lblRightSlice3;
        private Label lblRightSlice2;
        private Label lblRightSlice1;
        private Label lblRightSlice0;
        private Button btnClient2Disconnect;
        private Button btnClient1Disconnect;
        private Label lblTXStatus1;
        private Label lblTXStatus2;
        private TextBox txtLogEntry;
        private Label lblLogEntry;
        private CheckBox chkLog;
        private Label lblProgram2;
        private Label lblProgram1;
        private ListBox lstRadios;
        private Label label1;
        private Button btnLog;
        private Button btnReboot;
        private Label lblTX1Allowed;
        private Label lblTX2Allowed;
        private Button btnOpenAllowed;
        private Button btnRefreshAllowed;
        private Label lblRightRXAnt0;
        private Label lblRightTXAnt0;
        private Label lblLeftTXAnt0;
        private Label lblLeftRXAnt0;
        private Label lblRightTXAnt2;
        private Label lblRightRXAnt2;
        private Label lblRightTXAnt1;
        private Label lblRightRXAnt1;
        private Label lblLeftTXAnt7;
        private Label lblLeftRXAnt7;
        private Label lblLeftTXAnt6;
        private Label lblLeftRXAnt6;
        private Label lblLeftTXAnt5;
        private Label lblLeftRXAnt5;
        private Label lblLeftTXAnt4;
        private Label lblLeftRXAnt4;
        private Label lblLeftTXAnt3;
        private Label lblLeftRXAnt3;
        private Label lblLeftTXAnt2;
        private Label lblLeftRXAnt2;
        private Label lblLeftTXAnt1;
        private Label lblLeftRXAnt1;
        private Label lblRightTXAnt7;
        private Label lblRightRXAnt7;
        private Label lblRightTXAnt6;
        private Label lblRightRXAnt6;
        private Label lblRightTXAnt5;
        private Label lblRightRXAnt5;
        private Label lblRightTXAnt4;
        private Label lblRightRXAnt4;
        private Label lblRightTXAnt3;
        private Label lblRightRXAnt3;
        private CheckBox chkAllowAll;
    }
}
