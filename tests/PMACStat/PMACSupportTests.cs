using System.Collections.Generic;
using System.IO;
using PCOMMSERVERLib;
using Xunit;

namespace PMACStat.Tests
{
    /// <summary>
    /// PMACSupport with the stand-in controller behind it. The link is static, so every test that
    /// touches it shares this collection.
    /// </summary>
    [Collection("PMACSupport")]
    public class PMACSupportTests
    {
        public PMACSupportTests()
        {
            PMACSupport.DeviceInit();
            if (!PMACSupport.IsAlive)
            {
                PMACSupport.OpenPMACDevice(out string[] names);
            }
        }

        [Fact]
        public void QueryAnswersWhatAnAssignmentStored()
        {
            PMACSupport.GetResponse("P100=12.5");
            PMACSupport.GetResponse("P100", out string reply);
            Assert.Equal("12.5\r", reply);

            // Ixx24 comes back in hex after a $, as UpdateIVarLabels parses it.
            PMACSupport.GetResponse("I124=$120001");
            PMACSupport.GetResponse("I124", out reply);
            Assert.Equal("$120001\r", reply);
        }

        [Fact]
        public void WithNoDeviceOpenNothingIsSentAndRepliesAreEmpty()
        {
            Assert.Equal(1, PMACSupport.ClosePMACDevice());
            PMACSupport.GetResponse("P200=5", out string reply);
            Assert.Equal("", reply);
            PMACSupport.GetControlResponse(16, out reply);
            Assert.Equal("", reply);

            Assert.NotEqual(0, PMACSupport.OpenPMACDevice(out string[] names));
            PMACSupport.GetResponse("P200", out reply);
            Assert.Equal("0\r", reply);
        }

        [Fact]
        public void RotaryBufferStateFollowsOpenRotAndClose()
        {
            PMACSupport.GetResponse("OPEN ROT");
            Assert.True(PMACSupport.IsRotaryBufferOpen());
            PMACSupport.GetResponse("CLOSE");
            Assert.False(PMACSupport.IsRotaryBufferOpen());
        }

        [Fact]
        public void JoggedPositionIsReportedByMotorQueryAndCtrlP()
        {
            PMACSupport.GetResponse("#2J=2048");
            Assert.Equal(2048.0, PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.YAxis, PMACSupport.GatherType.Actual));

            // The DRO thread needs more than 7 fields and reads motor 2 from field 1.
            PMACSupport.GetControlResponse(16, out string reply);
            string[] fields = reply.Split();
            Assert.True(fields.Length > 7);
            Assert.Equal("2048", fields[1]);

            PMACSupport.GetResponse("#2hmz");
            Assert.Equal(0.0, PMACSupport.GetMachinePosition(PMACSupport.PMACAxis.YAxis, PMACSupport.GatherType.Actual));
        }

        [Fact]
        public void ServoUpdateRateComesFromI10WhenTheDeviceOpens()
        {
            PMACSupport.GetResponse("I10=3713707");
            PMACSupport.ClosePMACDevice();
            PMACSupport.OpenPMACDevice(out string[] names);
            Assert.Equal(8388608.0 / 3713707.0, PMACSupport.ServoUpdateRate);

            // I10 reading 0 falls back to the default, as Form1.InitDRO does.
            PMACSupport.GetResponse("I10=0");
            PMACSupport.ClosePMACDevice();
            PMACSupport.OpenPMACDevice(out names);
            Assert.Equal(8388608.0 / 1677937.0, PMACSupport.ServoUpdateRate);
        }

        [Fact]
        public void UnitConversionsAreInverses()
        {
            Assert.Equal(25.4 * 1024.0, PMACSupport.GetDServoFromInchUnit(1.0, PMACSupport.PMACAxis.XAxis));
            foreach (PMACSupport.PMACAxis axis in new[] { PMACSupport.PMACAxis.XAxis, PMACSupport.PMACAxis.Spindle })
            {
                double inches = PMACSupport.GetInchFromDServoUnit(12345.0, axis);
                Assert.Equal(12345.0, PMACSupport.GetDServoFromInchUnit(inches, axis), 9);
            }
        }

        [Fact]
        public void DpramFlagIsKeptInDualPortRam()
        {
            DPRAM.IsOKToGather = true;
            Assert.True(DPRAM.IsOKToGather);
            PMACSupport.DPRGetShort(DPRAM.IsOKToGatherOffset, out int word, out bool ok);
            Assert.True(ok);
            Assert.Equal(1, word);
            DPRAM.IsOKToGather = false;
            Assert.False(DPRAM.IsOKToGather);
        }

        [Fact]
        public void DownloadRaisesProgressMessageAndErrorEvents()
        {
            List<int> progress = new List<int>();
            List<string> messages = new List<string>();
            List<string> errors = new List<string>();
            PMACSupport.SetAllEvents((dev, text, lf) => messages.Add(text), (dev, percent) => progress.Add(percent),
                (dev, file, number, line, msg) => errors.Add(number + "@" + line), (dev, level) => { }, (dev, text) => { });
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, new[] { "P300=7 ; load constant", "", "BOGUS" });
            try
            {
                PMACSupport.Download(path, true, false, false, true, out bool ok);
                Assert.False(ok);
            }
            finally
            {
                File.Delete(path);
            }

            Assert.Equal(new[] { 33, 66, 100 }, progress);
            Assert.NotEmpty(messages);
            Assert.Equal(new[] { "3@3" }, errors);
            Assert.False(PMACSupport.GetDownloading());
            PMACSupport.GetResponse("P300", out string reply);
            Assert.Equal("7\r", reply);
        }
    }
}
