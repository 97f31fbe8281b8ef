using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace FlexUserMonitor.Tests
{
    public class MonitorTests : Harness
    {
        [Test]
        public void Start_MakesFilesAndSettingsAndReadsThem()
        {
            // Deleting the whole folder, with the registry key already gone, checks a first start.
            // That start must make the folder, an empty allowed-stations file and a log, and write
            // the defaults ANY, TRUE and FALSE.
            Directory.Delete("/FENVALIN", true);
            Open();
            StringAssert.EndsWith("Version 1.01 Beta 3", form.Text);
            Assert.AreEqual("", File.ReadAllText(Folder + "AllowedStations.txt"));
            StringAssert.Contains("Flex User Monitor Started", Log());
            Assert.AreEqual("ANY", Setting("Radio_Serial_Number"));
            Assert.AreEqual("TRUE", Setting("Log_Events"));
            Assert.AreEqual("FALSE", Setting("Allow_All"));
            form.Close();

            // Written while no window is open, so the next Open acts as a second run that must
            // read all three back.
            Setting("Radio_Serial_Number", "1111-2222-3333-4444");
            Setting("Log_Events", "FALSE");
            Setting("Allow_All", "TRUE");
            Open();
            Assert.AreEqual("1111-2222-3333-4444", Text("txtSerialNum"));
            Assert.IsFalse(Find<CheckBox>("chkLog").Checked);
            Assert.IsTrue(Find<CheckBox>("chkAllowAll").Checked);
        }

        [Test]
        public void FindRadios_ListsEachAndDropsOneThatGoesAway()
        {
            // The saved serial makes Shack the radio to connect to, so lblSerial must keep its
            // serial when Attic goes.
            Setting("Radio_Serial_Number", "1111-1111-1111-1111");
            StandInRadio mine = Radio("1111-1111-1111-1111", "Shack");
            StandInRadio other = Radio("2222-2222-2222-2222", "Attic");
            Open();
            ListBox list = Find<ListBox>("lstRadios");
            WaitFor(() => list.Items.Contains("Shack - 1111-1111-1111-1111") && list.Items.Contains("Attic - 2222-2222-2222-2222"));

            // Attic was never connected, so it is lost only through silence. The stub drops a
            // radio unheard for over 5 seconds, checked each second, which is about 6 seconds and
            // within WaitFor's 10.
            other.Stop();
            WaitFor(() => !list.Items.Contains("Attic - 2222-2222-2222-2222"));
            Assert.AreEqual("1111-1111-1111-1111", Text("lblSerial"));

            // The connected radio's TCP read ends when its process dies, so it is lost without
            // waiting for silence, and all the details must clear.
            mine.Stop();
            WaitFor(() => !list.Items.Contains("Shack - 1111-1111-1111-1111"));
            Assert.AreEqual("", Text("lblSerial"));
            Assert.AreEqual("", Text("lblModel"));
        }

        [Test]
        public void Connect_ShowsTheRadiosDetailsAndLogsIt()
        {
            StandInRadio radio = Connected(false);
            Assert.AreEqual("SDR-6000", Text("lblModel"));
            Assert.AreEqual("Shack", Text("lblNickname"));
            Assert.AreEqual("N0CALL", Text("lblCallsign"));
            Assert.AreEqual("127.0.0.1", Text("lblIPAddr"));
            Assert.AreEqual("Ready", Text("lblTXStatus1"));
            StringAssert.Contains("Flex User Monitor connected to: Shack, SDR-6000, 1234-5678-9012-3456, N0CALL", Log());
            // The window must name itself FENVALIN FlexUserMonitor in the client program command,
            // exactly once.
            WaitFor(() => radio.Count("command: client program FENVALIN FlexUserMonitor") == 1);
        }

        [Test]
        public void Meters_ShowVoltsAndTemperatureInEitherUnit()
        {
            StandInRadio radio = Connected(false);
            // volts 13.8 reaches the window as MV|13.8 and temp 50 as MT|50. Fahrenheit is the
            // starting unit, so 50 × 9 / 5 + 32 gives 122.00° F.
            radio.Type("volts 13.8");
            radio.Type("temp 50");
            WaitFor(() => Text("lblVolts") == "13.80 V" && Text("lblTemp") == "122.00° F");

            // A click must switch to Celsius and show the last reading again without a new one.
            // Later readings must keep that unit, and a second click turns 20 °C into 68.00° F.
            Raise("lblTemp", "OnClick", System.EventArgs.Empty);
            Assert.AreEqual("50.00° C", Text("lblTemp"));
            radio.Type("temp 20");
            WaitFor(() => Text("lblTemp") == "20.00° C");
            Raise("lblTemp", "OnClick", System.EventArgs.Empty);
            Assert.AreEqual("68.00° F", Text("lblTemp"));
        }

        [Test]
        public void AdmitStations_TakesAllowedOnesAndRefusesOthers()
        {
            StandInRadio radio = Connected(true);
            // A panel's title must be the station name, four spaces, then its call.
            Assert.AreEqual("STN1    W1AW", Text("groupBox1"));
            Assert.AreEqual("Prog1", Text("lblProgram1"));
            Assert.AreEqual("Xmit Allowed", Text("lblTX1Allowed"));
            Assert.AreEqual("STN2    K2XX", Text("groupBox2"));
            Assert.AreEqual("Xmit not Allowed", Text("lblTX2Allowed"));
            StringAssert.Contains("STN1    W1AW connected with Prog1", Log());

            // Handle 33 has a name missing from the file. It must be sent client disconnect 33 and
            // logged, while both panels keep their stations.
            radio.Type("station 33 INTRUDER Prog3");
            WaitFor(() => radio.Count("command: client disconnect 33") == 1);
            StringAssert.Contains("INTRUDER connected with Prog3.    Not on allowed list - DISCONNECTED", Log());
            Assert.AreEqual("STN1    W1AW", Text("groupBox1"));
            Assert.AreEqual("STN2    K2XX", Text("groupBox2"));
        }

        [Test]
        public void TransmitControl_OnBothSidesAndAtAnySliceIndex()
        {
            // All three stations are listed, but only STN1 and STN2 may transmit.
            File.WriteAllText(Folder + "AllowedStations.txt", "STN1, xmit=yes\nSTN2, xmit=yes\nSTN3, xmit=no\n");
            StandInRadio radio = Connected(true);
            // The console syntax is slice INDEX HANDLE MHZ RXANT TXANT TX. Slice 2 of station 11
            // must show on the left row 2 and slice 3 of station 22 on the right row 3, each red
            // while its tx flag is 1.
            radio.Type("slice 2 11 14.074 ANT1 ANT1 1");
            radio.Type("slice 3 22 7.074 ANT1 ANT1 1");
            WaitFor(() => Find<Label>("lblLeftSlice2").BackColor == Color.Red && Find<Label>("lblRightSlice3").BackColor == Color.Red);

            // ptt 22 sends I|Transmitting|22, which must show on panel 2 in red. ptt off keeps
            // handle 22 but sends Ready, and the colour must go back to transparent.
            radio.Type("ptt 22");
            WaitFor(() => Text("lblTXStatus2") == "Transmitting");
            Assert.AreEqual(Color.Red, Find<Label>("lblTXStatus2").BackColor);
            radio.Type("ptt off");
            WaitFor(() => Text("lblTXStatus2") == "Ready");
            Assert.AreEqual(Color.Transparent, Find<Label>("lblTXStatus2").BackColor);

            // Once STN2 leaves, STN3 takes panel 2. Its transmitting slice 4 must be answered with
            // slice set 4 tx=0, and again when the same line comes a second time. The allowed
            // slices 2 and 3 must never be switched off.
            radio.Type("leave 22");
            radio.Type("station 33 STN3 Prog3");
            radio.Type("slice 4 33 21.074 ANT2 ANT2 1");
            WaitFor(() => radio.Count("command: slice set 4 tx=0") == 1);
            radio.Type("slice 4 33 21.074 ANT2 ANT2 1");
            WaitFor(() => radio.Count("command: slice set 4 tx=0") == 2);
            Assert.AreNotEqual(Color.Red, Find<Label>("lblRightSlice4").BackColor);
            Assert.AreEqual(0, radio.Count("command: slice set 2 tx=0") + radio.Count("command: slice set 3 tx=0"));
        }

        [Test]
        public void Slices_ShowFollowAndClear()
        {
            StandInRadio radio = Connected(true);
            radio.Type("slice 0 11 14.074 ANT1 ANT2 0");
            radio.Type("slice 5 22 3.573 ANT2 ANT1 0");
            WaitFor(() => Text("lblLeftFreq0") == "14.074000" && Text("lblRightFreq5") == "3.573000");
            Assert.AreEqual("0 A", Text("lblLeftSlice0"));
            Assert.AreEqual("ANT1", Text("lblLeftRXAnt0"));
            Assert.AreEqual("ANT2", Text("lblLeftTXAnt0"));
            Assert.AreEqual("5 F", Text("lblRightSlice5"));

            // Retyping slice 0 must update its row in place: 14.2 becomes 14.200000 and the
            // antennas swap. A Freq line naming index 0 must also appear in txtMsg.
            radio.Type("slice 0 11 14.2 ANT2 ANT1 0");
            WaitFor(() => Text("lblLeftFreq0") == "14.200000" && Text("lblLeftTXAnt0") == "ANT1");
            Assert.AreEqual("ANT2", Text("lblLeftRXAnt0"));
            StringAssert.Contains("Freq", Text("txtMsg"));
            StringAssert.Contains("0: 14.200000", Text("txtMsg"));

            // remove 0 sends SR|0, which must blank every field of row 0. A left double-click must
            // then clear txtMsg.
            radio.Type("remove 0");
            WaitFor(() => Text("lblLeftSlice0") == "");
            Assert.AreEqual("", Text("lblLeftFreq0") + Text("lblLeftRXAnt0") + Text("lblLeftTXAnt0"));
            Raise("txtMsg", "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            Assert.AreEqual("", Text("txtMsg"));
        }

        [Test]
        public void StationLeaves_ClearsItsPanelAndIsLogged()
        {
            StandInRadio radio = Connected(true);
            // Row 1 shows 1 B, the letter for index 1.
            radio.Type("slice 1 11 14.074 ANT1 ANT1 0");
            WaitFor(() => Text("lblLeftSlice1") == "1 B");
            // leave 11 sends SR|1 before CR|11. Panel 1 must go back to Station 1 with its fields
            // blank and its button hidden, while panel 2 keeps STN2.
            radio.Type("leave 11");
            WaitFor(() => Text("groupBox1") == "Station 1");
            Assert.AreEqual("", Text("lblLeftSlice1") + Text("lblProgram1") + Text("lblTX1Allowed"));
            Assert.IsFalse(Find<Button>("btnClient1Disconnect").Visible);
            StringAssert.Contains("STN1    W1AW disconnected", Log());
            Assert.AreEqual("STN2    K2XX", Text("groupBox2"));
        }

        [Test]
        public void Disconnect_EachPanelsButtonDisconnectsItsStation()
        {
            StandInRadio radio = Connected(true);
            Find<Button>("btnClient2Disconnect").PerformClick();
            WaitFor(() => Text("groupBox2") == "Station 2");
            Assert.AreEqual(1, radio.Count("command: client disconnect 22"));
            StringAssert.Contains("STN2    K2XX disconnected by administrator", Log());

            Find<Button>("btnClient1Disconnect").PerformClick();
            WaitFor(() => Text("groupBox1") == "Station 1");
            Assert.AreEqual(1, radio.Count("command: client disconnect 11"));
            StringAssert.Contains("STN1    W1AW disconnected by administrator", Log());
        }

        [Test]
        public void Reboot_DisconnectsBothRebootsAndRestarts()
        {
            // With no radio connected, Reboot must leave its button enabled.
            Open();
            Find<Button>("btnReboot").PerformClick();
            Assert.IsTrue(Find<Button>("btnReboot").Enabled);
            form.Close();

            StandInRadio radio = Connected(true);
            Button reboot = Find<Button>("btnReboot");
            Button connect = Find<Button>("btnConnect");
            Button disconnect = Find<Button>("btnClient1Disconnect");
            // On a connected radio, Reboot must disconnect both stations and send radio reboot. It
            // must also log three lines, disable the buttons and start the program again through
            // the FlexUserMonitor.exe script in the work folder.
            reboot.PerformClick();
            WaitFor(() => radio.Count("command: radio reboot") == 1);
            Assert.AreEqual(1, radio.Count("command: client disconnect 11"));
            Assert.AreEqual(1, radio.Count("command: client disconnect 22"));
            StringAssert.Contains("STN1    W1AW disconnected - administrator reboot", Log());
            StringAssert.Contains("STN2    K2XX disconnected - administrator reboot", Log());
            StringAssert.Contains("Shack, SDR-6000, 1234-5678-9012-3456, N0CALL rebooted by administrator", Log());
            Assert.IsFalse(reboot.Enabled || connect.Enabled || disconnect.Enabled);
            WaitFor(() => Written("restarted") == "started\n");
        }

        [Test]
        public void PickARadio_CopiesItsSerialAndConnectRestartsOnIt()
        {
            StandInRadio first = Radio("1111-1111-1111-1111", "Shack");
            StandInRadio second = Radio("2222-2222-2222-2222", "Attic");
            Open();
            ListBox list = Find<ListBox>("lstRadios");
            // Three list items are expected for the two radios. With no serial saved, the first
            // test shows the default is ANY, and the window must connect to exactly one radio,
            // whichever it takes first.
            WaitFor(() => list.Items.Count == 3 && first.Count("command: client program FENVALIN FlexUserMonitor") + second.Count("command: client program FENVALIN FlexUserMonitor") == 1);
            // Half a second more, so that a late second connect would be caught by the assertion
            // below.
            Thread.Sleep(500);
            int firstConnects = first.Count("command: client program FENVALIN FlexUserMonitor");
            Assert.AreEqual(1, firstConnects + second.Count("command: client program FENVALIN FlexUserMonitor"));
            Assert.AreEqual(firstConnects == 1 ? first.Serial : second.Serial, Text("lblSerial"));
            // Choosing Attic in the list must copy its serial into txtSerialNum. A right click on
            // lblSerial must copy the connected serial there instead.
            list.SelectedItem = "Attic - 2222-2222-2222-2222";
            Assert.AreEqual("2222-2222-2222-2222", Text("txtSerialNum"));
            Raise("lblSerial", "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Assert.AreEqual(Text("lblSerial"), Text("txtSerialNum"));

            // Connect must save the serial and start the program again rather than connect in this
            // window. The next Open stands for that new run.
            Find<TextBox>("txtSerialNum").Text = "2222-2222-2222-2222";
            Find<Button>("btnConnect").PerformClick();
            Assert.AreEqual("2222-2222-2222-2222", Setting("Radio_Serial_Number"));
            WaitFor(() => Written("restarted") == "started\n");

            Open();
            // The new run must connect to Attic alone, bringing its count to 2 - firstConnects.
            // For example, if the first run had picked Shack, Attic goes from 0 to 1, while
            // Shack's count stays as it was.
            WaitFor(() => Text("lblSerial") == "2222-2222-2222-2222" && second.Count("command: client program FENVALIN FlexUserMonitor") == 2 - firstConnects);
            Assert.AreEqual(firstConnects, first.Count("command: client program FENVALIN FlexUserMonitor"));
        }

        [Test]
        public void Log_SwitchesOnAndOffTakesEntriesAndOpens()
        {
            Open();
            CheckBox log = Find<CheckBox>("chkLog");
            TextBox entry = Find<TextBox>("txtLogEntry");
            // Unchecking must save FALSE at once, and Return in txtLogEntry must then write
            // nothing.
            log.Checked = false;
            Assert.AreEqual("FALSE", Setting("Log_Events"));
            entry.Text = "not written";
            Raise("txtLogEntry", "OnKeyUp", new KeyEventArgs(Keys.Return));
            StringAssert.DoesNotContain("not written", Log());

            log.Checked = true;
            Assert.AreEqual("TRUE", Setting("Log_Events"));
            entry.Text = "operator note";
            // With logging on, Return must append the entry after four spaces and clear the box.
            // Line endings are compared without \r.
            Raise("txtLogEntry", "OnKeyUp", new KeyEventArgs(Keys.Return));
            StringAssert.EndsWith("    operator note\n", Log().Replace("\r", ""));
            Assert.AreEqual("", entry.Text);
            string before = Log();
            // Return on the now empty box must leave the log unchanged.
            Raise("txtLogEntry", "OnKeyUp", new KeyEventArgs(Keys.Return));
            Assert.AreEqual(before, Log());

            // btnLog must hand the log's path to the editor script, which records it in opened.
            Find<Button>("btnLog").PerformClick();
            WaitFor(() => Written("opened") == Folder + "LogFile.txt\n");
        }

        [Test]
        public void SecurityFile_OpensAndRefreshRechecksTheStations()
        {
            // Refresh is clicked once with no radio connected, and the test only goes on if that
            // raises nothing.
            File.WriteAllText(Folder + "AllowedStations.txt", "STN1, xmit=yes\nSTN2, xmit=yes\n");
            Open();
            Find<Button>("btnRefreshAllowed").PerformClick();
            form.Close();

            StandInRadio radio = Connected(true);
            radio.Type("slice 0 11 14.074 ANT1 ANT1 1");
            WaitFor(() => Find<Label>("lblLeftSlice0").BackColor == Color.Red);

            // Opening the file must turn Refresh red until it is pressed, and hand the file to the
            // editor.
            Find<Button>("btnOpenAllowed").PerformClick();
            Assert.AreEqual(Color.Red, Find<Button>("btnRefreshAllowed").BackColor);
            WaitFor(() => Written("opened") == Folder + "AllowedStations.txt\n");

            // The file now lists only STN1, without transmit. Refresh must therefore mark STN1 as
            // not allowed, switch off its slice 0 and disconnect STN2, handle 22.
            File.WriteAllText(Folder + "AllowedStations.txt", "STN1, xmit=no\n");
            Find<Button>("btnRefreshAllowed").PerformClick();
            Assert.AreNotEqual(Color.Red, Find<Button>("btnRefreshAllowed").BackColor);
            Assert.AreEqual("Xmit not Allowed", Text("lblTX1Allowed"));
            WaitFor(() => radio.Count("command: client disconnect 22") == 1 && radio.Count("command: slice set 0 tx=0") == 1);
        }

        [Test]
        public void AllowAll_AdmitsAnyStationWithTransmitAndIsSaved()
        {
            // The list is empty, and the Allow All setting is saved the moment the box changes.
            File.WriteAllText(Folder + "AllowedStations.txt", "");
            StandInRadio radio = Connected(false);
            // With Allow All, any name must be taken and may transmit. ANYONE on handle 44 takes
            // panel 1, and its slice 1 stays red with no tx=0 and no disconnect.
            Find<CheckBox>("chkAllowAll").Checked = true;
            Assert.AreEqual("TRUE", Setting("Allow_All"));
            radio.Type("station 44 ANYONE Prog4");
            radio.Type("slice 1 44 14.074 ANT1 ANT1 1");
            WaitFor(() => Find<Label>("lblLeftSlice1").BackColor == Color.Red);
            Assert.AreEqual("Xmit Allowed", Text("lblTX1Allowed"));
            Assert.AreEqual(0, radio.Count("command: slice set 1 tx=0") + radio.Count("command: client disconnect 44"));

            Find<CheckBox>("chkAllowAll").Checked = false;
            Assert.AreEqual("FALSE", Setting("Allow_All"));
        }

        [Test]
        public void Closing_IsLogged()
        {
            // Closing the window must write a closing line to the log.
            Open();
            form.Close();
            StringAssert.Contains("Flex User Monitor Closing", Log());
        }

        [Test]
        public void AllowedStationsFile_CommentsSemicolonsXmitAndCall()
        {
            // A line starting with ; is a comment, so STN9 is unknown. Text after ; is ignored,
            // which leaves STN2 with no xmit and STN4 with xmit=yes. xmit and call may come in
            // either order. A station without xmit, such as STN2 or STN5, may transmit, and one
            // without call shows its name and four spaces.
            File.WriteAllText(Folder + "AllowedStations.txt", "; STN9, xmit=yes\nSTN5\nSTN1, xmit=no, call=W1AW ; the club\nSTN2 ; xmit=no\nSTN3, call=K3CC, xmit=no\nSTN4, xmit=yes ; not now\n");
            StandInRadio radio = Connected(false);
            // STN1 takes panel 1 and STN3 panel 2. STN9 is refused and takes neither.
            radio.Type("station 1 STN1 Prog");
            radio.Type("station 9 STN9 Prog");
            radio.Type("station 3 STN3 Prog");
            WaitFor(() => Text("groupBox2") == "STN3    K3CC" && radio.Count("command: client disconnect 9") == 1);
            Assert.AreEqual("STN1    W1AW", Text("groupBox1"));
            Assert.AreEqual("Xmit not Allowed", Text("lblTX1Allowed"));
            Assert.AreEqual("Xmit not Allowed", Text("lblTX2Allowed"));

            // Each leave frees a panel for the next station: STN2 and later STN5 take panel 1, and
            // STN4 takes panel 2.
            radio.Type("leave 1");
            radio.Type("station 2 STN2 Prog");
            WaitFor(() => Text("groupBox1") == "STN2    ");
            Assert.AreEqual("Xmit Allowed", Text("lblTX1Allowed"));
            radio.Type("leave 3");
            radio.Type("station 4 STN4 Prog");
            WaitFor(() => Text("groupBox2") == "STN4    ");
            Assert.AreEqual("Xmit Allowed", Text("lblTX2Allowed"));
            radio.Type("leave 2");
            radio.Type("station 5 STN5 Prog");
            WaitFor(() => Text("groupBox1") == "STN5    ");
            Assert.AreEqual("Xmit Allowed", Text("lblTX1Allowed"));
        }

        [Test]
        public void AllowedStationsFile_MissingIsMadeAndEmptyAdmitsNobody()
        {
            // A missing file must be made at start. With no radio, the empty-list message must not
            // appear yet.
            File.Delete(Folder + "AllowedStations.txt");
            Open();
            Assert.IsTrue(File.Exists(Folder + "AllowedStations.txt"));
            StringAssert.DoesNotContain("No stations listed", Text("txtMsg"));
            form.Close();

            // Once connected, the empty list must be reported and every station refused, so handle
            // 11 is disconnected and panel 1 stays Station 1.
            StandInRadio radio = Connected(false);
            StringAssert.Contains("No stations listed in Allowed Stations.txt file", Text("txtMsg"));
            radio.Type("station 11 STN1 Prog1");
            WaitFor(() => radio.Count("command: client disconnect 11") == 1);
            Assert.AreEqual("Station 1", Text("groupBox1"));
        }
    }
}
