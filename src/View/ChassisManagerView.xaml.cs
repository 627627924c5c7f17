using System.Windows.Controls;

namespace Norridex.ChassisMonitoring.View
{
    /// <summary>
    /// Interaction logic for ChassisManagerView.xaml
    /// </summary>
    public partial class ChassisManagerView : UserControl
    {
        public ChassisManagerView()
        {
            InitializeComponent();
        }
    }
}
