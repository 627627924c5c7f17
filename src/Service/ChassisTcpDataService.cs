/*
 * Talks to a chassis controller over TCP through one shared instance. CreateChassisTcpDataService
 * builds that instance once, and GetInstance returns it. Each request method serializes a command
 * into bytes in host byte order and passes it to TcpHelper.Write with an operation code, without
 * waiting for a reply. Replies are fetched later through TryReadQueue, which copies a queued
 * buffer into the caller's array and returns its code. The caller then hands those bytes to the
 * matching public Deserialize method. TcpConnect opens the connection lazily and is called again
 * before each request, so a failed first connect can recover later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Norridex.ChassisMonitoring.Model;

namespace Norridex.ChassisMonitoring.Service
{
    /// <summary>
    /// Implements IChassisDataService over a single TcpHelper. The constructor is private, so
    /// instances come only from CreateChassisTcpDataService.
    /// </summary>
    public class ChassisTcpDataService : IChassisDataService, IDisposable
    {
        #region private fields

        /// <summary>
        /// Guards Dispose(bool) so the helper is disposed at most once, however many times Dispose
        /// is called.
        /// </summary>
        private bool _isDisposed;

        private string _ipAddress;
        private int _port;
        /// <summary>
        /// Stays null until CreateChassisTcpDataService runs, so GetInstance returns null before
        /// that call.
        /// </summary>
        private static ChassisTcpDataService _instance;

        /// <summary>
        /// Null means no open connection. TcpConnect assigns it only when Open succeeds and clears
        /// it again when Open fails.
        /// </summary>
        private TcpHelper _tcpHelper;
        private ChLogger _logger;
        #endregion

         #region private methods
        /// <summary>
        /// Private so that construction goes only through the static factory.
        /// </summary>
        private ChassisTcpDataService() { }

        /// <summary>
        /// Stores the address, port and logger before connecting, because TcpConnect reads these
        /// fields. A failed connect is only logged: the instance stays usable, and later requests
        /// try to connect again.
        /// </summary>
        private void InitInstanceChassisTcpDataService(string ipAddress, int port, ChLogger logger)
        {
            _ipAddress = ipAddress;
            _port = port;
            _logger = logger;

            if (!TcpConnect())
            {
                _logger.LogError("Error in initial connection to TCP");
            }
        }
      
        #endregion // private methods

        /// <summary>
        /// Only the first call has any effect. Later calls return early and ignore their address,
        /// port and logger, even if these differ.
        /// </summary>
        public static void CreateChassisTcpDataService(string ipAddress, int port, ChLogger logger)
        {
            if (_instance != null)
            {
                return;
            }
            // The instance is assigned before the connect attempt, so it exists even when the
            // first connection fails.
            _instance = new ChassisTcpDataService();
            _instance.InitInstanceChassisTcpDataService(ipAddress, port, logger);
        }
        public static ChassisTcpDataService GetInstance()
        {
            return _instance;
        }

        #region Serialization
        /// <summary>
        /// Layout is a 4-byte opcode, a 4-byte parameter id, then the raw Value bytes. A 4-byte
        /// value gives 12 bytes; a null Value gives just the 8-byte header.
        /// </summary>
        private byte[] SerializeSetDataCommand(SetDataCommand command)
        {
            List<byte> dataList = new List<byte>();

            dataList.AddRange(BitConverter.GetBytes((Int32)command.OpCode));
            dataList.AddRange(BitConverter.GetBytes((Int32)command.Parameter));
            if (command.Value != null)
            { dataList.AddRange(command.Value); }
            return dataList.ToArray();
        }
        /// <summary>
        /// The opcode and the eight triggers are each cast to a 4-byte int. The widths of SlotNum
        /// and SlotDirection follow their declared types through the BitConverter.GetBytes overload
        /// that is chosen.
        /// </summary>
        private byte[] SerializeSetTriggerCommand(SetRoutingForSlot command)
        {
            List<byte> dataList = new List<byte>();

            dataList.AddRange(BitConverter.GetBytes((Int32)command.OpCode));
            dataList.AddRange(BitConverter.GetBytes(command.SlotNum));
            dataList.AddRange(BitConverter.GetBytes((int)command.Trigger_0));
            dataList.AddRange(BitConverter.GetBytes((int)command.Trigger_1));
            dataList.AddRange(BitConverter.GetBytes((int)command.Trigger_2));
            dataList.AddRange(BitConverter.GetBytes((int)command.Trigger_3));
            dataList.AddRange(BitConverter.GetBytes((int)command.Trigger_4));
            dataList.AddRange(BitConverter.GetBytes((int)command.Trigger_5));
            dataList.AddRange(BitConverter.GetBytes((int)command.Trigger_6));
            dataList.AddRange(BitConverter.GetBytes((int)command.Trigger_7));
            dataList.AddRange(BitConverter.GetBytes(command.SlotDirection));

            return dataList.ToArray();
        }
        /// <summary>
        /// Reads the opcode at offset 0 and the status at offset 8. BitConverter throws if the
        /// response is shorter than 12 bytes.
        /// </summary>
        private OperationResponse DeserializeOperationResponse(byte[] response)
        {
            int index = 0;
            OperationResponse operationResponse = new OperationResponse((OperationCode)BitConverter.ToInt32(response, index));
            index += 4;
            // The word at offset 4 is skipped without being read.
            index += 4;
            operationResponse.Status = (OperationStatus)BitConverter.ToInt32(response, index);

            return operationResponse;
        }
        /// <summary>
        /// Public entry point for SET_DATA replies. It uses the generic opcode and status layout.
        /// </summary>
        public OperationResponse DeserializeSetDataResponse(byte[] response)
        {
            return DeserializeOperationResponse(response);
        }

        /// <summary>
        /// Get requests carry nothing but the 4-byte opcode.
        /// </summary>
        private byte[] SerializeGetDataCommand(GetDataCommand command)
        {
            return BitConverter.GetBytes((Int32)command.OpCode);
        }
        /// <summary>
        /// Returns null unless the first word is GET_DATA. Twelve 4-byte fields follow the 8-byte
        /// header, ending at offset 56. After them come MAX_SLOTS_NUMBER single bytes, so the
        /// buffer needs 56 plus that many bytes, or BitConverter or the indexer throws.
        /// </summary>
        public GetDataResponse DeserializeGetDataResponse(byte[] response)
        {
            GetDataResponse getInfoResponse = new GetDataResponse();
            int index = 0;
            getInfoResponse.OpCode = (OperationCode)BitConverter.ToInt32(response, index);
            index += 4;
            if (getInfoResponse.OpCode != OperationCode.GET_DATA)
            { return null; }
            index += 4;
            getInfoResponse.TempSensor_1 = BitConverter.ToUInt32(response, index);
            index += 4;
            getInfoResponse.TempSensor_2 = BitConverter.ToUInt32(response, index);
            index += 4;
            getInfoResponse.TempSensor_3 = BitConverter.ToUInt32(response, index);
            index += 4;
            getInfoResponse.TempSensorDevice = BitConverter.ToUInt32(response, index);
            index += 4;
            getInfoResponse.CpuFanRpm = BitConverter.ToUInt32(response, index);
            index += 4;
            getInfoResponse.Fan1Rpm = BitConverter.ToUInt32(response, index);
            index += 4;
            getInfoResponse.Fan2Rpm = BitConverter.ToUInt32(response, index);
            index += 4;
            getInfoResponse.Fan3Rpm = BitConverter.ToUInt32(response, index);
            index += 4;
            getInfoResponse.VoltageRail_5V = BitConverter.ToSingle(response, index);
            index += 4;
            getInfoResponse.VoltageRail_12V = BitConverter.ToSingle(response, index);
            index += 4;
            getInfoResponse.VoltageRail_VBat = BitConverter.ToSingle(response, index);
            index += 4;
            getInfoResponse.NumberOfActiveSlots = BitConverter.ToUInt32(response, index);
            index += 4;
            // The array length comes from the configured maximum, not from NumberOfActiveSlots, so
            // slots that are not active are still read.
            getInfoResponse.SlotsTemperaturs = new uint[IniFileManager.IniParams.MAX_SLOTS_NUMBER];
            for (int i = 0; i < getInfoResponse.SlotsTemperaturs.Length; i++)
            {
                // Each slot temperature is a single byte widened to uint, so it ranges from 0 to
                // 255.
                getInfoResponse.SlotsTemperaturs[i] = response[index];
                index++;
            }
            return getInfoResponse;
        }

        


        private byte[] SerializeGetConfigDataCommand(GetConfigDataCommand command)
        {
            return BitConverter.GetBytes((Int32)command.OpCode);
        }
        /// <summary>
        /// Unlike the GET_DATA parser, this does not check the opcode. Eleven 4-byte fields start
        /// at offset 8, so at least 52 bytes are needed.
        /// </summary>
        public GetConfigDataResponse DeserializeGetConfigDataResponse(byte[] response)
        {
            GetConfigDataResponse getConfigDataResponse = new GetConfigDataResponse();
            int index = 0;
            getConfigDataResponse.OpCode = (OperationCode)BitConverter.ToInt32(response, index );
            index += 4;
            index += 4;
            getConfigDataResponse.Temp1MaxTemp = BitConverter.ToUInt32(response, index);
            index += 4;
            getConfigDataResponse.Temp2MaxTemp = BitConverter.ToUInt32(response, index);
            index += 4;
            getConfigDataResponse.Temp3MaxTemp = BitConverter.ToUInt32(response, index);
            index += 4;
            getConfigDataResponse.TempDevices = BitConverter.ToUInt32(response, index);
            index += 4;
            getConfigDataResponse.MinFanSpeed = BitConverter.ToUInt32(response, index);
            index += 4;
            getConfigDataResponse.Min5Volt = BitConverter.ToSingle(response, index);
            index += 4;
            getConfigDataResponse.Max5Volt = BitConverter.ToSingle(response, index);
            index += 4;
            getConfigDataResponse.Min12Volt = BitConverter.ToSingle(response, index);
            index += 4;
            getConfigDataResponse.Max12Volt = BitConverter.ToSingle(response, index);
            index += 4;
            getConfigDataResponse.MinVbatVolt = BitConverter.ToSingle(response, index);
            index += 4;
            getConfigDataResponse.MaxVbatVolt = BitConverter.ToSingle(response, index);
            index += 4;

            return getConfigDataResponse;
        }

        /// <summary>
        /// Like the other get requests, the payload is only the opcode.
        /// </summary>
        private byte[] SerializeGetAllDevicesData(GetAllDevicesDataCommand command)
        {
            return BitConverter.GetBytes((Int32)command.OpCode);
        }
        /// <summary>
        /// The opcode is at 0, the device count at 8, and device records start at offset 12.
        /// </summary>
        public GetAllDevicesDataResponse DeserializeGetAllDevicesResponse(byte[] response)
        {
            GetAllDevicesDataResponse getAllDevicesDataResponse = new GetAllDevicesDataResponse();
            int index = 0;
            getAllDevicesDataResponse.OpCode = (OperationCode)BitConverter.ToUInt32(response, index);
            index += 4;
            index += 4;
            getAllDevicesDataResponse.DeviceCount = BitConverter.ToUInt32(response, index);
            index += 4;

            // Each record is 68 bytes: slot number, temperature, then three fixed 20-byte ASCII
            // text fields.
            const int deviceRecordLength = 4 + 4 + 20 + 20 + 20;

            // Stops at DeviceCount or when the rest of the buffer cannot hold a whole record. For
            // example, a count of 3 with a 148-byte response (12 + 2×68) yields two devices, and
            // the missing third is dropped silently.
            for (int i = 0; i < getAllDevicesDataResponse.DeviceCount && index + deviceRecordLength <= response.Length; i++)
            {
                DeviceInfo info = new DeviceInfo();
                info.DeviceSlotNumber = BitConverter.ToInt32(response, index);
                index += 4;
                info.DeviceTemperature = BitConverter.ToUInt32(response, index);
                index += 4;
                // Keeps the text up to the first NUL. A field with no NUL keeps all 20 characters.
                info.DeviceModel = Encoding.ASCII.GetString(response, index, 20).Split('\0')[0]; 
                index += 20;
                info.DeviceSerialNumber = Encoding.ASCII.GetString(response, index, 20).Split('\0')[0];
                index += 20;
                info.DeviceFpgaVersion = Encoding.ASCII.GetString(response, index, 20).Split('\0')[0];
                index += 20;
                // Entries are keyed by the slot number read from the record itself, not by the
                // loop position.
                getAllDevicesDataResponse.Devices.Add(info.DeviceSlotNumber, info); 
            }
            return getAllDevicesDataResponse;

        }

        #endregion Serialization

        /// <summary>
        /// Standard dispose pattern: releases the helper and tells the GC no finalization is
        /// needed.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The helper is released only when isDisposing is true. The flag is set either way, so
        /// later calls return at the guard.
        /// </summary>
        protected virtual void Dispose(Boolean isDisposing)
        {
            if (_isDisposed) return;

            if (isDisposing)
            {
                // Closes the connection and ends the communication thread.
                _tcpHelper?.Dispose();
            }
            _isDisposed = true;
        }

        #region IChassisDataService methods
        /// <summary>
        /// Returns true whenever a helper already exists, without checking whether it is still
        /// connected. Otherwise it creates and opens one. For example, a first call that fails
        /// returns false and leaves _tcpHelper null, and the next request tries Open again.
        /// </summary>
        public bool TcpConnect()
        {
            bool result = true;
            if (_tcpHelper == null)
            {
                _tcpHelper = new TcpHelper(_logger);
                if (!_tcpHelper.Open(_ipAddress, _port))
                {
                    _tcpHelper = null;
                    result = false;
                }
            }
            return result;

        }
        /// <summary>
        /// MAX_MSG_NUM is the "nothing read" result. It is returned when there is no helper, the
        /// queue is empty, or the buffer, its array or msg is null.
        /// </summary>
        public OperationCode TryReadQueue(ref byte[] msg)
        {
            if (_tcpHelper == null) { return OperationCode.MAX_MSG_NUM; }

            if (_tcpHelper.readQueue.TryDequeue(out DataBuffer buffer))
            {
                if (buffer == null)
                {
                    return OperationCode.MAX_MSG_NUM;
                }
                // An item dequeued and rejected here is consumed, not put back on the queue.
                if (buffer.Buffer == null || msg == null)
                {
                    return OperationCode.MAX_MSG_NUM;
                }
                // Copies the smallest of the declared length, the actual array length and msg's
                // length, floored at zero. With Length 100, an 80-byte array and a 64-byte msg, 64
                // bytes are copied; bytes in msg past the copy keep their old contents.
                int copyLength = Math.Max(0, Math.Min(buffer.Length, Math.Min(buffer.Buffer.Length, msg.Length)));
                Array.Copy(buffer.Buffer, msg, copyLength);
                return buffer.OpCode;
            }

            return OperationCode.MAX_MSG_NUM;
        }
        /// <summary>
        /// Waits on the helper's communication thread; does nothing when no helper exists.
        /// </summary>
        public void CheckCommunicationQueue()
        {
            if (_tcpHelper != null)
            {
                _tcpHelper.WaitOnCommunicationThread();
            }
        }
        #region Set Data Block
        /// <summary>
        /// Sends the request only; the reply comes through TryReadQueue and is parsed by
        /// DeserializeGetDataResponse.
        /// </summary>
        public void GetSystemData()
        {
            GetDataCommand command = new GetDataCommand();

            if (TcpConnect() && _tcpHelper != null)
            {
                byte[] requestInBytes = SerializeGetDataCommand(command);
                _tcpHelper.Write(OperationCode.GET_DATA, requestInBytes);
            }
        }
        /// <summary>
        /// If the connection cannot be opened, the command is dropped without logging. A -1 from
        /// Write is logged but not retried or thrown.
        /// </summary>
        public void SetData(ref SetDataCommand command)
        {
            if (TcpConnect() && _tcpHelper != null)
            {
                byte[] requestInBytes = SerializeSetDataCommand(command);
                if (_tcpHelper.Write(OperationCode.SET_DATA, requestInBytes) == -1)
                {
                    _logger.LogError("Error in TCP communication in Set Data");
                }
            }

        }
        /// <summary>
        /// This and each SetAlarm, SetFan and SetVoltage wrapper below build a fresh SetDataCommand
        /// with one parameter id and a 4-byte value, giving a 12-byte payload that SetData sends
        /// tagged SET_DATA.
        /// </summary>
        public void SetAlarmTempSensore1(uint value)
        {
            SetDataCommand command = new SetDataCommand();

            command.Parameter = SetDataParameters.ALARM_TEMP_S1;
            command.Value = BitConverter.GetBytes(value);

            SetData(ref command);
        }
        public void SetAlarmTempSensore2(uint value)
        {
            SetDataCommand command = new SetDataCommand();

            command.Parameter = SetDataParameters.ALARM_TEMP_S2;
            command.Value = BitConverter.GetBytes(value);

            SetData(ref command);
        }
        public void SetAlarmTempSensore3(uint value)
        {
            SetDataCommand command = new SetDataCommand();

            command.Parameter = SetDataParameters.ALARM_TEMP_S3;
            command.Value = BitConverter.GetBytes(value);

            SetData(ref command);
        }
        public void SetAlarmTempDeviceSensore(uint value)
        {
            SetDataCommand command = new SetDataCommand();

            command.Parameter = SetDataParameters.ALARM_TEMP_DEVICES;
            command.Value = BitConverter.GetBytes(value);

            SetData(ref command);
        }
        /// <summary>
        /// The minimum fan speed is sent as a 4-byte unsigned integer, like the alarm temperatures.
        /// </summary>
        public void SetFanMinSpeed(uint value)
        {
            SetDataCommand command = new SetDataCommand();

            command.Parameter = SetDataParameters.FAN_MIN_SPEED;
            command.Value = BitConverter.GetBytes(value);

            SetData(ref command);
        }
        /// <summary>
        /// Float thresholds are sent as 4-byte IEEE 754 singles, the same form that
        /// DeserializeGetConfigDataResponse reads back with ToSingle.
        /// </summary>
        public void SetVoltage5VMin(float value)
        {
            SetDataCommand command = new SetDataCommand();

            command.Parameter = SetDataParameters.VOLT_MIN_5V;
            command.Value = BitConverter.GetBytes(value);

            SetData(ref command);
        }
        public void SetVoltage5VMax(float value)
        {
            SetDataCommand command = new SetDataCommand();

            command.Parameter = SetDataParameters.VOLT_MAX_5V;
            command.Value = BitConverter.GetBytes(value);

            SetData(ref command);
        }
        public void SetVoltage12VMin(float value)
        {
            SetDataCommand command = new SetDataCommand();

            command.Parameter = SetDataParameters.VOLT_MIN_12V;
            command.Value = BitConverter.GetBytes(value);

            SetData(ref command);
        }
        public void SetVoltage12VMax(float value)
        {
            SetDataCommand command = new SetDataCommand();

            command.Parameter = SetDataParameters.VOLT_MAX_12V;
            command.Value = BitConverter.GetBytes(value);

            SetData(ref command);
        }
        public void SetVoltageVBATMin(float value)
        {
            SetDataCommand command = new SetDataCommand();

            command.Parameter = SetDataParameters.VOLT_MIN_VBAT;
            command.Value = BitConverter.GetBytes(value);

            SetData(ref command);
        }
        /// <summary>
        /// Last of the single-parameter setters; any reply arrives as a SET_DATA buffer for
        /// DeserializeSetDataResponse.
        /// </summary>
        public void SetVoltageVBATMax(float value)
        {
            SetDataCommand command = new SetDataCommand();

            command.Parameter = SetDataParameters.VOLT_MAX_VBAT;
            command.Value = BitConverter.GetBytes(value);

            SetData(ref command);
        }
        /// <summary>
        /// Serializes with SerializeSetTriggerCommand and tags it SET_ROUTING_FOR_SLOT. A failed
        /// connect skips the send silently, and a -1 from Write is only logged.
        /// </summary>
        public void SetSlotRouting(ref SetRoutingForSlot msg)
        {
            if (TcpConnect())
            {
                byte[] requestInBytes = SerializeSetTriggerCommand(msg);
                if (_tcpHelper.Write(OperationCode.SET_ROUTING_FOR_SLOT, requestInBytes) == -1)
                {
                    _logger.LogError("Error in TCP communication in Get Slot Routing");
                }
            }
        }

        #endregion
        #region Get Data
        /// <summary>
        /// Sends the request only; the reply is read later through TryReadQueue and parsed by
        /// DeserializeGetConfigDataResponse.
        /// </summary>
        public void GetConfigData()
        {
            if (TcpConnect())
            {
                GetConfigDataCommand msg = new GetConfigDataCommand();
                byte[] requestInBytes = SerializeGetConfigDataCommand(msg);
                if (_tcpHelper.Write(OperationCode.GET_CONFIG_DATA, requestInBytes) == -1)
                {
                    _logger.LogError("Error in TCP communication in Get Config Data");
                }
            }
        }
        /// <summary>
        /// Sends the request only; the reply is parsed by DeserializeGetAllDevicesResponse once
        /// TryReadQueue returns it.
        /// </summary>
        public void GetAllDevicesData()
        {
            if (TcpConnect())
            {
                GetAllDevicesDataCommand msg = new GetAllDevicesDataCommand();
                byte[] requestInBytes = SerializeGetAllDevicesData(msg);
                if (_tcpHelper.Write(OperationCode.GET_ALL_DEVICES_DATA, requestInBytes) == -1)
                {
                    _logger.LogError("Error in TCP communication in Get All Devices Data");
                }
            }
        }
        #endregion
        #endregion
    }
}
