/*
 * Sets up the service container once, in the static constructor, and exposes the two main view
 * models through it. The order matters: the INI manager is initialized before its host and port
 * are read, and services are registered before the view models. MainViewModel is created
 * immediately, so its constructor receives the logger and dialog service. Construction ends by
 * starting the connection-watching loop and showing the chassis view.
 */
using CommonServiceLocator;
using GalaSoft.MvvmLight.Ioc;
using Norridex.ChassisMonitoring.Service;
using static Norridex.ChassisMonitoring.Service.IniFileManager;

namespace Norridex.ChassisMonitoring.ViewModel
{
    public class ViewModelLocator
    {
        private static readonly ChLogger _logger;
        private static string _destinationIP;
        private static int _destinationPort;
        private static IniFileManager fileManager;
        static ViewModelLocator()
        {
            _logger = ChLogger.GetInstance();
            fileManager = IniFileManager.Instance;
            fileManager.InitIniManager();
            _destinationIP = IniParams.LOCALHOST_IP;
            _destinationPort = IniParams.GUI_PORT;
            SimpleIoc.Default.Register(() => _logger, true); // Singleton
            SimpleIoc.Default.Register<IDlgService, DlgService>();
            // Registers the factory method itself, so resolving the data service runs
            // CreateChassisTcpDataService with the stored address and port.
            SimpleIoc.Default.Register(GetChassisTcpDataService, true);
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

            SimpleIoc.Default.Register<MainViewModel>(createInstanceImmediately: true);
            SimpleIoc.Default.Register<ChassisManagerViewModel>(createInstanceImmediately: true);



            //On GUI startup, begin trying to find chassis connection
            MainVM.StartMonitoringChassisConnection();
            MainVM.ShowChassisControl();
        }

        public static ChassisTcpDataService GetChassisTcpDataService()
        {
            // Runs on every call, passing the address and port captured in the static constructor
            // before fetching the shared instance.
            ChassisTcpDataService.CreateChassisTcpDataService(
                _destinationIP, _destinationPort, _logger);
            return ChassisTcpDataService.GetInstance();
        }

        public static MainViewModel MainVM
        {
            get
            {
                // Each access resolves from the container, which returns the same instance
                // registered above.
                return ServiceLocator.Current.GetInstance<MainViewModel>();
            }

        }
        public static ChassisManagerViewModel ChassisManagerVM
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ChassisManagerViewModel>();
            }
        }


    }

}
