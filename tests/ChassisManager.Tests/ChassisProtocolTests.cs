using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Norridex.ChassisMonitoring.Model;
using Norridex.ChassisMonitoring.Service;
using Stubs;
using Xunit;

namespace ChassisManager.Tests
{
    /// <summary>
    /// Joining the collection is what lets xUnit pass the single ChassisFixture into the
    /// constructor.
    /// </summary>
    [Collection("Chassis")]
    public class ChassisProtocolTests
    {
        private readonly ChassisFixture _chassis;

        public ChassisProtocolTests(ChassisFixture chassis)
        {
            _chassis = chassis;
        }

        private ChassisState State => _chassis.Server.State;

        private ChassisTcpDataService Service => _chassis.Service;

        [Fact]
        public void GetConfigData_LoadsTheElevenAlarmLimits()
        {
            Service.GetConfigData();
            GetConfigDataResponse config = Service.DeserializeGetConfigDataResponse(_chassis.NextReply(OperationCode.GET_CONFIG_DATA));

            Assert.Equal(OperationCode.GET_CONFIG_DATA, config.OpCode);
            // The server sends the five uint limits in this order: three sensor maxima, the device
            // maximum and the fan minimum.
            Assert.Equal(State.UintLimits, new[] { config.Temp1MaxTemp, config.Temp2MaxTemp, config.Temp3MaxTemp, config.TempDevices, config.MinFanSpeed });
            Assert.Equal(State.VoltageLimits, new[] { config.Min5Volt, config.Max5Volt, config.Min12Volt, config.Max12Volt, config.MinVbatVolt, config.MaxVbatVolt });
        }

        [Fact]
        public void GetSystemData_ReadsTemperaturesFansRailsAndSlots()
        {
            // Each changed field gets a value unlike its default (41, 2080, 12.05), so a decoder
            // reading the wrong offset fails. These values are not restored, so later tests must
            // not rely on those defaults.
            State.TempSensor2 = 93;
            State.Fan3Rpm = 640;
            State.Rail12V = 11.2f;
            // Index 20 is slot 21, the last slot, which has no module; this checks that the whole
            // slot array is decoded.
            State.SlotTemperatures[20] = 57;

            Service.GetSystemData();
            GetDataResponse data = Service.DeserializeGetDataResponse(_chassis.NextReply(OperationCode.GET_DATA));

            Assert.Equal(new uint[] { State.TempSensor1, 93, State.TempSensor3, State.TempSensorDevice },
                new[] { data.TempSensor_1, data.TempSensor_2, data.TempSensor_3, data.TempSensorDevice });
            Assert.Equal(new uint[] { State.CpuFanRpm, State.Fan1Rpm, State.Fan2Rpm, 640 },
                new[] { data.CpuFanRpm, data.Fan1Rpm, data.Fan2Rpm, data.Fan3Rpm });
            Assert.Equal(new[] { State.Rail5V, 11.2f, State.RailVBat },
                new[] { data.VoltageRail_5V, data.VoltageRail_12V, data.VoltageRail_VBat });
            Assert.Equal((uint)State.Modules.Count, data.NumberOfActiveSlots);
            // The server writes slot temperatures as one byte each, and the decoder widens them to
            // uint, so the expected values are widened too.
            Assert.Equal(State.SlotTemperatures.Select(t => (uint)t), data.SlotsTemperaturs);
            Assert.Equal(57u, data.SlotsTemperaturs[20]);
        }

        [Fact]
        public void GetAllDevicesData_KeysModulesBySlot()
        {
            Service.GetAllDevicesData();
            GetAllDevicesDataResponse devices = Service.DeserializeGetAllDevicesResponse(_chassis.NextReply(OperationCode.GET_ALL_DEVICES_DATA));

            Assert.Equal((uint)State.Modules.Count, devices.DeviceCount);
            // Sequence equality also checks order: the keys must come back as the server listed
            // the modules, 2, 5, 11.
            Assert.Equal(State.Modules.Select(m => m.Slot), devices.Devices.Keys);
            foreach (Module module in State.Modules)
            {
                DeviceInfo info = devices.Devices[module.Slot];
                Assert.Equal(module.Model, info.DeviceModel);
                Assert.Equal(module.SerialNumber, info.DeviceSerialNumber);
                Assert.Equal(module.FpgaVersion, info.DeviceFpgaVersion);
                Assert.Equal((uint)State.SlotTemperatures[module.Slot - 1], info.DeviceTemperature);
            }
        }

        [Fact]
        public void SetLimits_ChangeTheChassisLimitsAndAreAnswered()
        {
            // Both replies carry the SET_DATA opcode and NextReply matches by opcode only, so each
            // reply is taken before the next request is sent.
            Service.SetAlarmTempSensore3(88);
            OperationResponse uintReply = Service.DeserializeSetDataResponse(_chassis.NextReply(OperationCode.SET_DATA));
            Service.SetVoltage12VMax(12.9f);
            OperationResponse floatReply = Service.DeserializeSetDataResponse(_chassis.NextReply(OperationCode.SET_DATA));

            Assert.Equal(88u, State.UintLimits[(int)SetDataParameters.ALARM_TEMP_S3]);
            // The server stores voltage parameters at index parameter - 5, and 5 is the 5 V
            // minimum, so this difference gives the VoltageLimits index.
            Assert.Equal(12.9f, State.VoltageLimits[SetDataParameters.VOLT_MAX_12V - SetDataParameters.VOLT_MIN_5V]);
            // Comparing tuples checks the opcode and the status in one assert.
            Assert.Equal((OperationCode.SET_DATA, OperationStatus.OK), (uintReply.OpCode, uintReply.Status));
            Assert.Equal((OperationCode.SET_DATA, OperationStatus.OK), (floatReply.OpCode, floatReply.Status));
        }

        [Fact]
        public void SetSlotRouting_StoresTheSlotsSourcesAndDirection()
        {
            // The expected array below reads the enum as numbers: triggers left unset stay 0, CPU
            // arrives as 1 and EXT as 2.
            SetRoutingForSlot routing = new SetRoutingForSlot
            {
                SlotNum = 7,
                Trigger_0 = TriggerSource.CPU,
                Trigger_3 = TriggerSource.EXT,
                Trigger_7 = TriggerSource.CPU,
                SlotDirection = true
            };
            Service.SetSlotRouting(ref routing);
            // The routing reply has the same shape as a SET_DATA reply, an opcode and an int32
            // status, so the SET_DATA decoder reads it.
            OperationResponse reply = Service.DeserializeSetDataResponse(_chassis.NextReply(OperationCode.SET_ROUTING_FOR_SLOT));

            Assert.Equal(OperationStatus.OK, reply.Status);
            Assert.Equal(new[] { 1, 0, 0, 2, 0, 0, 0, 1 }, State.Triggers[7]);
            Assert.True(State.DirectedOut[7]);
        }

        [Fact]
        public void SetSlotRouting_ForAnUnknownSlot_ComesBackWithError()
        {
            // Slot 22 is one past the 21 slots, so the server leaves its state unchanged and
            // answers ERROR.
            SetRoutingForSlot routing = new SetRoutingForSlot { SlotNum = 22, Trigger_0 = TriggerSource.EXT };
            Service.SetSlotRouting(ref routing);
            OperationResponse reply = Service.DeserializeSetDataResponse(_chassis.NextReply(OperationCode.SET_ROUTING_FOR_SLOT));

            Assert.Equal(OperationStatus.ERROR, reply.Status);
        }

        [Fact]
        public void GetDataDecoder_ReturnsNullForAReplyWithAnotherOpcode()
        {
            Service.GetConfigData();
            byte[] configReply = _chassis.NextReply(OperationCode.GET_CONFIG_DATA);

            // The config reply is a complete frame with another opcode; the GET_DATA decoder has
            // to check the opcode and return null instead of reading those bytes as readings.
            Assert.Null(Service.DeserializeGetDataResponse(configReply));
        }

        [Fact]
        public void DeviceListLongerThanTheBuffer_StopsAtItsEnd()
        {
            List<Module> chassisModules = State.Modules;
            // Ten modules in slots 1 to 10 make a 692-byte reply (12 + 10 × 68), longer than
            // NextReply's 512-byte buffer.
            State.Modules = Enumerable.Range(1, 10)
                .Select(slot => new Module { Slot = slot, Model = "M" + slot, SerialNumber = "S" + slot, FpgaVersion = "1.0" })
                .ToList();
            try
            {
                Service.GetAllDevicesData();
                GetAllDevicesDataResponse devices = Service.DeserializeGetAllDevicesResponse(_chassis.NextReply(OperationCode.GET_ALL_DEVICES_DATA));

                // 12 header bytes and 68 per module: 7 modules fit in the 512-byte read buffer.
                Assert.Equal(10u, devices.DeviceCount);
                // The seventh module ends at byte 488 and an eighth would end at 556, past 512, so
                // the decoder stops there even though DeviceCount still reports the server's 10.
                Assert.Equal(Enumerable.Range(1, 7), devices.Devices.Keys);
                Assert.Equal("M7", devices.Devices[7].DeviceModel);
            }
            finally
            {
                // Puts back the original list so later tests again see slots 2, 5 and 11.
                State.Modules = chassisModules;
            }
        }

        [Fact]
        public void Open_FailsForAMalformedAddressAndWhereNothingListens()
        {
            // Binding port 0 and then stopping the listener gives a port with nothing listening on
            // it, so the second Open has its connection refused.
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int freePort = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            TcpHelper helper = new TcpHelper(ChLogger.GetInstance());

            // 256 is out of range for an IPv4 octet; Open must return false here and for the
            // refused port instead of throwing.
            Assert.False(helper.Open("256.0.0.1", freePort));
            Assert.False(helper.Open("127.0.0.1", freePort));
        }

        [Fact]
        public void RequestQueuedWithNoConnection_WaitsWithoutSpinning()
        {
            TcpHelper helper = new TcpHelper(ChLogger.GetInstance());
            // This helper is never opened, so the communication loop has a queued write but no
            // socket to send it on.
            helper.Write(OperationCode.GET_DATA, BitConverter.GetBytes((int)OperationCode.GET_DATA));
            Task.Run(helper.WaitOnCommunicationThread);
            // The 200 ms pause lets the task start before CPU time is measured.
            Thread.Sleep(200);
            TimeSpan cpuBefore = Process.GetCurrentProcess().TotalProcessorTime;
            Thread.Sleep(1000);
            TimeSpan cpuUsed = Process.GetCurrentProcess().TotalProcessorTime - cpuBefore;
            helper.Dispose();

            // A busy loop on one core would use close to the full second of CPU, far above the 500
            // ms limit.
            Assert.True(cpuUsed < TimeSpan.FromMilliseconds(500), $"{cpuUsed.TotalMilliseconds} ms of CPU in 1 s");
        }

        [Fact]
        public void ReplyAfterTheReadTimeout_IsNotTakenForTheNextRequestsReply()
        {
            // Answers each request with a 12-byte frame of the request's opcode; the first answer
            // comes after the helper's read timeout.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int answered = 0;
            Task.Run(async () =>
            {
                while (true)
                {
                    TcpClient client = await listener.AcceptTcpClientAsync();
                    _ = Task.Run(() =>
                    {
                        NetworkStream stream = client.GetStream();
                        byte[] request = new byte[4];
                        while (stream.Read(request, 0, 4) == 4)
                        {
                            // Only the first request, GET_CONFIG_DATA, is held for 600 ms, three
                            // times the helper's 200 ms ReadTimeout.
                            if (Interlocked.Increment(ref answered) == 1)
                            {
                                Thread.Sleep(600);
                            }
                            // Each answer is the request's 4 opcode bytes, the length 12 and four
                            // zero bytes, so a reply's first int32 shows which request it answers.
                            stream.Write(request.Concat(BitConverter.GetBytes(12)).Concat(new byte[4]).ToArray());
                        }
                    });
                }
            });
            TcpHelper helper = new TcpHelper(ChLogger.GetInstance()) { ReadTimeout = 200 };
            Assert.True(helper.Open("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port));
            helper.Write(OperationCode.GET_CONFIG_DATA, BitConverter.GetBytes((int)OperationCode.GET_CONFIG_DATA));
            helper.Write(OperationCode.GET_DATA, BitConverter.GetBytes((int)OperationCode.GET_DATA));
            // Both requests are queued before the loop starts, so GET_CONFIG_DATA is sent first
            // and is the one whose reply comes late.
            Task.Run(helper.WaitOnCommunicationThread);

            DataBuffer reply = null;
            Stopwatch waited = Stopwatch.StartNew();
            // Polls for up to 5 s for the first queued reply, which has to be the GET_DATA one.
            while (!helper.readQueue.TryDequeue(out reply) && waited.Elapsed < TimeSpan.FromSeconds(5))
            {
                Thread.Sleep(20);
            }
            helper.Dispose();
            listener.Stop();

            Assert.Equal(OperationCode.GET_DATA, reply.OpCode);
            // Checking the buffer's own first int32 as well catches an item labeled GET_DATA that
            // holds the late GET_CONFIG_DATA frame.
            Assert.Equal((int)OperationCode.GET_DATA, BitConverter.ToInt32(reply.Buffer, 0));
        }
    }
}
