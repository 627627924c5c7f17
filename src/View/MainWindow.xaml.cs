using System;
using System.Windows;
using System.Reflection;
using Norridex.ChassisMonitoring.Service;

namespace Norridex.ChassisMonitoring.View
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private readonly IDlgService _dlgService = new DlgService();

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows message box with current program version
        /// </summary>
        private void About_Click(object sender, EventArgs e)
        {
            var caption = "App Information";
            // This reads the version of the assembly holding this code.
            var ver = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            var lines = new string[]
            {
                "Norridex Electronics Ltd.",
                "Chassis Manager User Interface",
                "Version: "
            };
            var content = string.Join(Environment.NewLine, lines) + ver;
            _dlgService.ShowMsgBox(content, caption, MsgBoxBtn.OK);
        }

        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            // Exit from the menu and closing the window both end the process through AtExit.
            AtExit();
        }

        /// <summary>
        /// Makes the warnings panel visible 
        /// </summary>
        private void DisplayAlerts_Click(object sender, RoutedEventArgs e)
        {
            warnPanel.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Makes the Triggers Routing panel visible
        /// </summary>
        private void _DisplayTriggersRouting(object sender, RoutedEventArgs e)
        {
            TrigPanel.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Window closing handler
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            base.OnClosing(e);
            // AtExit ends the process with exit code 0 whatever e.Cancel holds after the base
            // call, so a cancelled close still exits.
            AtExit();
        }

        /// <summary>
        /// Exiting application
        /// </summary>
        private void AtExit()
        {
            //// Shutdown the application
            Environment.Exit(0);
        }
    }
}
