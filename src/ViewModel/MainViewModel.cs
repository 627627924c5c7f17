/*
 * Drives the main window: it picks which view model is shown as ContentView and runs a background
 * loop that keeps chassis monitoring alive, reporting progress through StatusText and IsReady.
 * StartMonitoringChassisConnection launches CheckChassisConnection on a task. Every half second
 * that loop starts the TCP data service's queue reader once, restarts ChassisManagerVM monitoring
 * whenever it is not running, and switches the view to it. The _isClosing flag is the stop signal
 * shared between the loop and StopMonitoringChassisConnection, which sets it, waits for the task
 * and then stops monitoring. Errors in a pass are logged and shown as a disconnected status, and
 * the loop keeps going.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Norridex.ChassisMonitoring.Model;
using Norridex.ChassisMonitoring.Service;
using static Norridex.ChassisMonitoring.Service.IniFileManager;

namespace Norridex.ChassisMonitoring.ViewModel
{
    public class MainViewModel : ViewModelBase
    {
        #region Fields
        private string _destinationIP = IniParams.LOCALHOST_IP;
        private int _destinationPort = IniParams.GUI_PORT;
        private ViewModelBase _contentView;
        private bool _isClosing = false;

        private readonly IDlgService _dlgService;
        private readonly ChLogger _logger;
        /// <summary>
        /// The running loop task, kept so StopMonitoringChassisConnection can wait on it; each
        /// start replaces it.
        /// </summary>
        private Task _chassisConnectionTask;

        private ChassisViewModel _chassisVm;
        /// <summary>
        /// Set once the queue reader task is started and not reset in this class, so a loop
        /// restarted after a stop does not start a second reader.
        /// </summary>
        private bool _startedCommThread;
        #endregion

        #region Constructor
        public MainViewModel(IDlgService dlgService, ChLogger logger)
        {
            _dlgService = dlgService;
            _logger = logger;
            _chassisVm = new ChassisViewModel();
            // Within this class only the loop sets IsReady to true, and only after monitoring has
            // been started.
            IsReady = false;
            ChassisControlCommand = new RelayCommand(ShowChassisControl);
        }

        #endregion

        #region INotify Properties

        /// <summary>
        /// ContentView has no setter; it changes only through ShowChassisControl, which also raises
        /// the change notification.
        /// </summary>
        public ViewModelBase ContentView
        {
            get { return _contentView; }
        }

        public string StatusText { get; set; }

        public bool IsReady { get; set; }
        #endregion

        #region Commands

        public RelayCommand ChassisControlCommand { get; private set; }

        public RelayCommand CommunicationCommand { get; private set; }

        #endregion

        #region Command methods
      

        public void ShowChassisControl()
        {
            // Returns early when the manager view model is already shown, so repeated calls raise
            // no redundant change notification.
            if (_contentView == ViewModelLocator.ChassisManagerVM) return;

            _contentView = ViewModelLocator.ChassisManagerVM;
            RaisePropertyChanged(() => ContentView);
        }

        /// <summary>
        /// If StartChassisMonitoring throws, ShowChassisControl is skipped, ContentView stays as it
        /// was and the exception is only logged.
        /// </summary>
        public void InitializeChassisCommunication()
        {
            try
            {
                ViewModelLocator.ChassisManagerVM.StartChassisMonitoring();
                ShowChassisControl();
            }
            catch (Exception e)
            {
                _logger.LogError(e.ToString());
            }
        }
        #endregion

        #region Helper methods

        public void StartMonitoringChassisConnection()
        {
            try
            {
                _logger.LogInfo("Start Monitoring Chassis connection.");
                // Cleared so that a loop started after an earlier stop runs again instead of
                // exiting at once.
                _isClosing = false;
                // Creating the task and then calling Start runs the loop on the thread pool, so
                // the caller returns without waiting for it.
                _chassisConnectionTask = new Task(CheckChassisConnection);
                _chassisConnectionTask.Start();
            }
            catch (Exception e)
            {
                _logger.LogError($"Failed starting Chassis connection{e}");
            }
        }

        public void StopMonitoringChassisConnection()
        {
            try
            {
                _logger.LogInfo("Stopping to Monitor Chassis connection.");
                // Set, and the loop waited for, before chassis monitoring stops, so that no pass
                // of the loop starts it again.
                _isClosing = true;
                if (_chassisConnectionTask != null && !_chassisConnectionTask.IsCompleted)
                {
                    // Blocks the calling thread until the current pass, including its 500 ms
                    // delay, has finished.
                    _chassisConnectionTask.Wait();
                }
                ViewModelLocator.ChassisManagerVM.StopChassisMonitoring();
            }
            catch (Exception e)
            {
                _logger.LogError($"Error stopping Chassis monitor\n{e}");
            }

        }

        /// <summary>
        /// _isClosing is read only at the top of each pass, so a stop request made during a pass
        /// lets that pass finish before the loop exits.
        /// </summary>
        public void CheckChassisConnection()
        {
            if (!_isClosing)
            {
                _logger.LogInfo("In CheckChassisConnection loop");
            }
            while (!_isClosing)
            {
                try
                {
                    // The delay comes first in each pass, so the loop retries at most about twice
                    // a second, including after a failed pass.
                    Task.Delay(500).Wait();

                    StatusText = "Status: Fetching connection status";
                    RaisePropertyChanged(() => StatusText);

                    //Start TCP Viewer Thread
                    if (!_startedCommThread)
                    {
                        // The locator's GetChassisTcpDataService calls CreateChassisTcpDataService
                        // before returning the instance whose queue reader is started here.
                        var chasTask = new Task(ViewModelLocator.GetChassisTcpDataService()
                            .CheckCommunicationQueue);
                        chasTask.Start();
                        // Set only after Start succeeds, so if obtaining the service throws, the
                        // next pass tries again.
                        _startedCommThread = true;
                    }

                    // Restarting only when IsRunning is false means a healthy pass just refreshes
                    // the status text.
                    if (!ViewModelLocator.ChassisManagerVM.IsRunning)
                    {
                        ViewModelLocator.ChassisManagerVM.StartChassisMonitoring();
                        ShowChassisControl();
                        IsReady = true;
                        RaisePropertyChanged(() => IsReady);
                    }

                    StatusText = "Status: Connected. All System operational.";
                    RaisePropertyChanged(() => StatusText);
                }
                catch (Exception e)
                {
                    // Any failure in a pass lands here, reports the server as unreachable and
                    // clears IsReady; the loop then carries on and retries on the next pass.
                    _logger.LogError($"Error while checking Chassis connection {e}");
                    StatusText = "Status: Unable to open connection to ChassisManagerServer";
                    RaisePropertyChanged(() => StatusText);
                    IsReady = false;
                    RaisePropertyChanged(() => IsReady);
                }
            }
        }
        #endregion
    }
}
