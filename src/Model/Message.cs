/*
 * Declares the message types for chassis monitoring. Each command class fixes its operation code
 * at construction and carries any parameters. Each response class presets its own code, except
 * OperationResponse, which takes the code as a constructor argument. The enums supply the
 * operation codes, parameter identifiers, statuses, element indices and trigger sources that these
 * messages, DataBuffer and the service interfaces use.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Norridex.ChassisMonitoring.Model
{
    /// <summary>
    /// Values are explicit and have gaps, so changing one changes the code that every command and
    /// response built from these types carries. MAX_MSG_NUM is not the code of any message class
    /// here.
    /// </summary>
    public enum OperationCode
    {
        SET_DATA = 1,
        GET_DATA = 3,
        GET_ALL_DEVICES_DATA = 5,
        GET_CONFIG_DATA = 7,
        SET_ROUTING_FOR_SLOT = 8,
        MAX_MSG_NUM = 30,
    }

    public class GetAllDevicesDataCommand
    {
        /// <summary>
        /// Getter-only with an initializer, so every instance has this code and it cannot be
        /// reassigned after construction.
        /// </summary>
        public OperationCode OpCode { get; } = OperationCode.GET_ALL_DEVICES_DATA;
    }

    public class GetConfigDataCommand
    {
        public OperationCode OpCode { get; } = OperationCode.GET_CONFIG_DATA;
    }

    public class GetDataCommand
    {
        public OperationCode OpCode { get; } = OperationCode.GET_DATA;
    }

    public class SetDataCommand
    {
        public OperationCode OpCode { get; } = OperationCode.SET_DATA;

        /// <summary>
        /// Parameter picks the setting and Value holds its raw bytes. Nothing in this class ties
        /// the byte count to the chosen parameter.
        /// </summary>
        public SetDataParameters Parameter { get; set; }

        public byte[] Value { get; set; }
    }

    public class SetRoutingForSlot
    {
        public OperationCode OpCode { get; } = OperationCode.SET_ROUTING_FOR_SLOT;

        public uint SlotNum { get; set; }

        /// <summary>
        /// The eight trigger properties, numbered 0 through 7, are separate members rather than an
        /// array, and each is TriggerSource.NA (value 0) until set. SlotDirection is a bool, not a
        /// SlotRoutingDirection.
        /// </summary>
        public TriggerSource Trigger_0 { get; set; }

        public TriggerSource Trigger_1 { get; set; }

        public TriggerSource Trigger_2 { get; set; }

        public TriggerSource Trigger_3 { get; set; }

        public TriggerSource Trigger_4 { get; set; }

        public TriggerSource Trigger_5 { get; set; }

        public TriggerSource Trigger_6 { get; set; }

        public TriggerSource Trigger_7 { get; set; }

        public bool SlotDirection { get; set; }

    }

    public class OperationResponse
    {
        /// <summary>
        /// This is the only response whose code comes from the caller, so one class can serve as
        /// the status reply for any operation. Status is OK, the zero value, until it is set.
        /// </summary>
        public OperationResponse(OperationCode _opcode)
        {
            OpCode = _opcode;
        }
        
        public OperationCode OpCode { get; set; }

        public OperationStatus Status { get; set; }
    }

    public class GetAllDevicesDataResponse
    {
        public GetAllDevicesDataResponse()
        {
            OpCode = OperationCode.GET_ALL_DEVICES_DATA;
            // Devices starts empty rather than null, so entries can be added at once. DeviceCount
            // is a separate field, and nothing here keeps it equal to Devices.Count.
            Devices = new Dictionary<int, DeviceInfo>();
        }

        public OperationCode OpCode { get; set; }
        public uint DeviceCount { get; set; }

        public Dictionary<int, DeviceInfo> Devices { get; set; }
    }

    public class GetConfigDataResponse
    {

        public GetConfigDataResponse()
        {
            OpCode = OperationCode.GET_CONFIG_DATA;
        }
        public OperationCode OpCode { get; set; }

        public uint Temp1MaxTemp { get; set; }
        public uint Temp2MaxTemp { get; set; }
        public uint Temp3MaxTemp { get; set; }
        public uint TempDevices { get; set; }
        public uint MinFanSpeed { get; set; }

        public float Min5Volt { get; set; }
        public float Max5Volt { get; set; }
        public float Min12Volt { get; set; }
        public float Max12Volt { get; set; }
        public float MinVbatVolt { get; set; }
        public float MaxVbatVolt { get; set; }
    }

    public class GetDataResponse
    {

        public GetDataResponse()
        {
            OpCode = OperationCode.GET_DATA;
        }

        public OperationCode OpCode { get; set; }

        public uint TempSensor_1 { get; set; }
        public uint TempSensor_2 { get; set; }
        public uint TempSensor_3 { get; set; }
        public uint TempSensorDevice { get; set; }

        public uint CpuFanRpm { get; set; }

        public uint Fan1Rpm { get; set; }
        public uint Fan2Rpm { get; set; }
        public uint Fan3Rpm { get; set; }

        public float VoltageRail_5V { get; set; }
        public float VoltageRail_12V { get; set; }
        public float VoltageRail_VBat { get; set; }

        public uint NumberOfActiveSlots { get; set; }
        /// <summary>
        /// Null until assigned. NumberOfActiveSlots is set independently and is not derived from
        /// this array's length.
        /// </summary>
        public uint[] SlotsTemperaturs { get; set; }
    }

    /// <summary>
    /// Numbered 0 to 10 with no gaps: one member for each alarm temperature, the fan minimum and
    /// each voltage limit.
    /// </summary>
    public enum SetDataParameters
    {
        ALARM_TEMP_S1 = 0,
        ALARM_TEMP_S2 = 1,
        ALARM_TEMP_S3 = 2,
        ALARM_TEMP_DEVICES = 3,
        FAN_MIN_SPEED = 4,
        VOLT_MIN_5V = 5,
        VOLT_MAX_5V = 6,
        VOLT_MIN_12V = 7,
        VOLT_MAX_12V = 8,
        VOLT_MIN_VBAT = 9,
        VOLT_MAX_VBAT = 10,
        
        
    }

    public enum SlotStatus
    {
        Passive = 0,
        Active = 1,
        Error = 2
    }

    public enum FanMode
    {
        AUTO = 0,
        MAX = 1
    }

    public enum OperationStatus
    {
        OK = 0,
        ERROR = 1
    }

    public enum SystemElements
    {
        TEMP_1_SENSOR = 0,
        TEMP_2_SENSOR = 1,
        TEMP_3_SENSOR = 2,
        DEVICE_TEMP_SENSOR = 3,

        CPU_FAN = 4,
        FAN_1 = 5,
        FAN_2 = 6,
        FAN_3 = 7,

        RAIL_V5 = 8,
        RAIL_V12 = 9,
        RAIL_VBAT = 10,

        /// <summary>
        /// Equals the number of members above it (0 to 10), so it can serve as a count or an array
        /// size when indexing by these values.
        /// </summary>
        MAX_ELEMENT = 11

    }

    public enum TriggerSource
    {
        /// <summary>
        /// The Description attributes give display text that differs from the member names; for
        /// example, NA is labelled N/A.
        /// </summary>
        [Description("N/A")]
        NA = 0,
        [Description("CPU")]
        CPU = 1,
        [Description("EXT")]
        EXT = 2,

    }

    public enum SlotRoutingDirection
    {
        IN = 0,
        OUT = 1
    }

    public class DeviceInfo
    {
        /// <summary>
        /// An int, the same type as the keys of GetAllDevicesDataResponse.Devices.
        /// </summary>
        public int DeviceSlotNumber { get; set; }

        public uint DeviceTemperature { get; set; }
        public string DeviceModel { get; set; }
        public string DeviceSerialNumber { get; set; }
        public string DeviceFpgaVersion { get; set; }
    }

}
