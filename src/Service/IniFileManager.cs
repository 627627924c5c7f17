/*
 * Loads monitoring limits and network settings from a fixed INI path into the static fields of the
 * nested IniParams struct, which start out holding built-in defaults. The singleton Instance
 * builds a parser that skips "#" comment lines. InitIniManager reads the text through ReadIniFile,
 * parses it and overwrites each field only when its key yields a parsable value, then marks itself
 * initialized so later calls return early. On any failure the fields not yet set keep their
 * defaults, and IniParamsToString logs the current values.
 */
using IniParser;
using IniParser.Model;
using IniParser.Model.Configuration;
using IniParser.Parser;
using Microsoft.Win32;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Norridex.ChassisMonitoring.Service
{
    public class IniFileManager
    {
        private const string _iniFilePath = @"C:\Program Files\Norridex Electronics\PXE21100 Chassis Manager\config.ini";

        private static IniFileManager _instance = null;
        private static ChLogger _logger = null;

        IniParserConfiguration _parserConfiguration;
        IniDataParser _parser;

        /// <summary>
        /// Set only after every key has been applied, so a missing file, empty content or exception
        /// leaves it false and a later InitIniManager call reads the file again.
        /// </summary>
        bool _initialized = false;

        // Private constructor to prevent instantiation
        private IniFileManager()
        {
            _logger = ChLogger.GetInstance();

            _parserConfiguration = new IniParserConfiguration();
            _parserConfiguration.CommentString = "#";

            _parser = new IniDataParser(_parserConfiguration);
        }

        // Public property to get the singleton instance
        public static IniFileManager Instance
        {
            get
            {
                // Create the instance if it doesn't exist
                if (_instance == null)
                {
                    _instance = new IniFileManager();
                }

                // Return the existing or newly created instance
                return _instance;
            }
        }

        /// <summary>
        /// Returns the whole text, or an empty string when no attempt succeeds. An IOException, for
        /// example while another process holds the file open for writing, waits one second and
        /// retries; any other exception stops at once. With the default of 3, a file that stays
        /// locked costs about three seconds before the empty result.
        /// </summary>
        private string ReadIniFile(string filePath, int maxRetries = 3)
        {
            string fileContent = "";
            for (int i = 0; i < maxRetries; i++)
            {
                try
                {
                    // Open the file with FileAccess.Read and FileShare.Read
                    FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);

                    // Create a StreamReader for reading the content
                    using (StreamReader reader = new StreamReader(fileStream))
                    {
                        // Read the content of the file
                        fileContent = reader.ReadToEnd();
                    }

                    // Close the file stream when done
                    fileStream.Close();

                    return fileContent;
                }
                catch (IOException)
                {
                    _logger.LogError($"Failed reading ini file, retries...");
                    Thread.Sleep(1000); // Wait for 1 second before the next retry
                }
                catch (Exception ex)
                {
                    _logger.LogError($"Failed reading ini file {ex}");
                    // Leaves fileContent empty, which InitIniManager treats as a failed read.
                    break; // Break out of the loop in case of other exceptions
                }
            }
            return fileContent;
        }

        /** Init variables from the INI file, keeping the default values on failure */
        public void InitIniManager()
        {
            // Makes repeated calls harmless once a full load has succeeded.
            if (_initialized)
            {
                _logger.LogInfo($"INI Manager already initialized!");
                return;
            }
            try
            {
                _logger.LogInfo($"Initializing INI Manager");
                if (!System.IO.File.Exists(_iniFilePath))
                {
                    _logger.LogError($"File not exists");
                    _logger.LogError($"Failed to read the INI file, using default values!!!\nDefault values:\n{IniParamsToString()}");
                    return;
                }

                _logger.LogInfo($"Reading INI file");

                string iniContent = ReadIniFile(_iniFilePath);

                // Whitespace-only content counts as a failed read, so no partial or empty data
                // reaches the parser.
                if (string.IsNullOrWhiteSpace(iniContent))
                {
                    _logger.LogError($"Failed to read the INI file, using default values!!!\nDefault values:\n{IniParamsToString()}");
                    return;
                }

                IniData parsedData = _parser.Parse(iniContent);

                _logger.LogInfo($"INI file parsed successfully");

                // GetKey takes "SECTION.KEY"; a missing key gives null, which fails TryParse, so
                // the default of 21 stays.
                SetIntValue(ref IniParams.MAX_SLOTS_NUMBER, parsedData.GetKey("GENERAL.MAX_SLOTS_NUMBER"));

                // The string field is assigned directly, with ?? keeping the default when the key
                // is absent; no address validation happens here.
                IniParams.LOCALHOST_IP = parsedData.GetKey("NETWORK.LOCALHOST_IP") ?? IniParams.LOCALHOST_IP;
                SetIntValue(ref IniParams.GUI_PORT, parsedData.GetKey("NETWORK.GUI_PORT"));

                SetIntValue(ref IniParams.BEEP_FREQUENCY, parsedData.GetKey("ALARM.BEEP_FREQUENCY"));
                // The file key carries the unit in its name while the field does not; the value is
                // taken as milliseconds.
                SetIntValue(ref IniParams.BEEP_DURATION, parsedData.GetKey("ALARM.BEEP_DURATION_IN_MILLISECONDS"));

                SetIntValue(ref IniParams.VAL_TEMPERATURE_MIN, parsedData.GetKey("TEMPERATURE.VAL_TEMP_MIN"));
                SetIntValue(ref IniParams.VAL_TEMPERATURE_MAX, parsedData.GetKey("TEMPERATURE.VAL_TEMP_MAX"));

                SetIntValue(ref IniParams.VAL_FAN_RPM_MIN, parsedData.GetKey("FAN.VAL_FAN_RPM_MIN"));
                SetIntValue(ref IniParams.VAL_FAN_RPM_MAX, parsedData.GetKey("FAN.VAL_FAN_RPM_MAX"));

                // Parsed with the invariant culture, so "12.5" loads on any system locale, while
                // "12,5" fails and keeps the default.
                SetFloatValue(ref IniParams.VAL_VOLTAGE_MIN, parsedData.GetKey("VOLTAGE.VAL_VOLTAGE_MIN"));
                SetFloatValue(ref IniParams.VAL_VOLTAGE_MAX, parsedData.GetKey("VOLTAGE.VAL_VOLTAGE_MAX"));


                // Reached only when parsing and every assignment finished without throwing.
                _initialized = true;

            }
            catch (Exception ex)
            {
                ChLogger.GetInstance().LogError($"Failed to read INI file, using default values.\n {ex}");
                ChLogger.GetInstance().LogError($"Using default values\n{IniParamsToString()}");
            }
        }

        /// <summary>
        /// Writes the target only when parsing succeeds, so the -1 starting value never leaks out.
        /// For example, "8080" sets GUI_PORT to 8080, while "abc" or null leaves it at 10244.
        /// </summary>
        private void SetIntValue(ref int iniValue, string valueToConvert)
        {
            int tempInt = -1;
            if (int.TryParse(valueToConvert, out tempInt))
            {
                iniValue = tempInt;
            }
        }

        private void SetFloatValue(ref float iniValue, string valueToConvert)
        {
            float tempFloat = -1;
            if (float.TryParse(valueToConvert, NumberStyles.Float, CultureInfo.InvariantCulture, out tempFloat))
            {
                iniValue = tempFloat;
            }
        }

        /// <summary>
        /// Uses reflection over the public static fields of IniParams, one "NAME = value" line
        /// each, so any new field shows up in the logs without changes here.
        /// </summary>
        public string IniParamsToString()
        {
            FieldInfo[] fields = typeof(IniParams).GetFields(BindingFlags.Static | BindingFlags.Public);
            return string.Join("\n", fields.Select(f => $"{f.Name} = {f.GetValue(null)}"));
        }

        /// <summary>
        /// The initializers are the defaults used whenever the file gives no valid value; the
        /// static fields are global and change in place when InitIniManager runs.
        /// </summary>
        public struct IniParams
        {
            public static int MAX_SLOTS_NUMBER = 21;

            public static string LOCALHOST_IP = "127.0.0.1";
            public static int GUI_PORT = 10244;

            public static int BEEP_FREQUENCY = 1500;
            public static int BEEP_DURATION = 1000;

            public static int VAL_TEMPERATURE_MIN = 25;
            public static int VAL_TEMPERATURE_MAX = 100;

            public static int VAL_FAN_RPM_MIN = 0;
            public static int VAL_FAN_RPM_MAX = 500;

            public static float VAL_VOLTAGE_MIN = 0.00f;
            public static float VAL_VOLTAGE_MAX = 30.00f;

        }
    }
}
