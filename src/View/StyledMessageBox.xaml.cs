/*
 * A WPF window that stands in for MessageBox. Setting Buttons shows the matching subset of the OK,
 * Yes, No and Cancel buttons, and setting MessageBoxIcon shows a colored glyph or hides the icon.
 * Each button's click handler stores its MessageBoxResult in Result and closes the window, so the
 * caller reads Result once the window has closed.
 */
using System.Windows;
using System.Windows.Media;

namespace Norridex.ChassisMonitoring.View
{
    /// <summary>
    /// Message box window built by DlgService.ShowSafe. Each button sets Result and closes the
    /// window.
    /// </summary>
    public partial class StyledMessageBox : Window
    {
        private MessageBoxButton _buttons;
        private MessageBoxImage _icon;

        public StyledMessageBox()
        {
            InitializeComponent();
            // Goes through the setter rather than the field so the XAML buttons are shown or
            // hidden to match the OK default from the start.
            Buttons = MessageBoxButton.OK;
        }

        public MessageBoxResult Result { get; set; }

        public MessageBoxButton Buttons
        {
            get { return _buttons; }
            set
            {
                _buttons = value;
                // For example, OKCancel shows OK and Cancel and hides Yes and No, while
                // YesNoCancel shows Yes, No and Cancel.
                btnOk.Visibility = Show(value == MessageBoxButton.OK || value == MessageBoxButton.OKCancel);
                btnYes.Visibility = Show(value == MessageBoxButton.YesNo || value == MessageBoxButton.YesNoCancel);
                // No always has the same visibility as Yes, because both belong only to YesNo and
                // YesNoCancel.
                btnNo.Visibility = btnYes.Visibility;
                btnCancel.Visibility = Show(value == MessageBoxButton.OKCancel || value == MessageBoxButton.YesNoCancel);
            }
        }

        public MessageBoxImage MessageBoxIcon
        {
            get { return _icon; }
            set
            {
                _icon = value;
                // Hand and Stop share Error's value, Exclamation shares Warning's and Asterisk
                // shares Information's, so those names take the same branches.
                switch (value)
                {
                    case MessageBoxImage.Error:
                        SetIcon("\u26D4", Brushes.Red);
                        break;
                    case MessageBoxImage.Warning:
                        SetIcon("\u26A0", Brushes.Orange);
                        break;
                    case MessageBoxImage.Question:
                        SetIcon("?", Brushes.SteelBlue);
                        break;
                    case MessageBoxImage.Information:
                        SetIcon("\u2139", Brushes.SteelBlue);
                        break;
                    // None and any other value hide the icon; a glyph set earlier stays in
                    // iconText but is no longer shown.
                    default:
                        iconText.Visibility = Visibility.Collapsed;
                        break;
                }
            }
        }

        private void SetIcon(string glyph, Brush color)
        {
            iconText.Text = glyph;
            iconText.Foreground = color;
            iconText.Visibility = Visibility.Visible;
        }

        private static Visibility Show(bool visible)
        {
            return visible ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Overloads Window.Close so the result is stored first; a window closed any other way,
        /// such as from the title bar, keeps Result at its default, None.
        /// </summary>
        private void Close(MessageBoxResult result)
        {
            Result = result;
            Close();
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            Close(MessageBoxResult.OK);
        }

        private void Yes_Click(object sender, RoutedEventArgs e)
        {
            Close(MessageBoxResult.Yes);
        }

        private void No_Click(object sender, RoutedEventArgs e)
        {
            Close(MessageBoxResult.No);
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Close(MessageBoxResult.Cancel);
        }
    }
}
