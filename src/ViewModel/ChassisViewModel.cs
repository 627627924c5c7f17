/*
 * Holds chassis identity and endpoint values as plain auto-properties, so setting them raises no
 * change notification for bound views.
 */
using GalaSoft.MvvmLight;
namespace Norridex.ChassisMonitoring.ViewModel
{
    public class ChassisViewModel : ViewModelBase
    {
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public string FirmwareVersion { get; set; }
        public string Options { get; set; }
        public string Address { get; set; }
        public int Port { get; set; }
    }
}
