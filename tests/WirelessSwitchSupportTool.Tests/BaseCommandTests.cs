/*
 * Drives ReadCommand against a Peer that records each frame it receives and answers with whatever
 * its callback returns, where null means no answer. The tests then check the result codes and how
 * many tries the command made. Each test builds its command through Command, which points it at
 * the peer's port and shortens the read timeout so the silent-peer cases finish quickly. The last
 * test runs the command on a UI thread, so that its timeout message box and the port selection
 * screen can be answered from the test.
 */
using System.Linq;
using System.Windows.Forms;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.Forms;
using WirelessSwitchSupportTool.Properties;
using WirelessSwitchSupportTool.Tests.Support;
using Xunit;

namespace WirelessSwitchSupportTool.Tests
{
    /// <summary>The serial exchange every command runs through, against a peer the test plays.</summary>
    public class BaseCommandTests
    {
        /// <summary>
        /// Canned monitor answer; the first test checks every field the command decodes from it, so
        /// changing this string means changing those expected values too.
        /// </summary>
        private const string MonitorAnswer = "01030E0002FFC4FFB0001204D2FFC20005";

        private static ReadCommand Command(string port, bool showMessage = false, bool selectPort = false, BaseForm caller = null)
        {
            // ReadTimeOut = 300 keeps each unanswered try short, since a silent peer costs three
            // timeouts per call.
            return new ReadCommand(new SerialPortInfo { Name = port }, showMessage, selectPort, caller) { ReadTimeOut = 300 };
        }

        [Fact]
        public void SendsAnLrcFramedRequestAndDecodesTheAnswer()
        {
            using (var peer = new Peer(frame => Peer.Frame(MonitorAnswer)))
            {
                ReadMasterDeviceMonitorInfoResult result = Command(peer.PortName).ReadMasterDeviceMonitorInfo();

                // The request is one Modbus ASCII frame ended by CR LF. Its LRC is the two's
                // complement of the byte sum: 01+03+00+00+00+07 = 0x0B, which gives F5.
                Assert.Equal(":010300000007F5\r\n", peer.Frames.Single());
                Assert.Equal(SerialErrorCustom.Success, result.NativeResult.ReadErrorType);
                Assert.Equal(MonitorAnswer, result.NativeResult.ReadData);
                Assert.Equal(DeviceActionMode.PC_ENTRY, result.ActionMode);
                Assert.Equal(-60, result.MaxRSSI);
                Assert.Equal(-80, result.AvgRSSI);
                // The ID arrives as two hex words that are joined before parsing, so each word
                // must keep its leading zeros.
                Assert.Equal(0x001204D2, System.Convert.ToInt32(result.LatestChildIDHighOrder + result.LatestChildIDLowOrder, 16));
                Assert.Equal(-62, result.LatestRSSI);
                Assert.Equal(5, result.ReceiveCount);
            }
        }

        [Fact]
        public void SilentPeerTimesOutAfterThreeTries()
        {
            using (var peer = new Peer(frame => null))
            {
                CommandResult result = Command(peer.PortName).ReadMaintenanceData().NativeResult;

                Assert.Equal(SerialErrorCustom.Timeout, result.ReadErrorType);
                // A peer that never answers receives the same request three times before Timeout
                // is reported.
                Assert.Equal(3, peer.Frames.Count);
            }
        }

        [Fact]
        public void ExceptionAnswerIsAnErrorResponseWithItsCodeAndNotRetried()
        {
            using (var peer = new Peer(frame => Peer.Frame("018302")))
            {
                CommandResult result = Command(peer.PortName).ReadMaintenanceData().NativeResult;

                Assert.Equal(SerialErrorCustom.ErrorResponse, result.ReadErrorType);
                Assert.Equal("02", result.ReadErrorData);
                // An exception answer (function 03 with its high bit set, 83) ends the exchange
                // after one frame. ReadErrorData carries its code byte.
                Assert.Single(peer.Frames);
            }
        }

        [Fact]
        public void BadLrcOrWrongLengthIsUnknownAfterThreeTries()
        {
            // Two malformed answers: the first is retried three times like a silent peer, and both
            // end as Unknown rather than ErrorResponse.
            using (var peer = new Peer(frame => Peer.Frame("010304006400", 1)))
            {
                Assert.Equal(SerialErrorCustom.Unknown, Command(peer.PortName).ReadMaintenanceData().NativeResult.ReadErrorType);
                Assert.Equal(3, peer.Frames.Count);
            }

            using (var peer = new Peer(frame => Peer.Frame("0103020064")))
            {
                Assert.Equal(SerialErrorCustom.Unknown, Command(peer.PortName).ReadMaintenanceData().NativeResult.ReadErrorType);
            }
        }

        [Fact]
        public void NoPortOrAPortThatCannotOpenIsPortNone()
        {
            // A null port and a port that cannot be opened both give PortNone, with no peer
            // involved.
            Assert.Equal(SerialErrorCustom.PortNone, new ReadCommand(null, false, false, null).ReadMaintenanceData().NativeResult.ReadErrorType);
            Assert.Equal(SerialErrorCustom.PortNone, Command("/nonexistent/COM9").ReadMaintenanceData().NativeResult.ReadErrorType);
        }

        [Fact]
        public void CallAbortStopsBeforeSending()
        {
            using (var peer = new Peer(frame => Peer.Frame(MonitorAnswer)))
            {
                ReadCommand command = Command(peer.PortName);
                // With CallAbort set before the call, the command throws and the peer records no
                // frame at all.
                command.CallAbort = true;

                Assert.Throws<CommunicateAbortException>(() => command.ReadMasterDeviceMonitorInfo());
                Assert.Empty(peer.Frames);
            }
        }

        [Fact]
        public void ReportedTimeoutAsksOnTheCallerAndOpensThePortSelection()
        {
            using (var peer = new Peer(frame => null))
            using (var ui = UiThread.Begin())
            {
                // The flag is static and outlives each test, so it is set here first; AssemblyInfo
                // turns off parallel runs so tests don't see each other's values.
                UiThread.SetStatic(typeof(SerialPortSelectorForm), "ApplicationInitFlag", false);
                BaseForm caller = ui.Invoke(() => { var form = new BaseForm(); form.Show(); return form; });
                CommandResult result = null;
                // Posted rather than invoked, because the command blocks on its message box and
                // the test must stay free to answer it.
                ui.Post(() => result = Command(peer.PortName, true, true, caller).ReadMaintenanceData().NativeResult);

                // The OK given to the timeout box is what the result later reports as
                // ErrorTimeMessageDialogResult.
                Assert.Equal(ResourceMessage.C0103_E_CommunicateErrorAtCommandTimeOut, ui.Answer(DialogResult.OK));
                SerialPortSelectorForm selector = ui.Form<SerialPortSelectorForm>();
                // Cancelling the selector lets the posted command return its Timeout result.
                ui.Invoke(() => UiThread.Get<Button>(selector, "CancelButtonOnForm").PerformClick());
                ui.WaitFor(() => result != null, "the command to return");

                Assert.Equal(SerialErrorCustom.Timeout, result.ReadErrorType);
                Assert.Equal(DialogResult.OK, result.ErrorTimeMessageDialogResult);
            }
        }
    }
}
