/*
 * Wraps one log4net logger in a process-wide singleton: the static instance is built when the
 * class is first used, and its constructor attaches a file appender to this assembly's log4net
 * repository before any message is written. LogInfo, LogError and LogDebug each pass the message
 * unchanged to that logger at their level.
 */
using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace Norridex.ChassisMonitoring.Service
{
    /// <summary>
    /// One logger for the process. Each line goes to log4net, which writes it to
    /// ChassisManager.log beside the program.
    /// </summary>
    public class ChLogger
    {
        private static readonly ChLogger _instance = new ChLogger();
        private readonly ILog _log;

        private ChLogger()
        {
            // ActivateOptions has to run on the layout and the appender after their properties are
            // set, since log4net applies those settings only then.
            PatternLayout layout = new PatternLayout("%date [%thread] %-5level %message%newline");
            layout.ActivateOptions();
            FileAppender appender = new FileAppender
            {
                File = Path.Combine(AppContext.BaseDirectory, "ChassisManager.log"),
                AppendToFile = true,
                Layout = layout
            };
            appender.ActivateOptions();
            // Configures the repository that GetLogger below draws from, so this logger's lines
            // reach the file appender and keep appending across runs.
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(ChLogger).Assembly), appender);
            _log = LogManager.GetLogger(typeof(ChLogger));
        }

        public static ChLogger GetInstance()
        {
            return _instance;
        }

        public void LogInfo(string message)
        {
            _log.Info(message);
        }

        public void LogError(string message)
        {
            _log.Error(message);
        }

        public void LogDebug(string message)
        {
            _log.Debug(message);
        }
    }
}
