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
    }
}
