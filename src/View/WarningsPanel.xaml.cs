/*
 * User control for warnings that sets its icon image once its XAML is loaded and hides itself from
 * its OK handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace Norridex.ChassisMonitoring.View
{
    /// <summary>
    /// Interaction logic for WarningsPanel.xaml
    /// </summary>
    public partial class WarningsPanel : UserControl
    {
        public WarningsPanel()
        {
            InitializeComponent();
            warningIcon.Source = new BitmapImage(new Uri("/Resources/Images/mb_warning_icon.png", UriKind.RelativeOrAbsolute));
        }

        private void Ok_close(object sender, RoutedEventArgs e)
        {
            // Hidden rather than Collapsed, so the panel still takes up its layout space.
            Visibility = Visibility.Hidden;
        }
    }
}
