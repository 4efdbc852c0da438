using System;
using System.Collections.Generic;
using System.Linq;
using WirelessSwitchSupportTool.Communications;
using WirelessSwitchSupportTool.Tests.Support;
using Xunit;

namespace WirelessSwitchSupportTool.Tests
{
    /// <summary>The commands' requests and decoding, against the master switch stand-in.</summary>
    public class CommandTests : IDisposable
    {
        private readonly Master master = new Master();

        public void Dispose() => this.master.Dispose();

        /// <summary>
        /// Keys run from 0 to 7. Entries 1 to 7 are "none" with no outputs, and the write sends
        /// each of them as FFFFFFFF.
        /// </summary>
        private static Dictionary<int, KeyValuePair<string, List<string>>> Table(string firstId, params string[] firstOutputs)
        {
            var table = new Dictionary<int, KeyValuePair<string, List<string>>>();
            for (int i = 0; i < 8; i++)
            {
                table.Add(i, i == 0
                    ? new KeyValuePair<string, List<string>>(firstId, firstOutputs.ToList())
                    : new KeyValuePair<string, List<string>>("none", new List<string>()));
            }
            return table;
        }

        [Fact]
        public void MonitorRssiIsNegativeAndZeroStaysZero()
        {
            // Before any press the latest RSSI reads 0. A press at -1 reads back as -1, so a zero
            // isn't turned negative and small negatives survive.
            ReadMasterDeviceMonitorInfoResult before = this.master.Read().ReadMasterDeviceMonitorInfo();
            this.master.Event("press 1048575 -1");
            ReadMasterDeviceMonitorInfoResult after = this.master.Read().ReadMasterDeviceMonitorInfo();

            Assert.Equal(0, before.LatestRSSI);
            Assert.Equal(-1, after.LatestRSSI);
            // 1048575 is 0x000FFFFF, split into the high word 000F and the low word FFFF.
            Assert.Equal("000F", after.LatestChildIDHighOrder);
            Assert.Equal("FFFF", after.LatestChildIDLowOrder);
            // Each press adds one to ReceiveCount.
            Assert.Equal(before.ReceiveCount + 1, after.ReceiveCount);
        }

        [Fact]
        public void ChildTableWrittenReadsBackWithItsOutputBitsAndEmptyEntries()
        {
            var write = new WriteCommand(this.master.Port, false, false, null);
            Assert.Equal(SerialErrorCustom.Success, write.WriteChildIDTable(Table("1234567", "1", "0", "1", "0", "0", "0", "0", "1")).NativeResult.ReadErrorType);

            ReadChildIDTableResult result = this.master.Read().ReadChildIDTableInfo();

            Assert.Equal(SerialErrorCustom.Success, result.NativeResult.ReadErrorType);
            // Entry 0 as written comes back under key 1, because the read result is keyed from 1.
            Assert.Equal("1234567", result.IDTableData[1].Key);
            Assert.Equal(new[] { "1", "0", "1", "0", "0", "0", "0", "1" }, result.IDTableData[1].Value);
            Assert.Equal("none", result.IDTableData[2].Key);
            // A "none" entry reads back with an empty output list.
            Assert.Empty(result.IDTableData[2].Value);
        }

        [Fact]
        public void WriteChildTableBuildsItsFrameAndChecksItsArguments()
        {
            using (var peer = new Peer(frame => Peer.Frame("011020080010")))
            {
                var write = new WriteCommand(new SerialPortInfo { Name = peer.PortName }, false, false, null);

                Assert.Equal(SerialErrorCustom.Success, write.WriteChildIDTable(Table("1234567", "1", "0", "1", "0", "0", "0", "0", "0")).NativeResult.ReadErrorType);
                // 12D687 is 1234567 in hex. 05 sets bits 0 and 2 for outputs 1 and 3, and the
                // seven "none" entries follow as FFFFFFFF each.
                Assert.StartsWith(":0110200800102012D68705" + string.Concat(Enumerable.Repeat("FFFFFFFF", 7)), peer.Frames.Single());

                var seven = Table("1234567", "1", "0", "0", "0", "0", "0", "0", "0");
                seven.Remove(7);
                // A table without key 7, or an entry with fewer than eight outputs, throws
                // InvalidProgramException.
                Assert.Throws<InvalidProgramException>(() => write.WriteChildIDTable(seven));
                Assert.Throws<InvalidProgramException>(() => write.WriteChildIDTable(Table("1234567", "1", "0", "0")));
            }
        }

        [Fact]
        public void OutputTimeIsWrittenAndAValueOutsideTheRangeIsRefused()
        {
            var write = new WriteCommand(this.master.Port, false, false, null);

            Assert.Equal(SerialErrorCustom.Success, write.WriteTROutputOnTimes(1000).NativeResult.ReadErrorType);
            // The master refuses 1001 with ErrorResponse, and the stored value stays at 1000.
            Assert.Equal(SerialErrorCustom.ErrorResponse, write.WriteTROutputOnTimes(1001).NativeResult.ReadErrorType);
            Assert.Equal(1000, this.master.Read().ReadSettingInfo().TROutputOnTimes);
        }

        [Fact]
        public void MaintenanceDataShowsTheVersionWithTwoDecimals()
        {
            ReadMaintenanceDataResult result = this.master.Read().ReadMaintenanceData();

            Assert.Equal("1.00", result.FormatedVersionNo);
            // The version is shown with two decimals, so a raw 5 formats as 0.05.
            Assert.Equal("0.05", new ReadMaintenanceDataResult { OrgVersionNo = 5 }.FormatedVersionNo);
        }

        [Fact]
        public void InspectionModeDirective()
        {
            // The directive leaves the master in OTHER mode.
            DirectiveCommandResult result = new DirectiveCommand(this.master.Port, false, false, null).TranstoInspectionMode();

            Assert.Equal(SerialErrorCustom.Success, result.NativeResult.ReadErrorType);
            Assert.Equal(DeviceActionMode.OTHER, this.master.Mode());
        }
    }
}
