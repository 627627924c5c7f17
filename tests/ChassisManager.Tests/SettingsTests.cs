/*
 * Writes a config.ini at the fixed path IniFileManager reads, runs InitIniManager, and checks that
 * well-formed keys replace IniParams values while malformed ones and absent keys leave them
 * unchanged.
 */
using System.IO;
using Norridex.ChassisMonitoring.Service;
using Xunit;
using static Norridex.ChassisMonitoring.Service.IniFileManager;

namespace ChassisManager.Tests
{
    [Collection("Chassis")]
    public class SettingsTests
    {
        // IniFileManager reads this fixed Windows path; on Linux it is one file name in the
        // working folder.
        private const string IniFilePath = @"C:\Program Files\Norridex Electronics\PXE21100 Chassis Manager\config.ini";

        [Fact]
        public void InitIniManager_AppliesGoodKeysAndKeepsDefaultsForBadOnes()
        {
            // VAL_TEMP_MIN=warm is not a number and VAL_VOLTAGE_MIN=12,5 uses a comma, so both are
            // expected to keep 25 and 0; 12.5 written with a point parses.
            File.WriteAllText(IniFilePath, string.Join("\n",
                "# written by the test",
                "[NETWORK]", "GUI_PORT=10300",
                "[ALARM]", "BEEP_FREQUENCY=2000",
                "[TEMPERATURE]", "VAL_TEMP_MIN=warm", "VAL_TEMP_MAX=90",
                "[VOLTAGE]", "VAL_VOLTAGE_MIN=12,5", "VAL_VOLTAGE_MAX=12.5"));
            try
            {
                IniFileManager.Instance.InitIniManager();

                Assert.Equal(10300, IniParams.GUI_PORT);
                Assert.Equal(2000, IniParams.BEEP_FREQUENCY);
                Assert.Equal(90, IniParams.VAL_TEMPERATURE_MAX);
                Assert.Equal(12.5f, IniParams.VAL_VOLTAGE_MAX);
                Assert.Equal(25, IniParams.VAL_TEMPERATURE_MIN);
                Assert.Equal(0f, IniParams.VAL_VOLTAGE_MIN);
                // Keys missing from the file, such as the address and the slot count, must also
                // keep their values.
                Assert.Equal("127.0.0.1", IniParams.LOCALHOST_IP);
                Assert.Equal(21, IniParams.MAX_SLOTS_NUMBER);
            }
            finally
            {
                // IniParams outlives the test, so the four values the file changed are written
                // back for the tests that follow; the two rejected keys never changed.
                File.Delete(IniFilePath);
                IniParams.GUI_PORT = 10244;
                IniParams.BEEP_FREQUENCY = 1500;
                IniParams.VAL_TEMPERATURE_MAX = 100;
                IniParams.VAL_VOLTAGE_MAX = 30f;
            }
        }
    }
}
