// Stand-in for the chassis management server, the device host that the Chassis Manager talks to.
// It holds a chassis state of its own (readings, alarm limits, modules and trigger routing) and
// answers each request from that state over the program's wire format; it drives no hardware.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public class Module
    {
        public int Slot { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public string FpgaVersion { get; set; }
    }

    /// <summary>
    /// What the chassis holds. Requests read it or change it; a test may set any part of it.
    /// </summary>
    public class ChassisState
    {
        public const int Slots = 21;
        public const int TriggerLines = 8;

        public uint TempSensor1 = 38, TempSensor2 = 41, TempSensor3 = 36, TempSensorDevice = 45;
        public uint CpuFanRpm = 2400, Fan1Rpm = 2100, Fan2Rpm = 2150, Fan3Rpm = 2080;
        public float Rail5V = 5.02f, Rail12V = 12.05f, RailVBat = 3.01f;

        /// <summary>Slot n's temperature is at index n - 1.</summary>
        public byte[] SlotTemperatures = new byte[Slots];

        /// <summary>SET_DATA parameters 0..4: Temp1, Temp2, Temp3 and device maximum, fan minimum.</summary>
        public uint[] UintLimits = { 70, 70, 70, 85, 1000 };

        /// <summary>SET_DATA parameters 5..10 at index parameter - 5: min/max of 5 V, 12 V, VBat.</summary>
        public float[] VoltageLimits = { 4.75f, 5.25f, 11.4f, 12.6f, 2.8f, 3.4f };

        public List<Module> Modules = new List<Module>
        {
            new Module { Slot = 2, Model = "PXE-5110", SerialNumber = "SN100234", FpgaVersion = "2.1.4" },
            new Module { Slot = 5, Model = "PXE-6200", SerialNumber = "SN100871", FpgaVersion = "1.9.0" },
            new Module { Slot = 11, Model = "PXE-7340", SerialNumber = "SN101502", FpgaVersion = "3.0.2" },
        };

        /// <summary>Slot n's eight trigger sources are at index n; index 0 is unused.</summary>
        public int[][] Triggers = new int[Slots + 1][];

        /// <summary>Slot n's direction (true: out) is at index n; index 0 is unused.</summary>
        public bool[] DirectedOut = new bool[Slots + 1];

        public ChassisState()
        {
            for (int n = 0; n <= Slots; n++)
            {
                Triggers[n] = new int[TriggerLines];
            }
            foreach (Module module in Modules)
            {
                SlotTemperatures[module.Slot - 1] = 40;
            }
        }
    }

    /// <summary>
    /// Serves one connection after another on 127.0.0.1. Every reply is: int32 opcode, int32
    /// length of the whole reply, payload; all numbers little-endian.
    /// </summary>
    public class ChassisServer
    {
        private const int SET_DATA = 1, GET_DATA = 3, GET_ALL_DEVICES_DATA = 5, GET_CONFIG_DATA = 7, SET_ROUTING_FOR_SLOT = 8;
        private const int OK = 0, ERROR = 1;

        private readonly TcpListener _listener;

        public ChassisState State { get; } = new ChassisState();

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public ChassisServer(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 10244;
            ChassisServer server = new ChassisServer(port);
            Console.WriteLine("Stand-in for the chassis management server: no device behind it, answers from its own state.");
            server.Start();
            Console.WriteLine($"Listening on 127.0.0.1:{server.Port}");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (true)
            {
                using (TcpClient client = _listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    BinaryReader reader = new BinaryReader(stream);
                    try
                    {
                        while (true)
                        {
                            byte[] reply = Answer(reader);
                            stream.Write(reply, 0, reply.Length);
                        }
                    }
                    catch (IOException)
                    {
                        Console.WriteLine("Connection closed");
                    }
                }
            }
        }

        private byte[] Answer(BinaryReader request)
        {
            int opcode = request.ReadInt32();
            MemoryStream payload = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(payload);
            string line;
            lock (State)
            {
                switch (opcode)
                {
                    case SET_DATA:
                        line = SetData(request.ReadInt32(), request.ReadBytes(4), writer);
                        break;
                    case SET_ROUTING_FOR_SLOT:
                        line = SetRouting(request, writer);
                        break;
                    case GET_CONFIG_DATA:
                        foreach (uint limit in State.UintLimits)
                        {
                            writer.Write(limit);
                        }
                        foreach (float limit in State.VoltageLimits)
                        {
                            writer.Write(limit);
                        }
                        line = "GET_CONFIG_DATA";
                        break;
                    case GET_DATA:
                        WriteReadings(writer);
                        line = "GET_DATA";
                        break;
                    case GET_ALL_DEVICES_DATA:
                        writer.Write((uint)State.Modules.Count);
                        foreach (Module module in State.Modules)
                        {
                            writer.Write(module.Slot);
                            writer.Write((uint)State.SlotTemperatures[module.Slot - 1]);
                            WriteText(writer, module.Model);
                            WriteText(writer, module.SerialNumber);
                            WriteText(writer, module.FpgaVersion);
                        }
                        line = $"GET_ALL_DEVICES_DATA: {State.Modules.Count} modules";
                        break;
                    default:
                        writer.Write(ERROR);
                        line = $"unknown opcode {opcode}: ERROR";
                        break;
                }
            }
            byte[] reply = new byte[8 + payload.Length];
            BinaryPrimitives.WriteInt32LittleEndian(reply.AsSpan(0), opcode);
            BinaryPrimitives.WriteInt32LittleEndian(reply.AsSpan(4), reply.Length);
            payload.ToArray().CopyTo(reply, 8);
            Console.WriteLine($"{line} ({reply.Length} bytes)");
            return reply;
        }

        private string SetData(int parameter, byte[] value, BinaryWriter writer)
        {
            int status = OK;
            if (parameter >= 0 && parameter < State.UintLimits.Length)
            {
                State.UintLimits[parameter] = BinaryPrimitives.ReadUInt32LittleEndian(value);
            }
            else if (parameter >= State.UintLimits.Length && parameter < State.UintLimits.Length + State.VoltageLimits.Length)
            {
                State.VoltageLimits[parameter - State.UintLimits.Length] = BinaryPrimitives.ReadSingleLittleEndian(value);
            }
            else
            {
                status = ERROR;
            }
            writer.Write(status);
            return $"SET_DATA parameter {parameter}: {(status == OK ? "OK" : "ERROR")}";
        }

        private string SetRouting(BinaryReader request, BinaryWriter writer)
        {
            uint slot = request.ReadUInt32();
            int[] sources = new int[ChassisState.TriggerLines];
            for (int i = 0; i < sources.Length; i++)
            {
                sources[i] = request.ReadInt32();
            }
            bool directedOut = request.ReadBoolean();
            int status = ERROR;
            if (slot >= 1 && slot <= ChassisState.Slots)
            {
                State.Triggers[slot] = sources;
                State.DirectedOut[slot] = directedOut;
                status = OK;
            }
            writer.Write(status);
            return $"SET_ROUTING_FOR_SLOT slot {slot} [{string.Join(",", sources)}] {(directedOut ? "out" : "in")}: {(status == OK ? "OK" : "ERROR")}";
        }

        private void WriteReadings(BinaryWriter writer)
        {
            writer.Write(State.TempSensor1);
            writer.Write(State.TempSensor2);
            writer.Write(State.TempSensor3);
            writer.Write(State.TempSensorDevice);
            writer.Write(State.CpuFanRpm);
            writer.Write(State.Fan1Rpm);
            writer.Write(State.Fan2Rpm);
            writer.Write(State.Fan3Rpm);
            writer.Write(State.Rail5V);
            writer.Write(State.Rail12V);
            writer.Write(State.RailVBat);
            writer.Write((uint)State.Modules.Count);
            writer.Write(State.SlotTemperatures);
        }

        private static void WriteText(BinaryWriter writer, string text)
        {
            byte[] field = new byte[20];
            Encoding.ASCII.GetBytes(text, 0, Math.Min(field.Length, text.Length), field, 0);
            writer.Write(field);
        }
    }
}
