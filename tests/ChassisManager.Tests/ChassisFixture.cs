using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Norridex.ChassisMonitoring.Model;
using Norridex.ChassisMonitoring.Service;
using Xunit;

namespace ChassisManager.Tests
{
    /// <summary>
    /// One stand-in chassis server and the one service of the process, joined as MainViewModel
    /// joins them: the service connects, and its communication queue runs on a background task.
    /// </summary>
    public sealed class ChassisFixture
    {
        public Stubs.ChassisServer Server { get; } = new Stubs.ChassisServer(0);

        public ChassisTcpDataService Service { get; }

        public ChassisFixture()
        {
            Server.Start();
            ChassisTcpDataService.CreateChassisTcpDataService("127.0.0.1", Server.Port, ChLogger.GetInstance());
            Service = ChassisTcpDataService.GetInstance();
            Task.Run(Service.CheckCommunicationQueue);
        }

        /// <summary>
        /// ChassisManagerViewModel's read loop: TryReadQueue into a 512-byte buffer until the reply
        /// comes back.
        /// </summary>
        public byte[] NextReply(OperationCode expected)
        {
            byte[] buffer = new byte[512];
            Stopwatch waited = Stopwatch.StartNew();
            while (waited.Elapsed < TimeSpan.FromSeconds(10))
            {
                OperationCode code = Service.TryReadQueue(ref buffer);
                if (code == expected)
                {
                    return buffer;
                }
                Assert.Equal(OperationCode.MAX_MSG_NUM, code);
                Thread.Sleep(20);
            }
            throw new TimeoutException($"No {expected} reply");
        }
    }

    /// <summary>
    /// The service and IniParams are process-wide, so every test that uses them runs in this one
    /// collection, one after another.
    /// </summary>
    [CollectionDefinition("Chassis")]
    public class ChassisCollection : ICollectionFixture<ChassisFixture>
    {
    }
}
