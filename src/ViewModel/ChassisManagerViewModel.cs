/*
 * Backs a chassis monitoring window: a background loop polls a shared data service, drains its
 * reply queue and turns each decoded reply into bindable readings, alarm thresholds, per-slot
 * device colors and a list of active warnings. The loop asks for the threshold configuration
 * first, and only after UpdateConfiguration has stored it does it switch to system readings plus a
 * one-time request for the device table. Threshold setters mark per-setting dirty flags, which the
 * three Set*Parameters commands later send and clear. Trigger routing for 21 slots is edited in
 * bindable lists and cached in a matrix, and SaveRoutingState sends only the slots that differ
 * from that cache.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Media;
using Norridex.ChassisMonitoring.Service;
using Norridex.ChassisMonitoring.Model;
using System.ComponentModel.Design;
using Norridex.ChassisMonitoring.View;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Threading;

namespace Norridex.ChassisMonitoring.ViewModel
{
    /// <summary>
    /// View model for the chassis window. Its state is touched from two sides: the polling loop
    /// started by StartChassisMonitoring runs on a thread-pool thread and calls the property
    /// setters directly, while the RelayCommand handlers run on whichever thread executes the
    /// command. For this reason the warning setters route every WarningsList add and remove through
    /// the application dispatcher.
    /// </summary>
    public class ChassisManagerViewModel : ViewModelBase
    {

        #region WARNING CLASS
        /// <summary>
        /// One entry of WarningsList, pairing the out-of-range element with its message. It raises
        /// PropertyChanged itself, so a warning setter can rewrite WarningData on an entry already
        /// in the list and the shown text changes without removing and re-adding the item.
        /// </summary>
        public class Warning : INotifyPropertyChanged
        {
            /// <summary>
            /// Writes the backing fields directly, so creating an entry raises no PropertyChanged;
            /// only later assignments through the properties notify.
            /// </summary>
            public Warning(Elements elem, string warn)
            {
                _element = elem;
                _warningdata = warn;
            }

            private Elements _element;
            public Elements Element
            {
                get { return _element; }
                set
                {
                    if (_element != value)
                    {
                        _element = value;
                        OnPropertyChanged("Element");
                    }
                }
            }

            private string _warningdata;
            public string WarningData
            {
                get { return _warningdata; }
                set
                {
                    // Strings compare by value here, so rewriting the same message text raises
                    // nothing; the warning setters rewrite the text on every poll while the alarm
                    // stays active, and only a new reading produces a notification.
                    if (_warningdata != value)
                    {
                        _warningdata = value;
                        OnPropertyChanged("WarningData");
                    }
                }
            }
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Raises with the explicit name each setter passes; with no subscribers the
            /// null-conditional makes it a no-op.
            /// </summary>
            protected void OnPropertyChanged(string property)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
            }
        }
        #endregion WARNING CLASS

        /// <summary>
        /// Reference-type wrapper so each slot checkbox in SlotChecked binds to a Value that
        /// reports its own changes. The view model subscribes to every instance so that a checkbox
        /// edit refreshes the slot-enable properties.
        /// </summary>
        public class ObservableBool : INotifyPropertyChanged
        {
            private bool _value;
            public bool Value
            {
                get
                {
                    return _value;
                }
                set
                {
                    if (_value != value)
                    {
                        _value = value;
                        OnPropertyChanged("Value");
                    }
                }
            }
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// CallerMemberName fills the name only when no argument is given; the Value setter
            /// passes "Value" explicitly, which is the name EnableCheckBoxChanged matches on.
            /// </summary>
            public void OnPropertyChanged([CallerMemberName] string name = null)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Names the monitored readings. Each member's integer value is the position of its alarm
        /// flag in _warnings, and the member itself tags Warning entries so each warning setter can
        /// find its own entry in WarningsList.
        /// </summary>
        public enum Elements
        {
            TEMP_1_SENSOR,
            TEMP_2_SENSOR,
            TEMP_3_SENSOR,
            DEVICE_TEMP_SENSOR,
            CPU_FAN,
            FAN_1,
            FAN_2,
            FAN_3,
            RAIL_V5,
            RAIL_V12,
            RAIL_VBAT,
            /// <summary>
            /// Count sentinel rather than a reading: its value, 11, equals the number of members
            /// before it and sizes _warnings.
            /// </summary>
            ELEMENT_MAX
        }

        /// <summary>
        /// Names the editable thresholds; each value is a position in _dirtyFlags, set by a
        /// threshold setter and cleared by the command that sends that threshold.
        /// </summary>
        public enum Configurables
        {
            TEMP_1_MAX,
            TEMP_2_MAX,
            TEMP_3_MAX,
            TEMP_DEVICE_MAX,
            V5_MIN,
            V5_MAX,
            V12_MIN,
            V12_MAX,
            VBAT_MIN,
            VBAT_MAX,
            FANS_MIN,
            /// <summary>
            /// Count sentinel, 11, used only to size _dirtyFlags.
            /// </summary>
            CONFIG_MAX
        }

        /// <summary>
        /// Lists every TriggerSource member for the routing pickers; Enum.GetValues rebuilds the
        /// sequence on each read, so new enum members appear without further code.
        /// </summary>
        public IEnumerable<TriggerSource> TriggerSources => Enum.GetValues(typeof(TriggerSource)).Cast<TriggerSource>();

        #region Constants
        /// <summary>
        /// Slot count used for the color list, the checkbox list, the routing matrix rows and the
        /// loops over them. The 21 per-slot trigger lists, their properties and the
        /// EnableSlotNRouting properties are written out one by one and must match it.
        /// </summary>
        private const int NUMBER_OF_SLOTS = 21;
        /// <summary>
        /// Fan speed bounds. The setters accept 0 through 7000 inclusive, while IsValidRpm rejects
        /// 7000 itself, so a reading of exactly 7000 is logged as a trash value rather than shown.
        /// </summary>
        private const uint RPM_MIN = 0;
        private const uint RPM_MAX = 7000;
        /// <summary>
        /// Bounds for rail voltage thresholds; setters accept 0.0 through 15.0 inclusive.
        /// </summary>
        private const float VOLTAGE_MIN = 0.0f;
        private const float VOLTAGE_MAX = 15.0f;
        /// <summary>
        /// Bounds for temperature thresholds, 0 through 120 inclusive. Readings are checked
        /// separately by IsValidTemp, which accepts only values strictly between 1 and 120.
        /// </summary>
        private const uint TEMP_MIN = 0;
        private const uint TEMP_MAX = 120;
        /// <summary>
        /// Trigger entries per slot. The trigger lists, each routing matrix row and the
        /// SetRoutingForSlot message all assume exactly eight.
        /// </summary>
        private const uint TRIGGER_POINTS = 8;
        /// <summary>
        /// Size of the receive buffer handed to TryReadQueue; one buffer is reused for every queued
        /// message.
        /// </summary>
        private const uint MAX_MSG_SIZE = 512;
        /// <summary>
        /// Unit suffixes appended by FormatReading, so reading strings look like 72°C or 5.1V.
        /// </summary>
        private readonly string _celsius = "°C";
        private readonly string _voltage = "V";
        #endregion Constants

        #region Service Members
        /// <summary>
        /// Shows the success and error boxes for the parameter commands and for failed routing
        /// replies.
        /// </summary>
        private readonly IDlgService _dlgService;
        /// <summary>
        /// Receives start, stop, configuration, failure and trash-value messages.
        /// </summary>
        private readonly ChLogger _logger;
        /// <summary>
        /// Task returned by Task.Run for MonitorChassis; StopChassisMonitoring waits on it so the
        /// loop has finished before the token source is disposed.
        /// </summary>
        private Task _monitoringTask;
        private bool _isClosing = false;
        /// <summary>
        /// Guards start and stop against running twice; it becomes true only after the task has
        /// started and false only after the wait has returned.
        /// </summary>
        private bool _isRunning = false;
        /// <summary>
        /// Created anew on each start and disposed and nulled on stop, so a stopped instance can be
        /// started again with a fresh token.
        /// </summary>
        private CancellationTokenSource _cancelToken;
        /// <summary>
        /// Passed by ref to TryReadQueue; each case in CheckReadQueue deserializes it straight
        /// away, before the next read puts another message into it.
        /// </summary>
        private byte[] _incomingMsg = new byte[MAX_MSG_SIZE];
        /// <summary>
        /// One flag per Configurables member. A threshold setter sets its flag when it replaces a
        /// non-zero value, and the matching Set*Parameters command sends only flagged values and
        /// clears each flag after its send.
        /// </summary>
        bool[] _dirtyFlags = new bool[(int)Configurables.CONFIG_MAX];

        #endregion Service Members
        /// <summary>
        /// Builds all per-slot state before any data arrives: 21 gray slot colors, 21 trigger lists
        /// of eight NA entries, 21 routing matrix rows and 21 checked slot checkboxes. The device
        /// table starts empty, so GetDeviceData finds nothing until UpdateAllDevicesData replaces
        /// it. No polling starts here; StartChassisMonitoring must be called separately.
        /// </summary>
        public ChassisManagerViewModel(IDlgService dlgService, ChLogger logger)
        {
            _slotColors = new List<Brush>();
            _devices = new Dictionary<int, DeviceInfo>();

            //set slots color to gray until a connection is established
            for (int i = 0; i < NUMBER_OF_SLOTS; ++i)
            {
                _slotColors.Add(Brushes.Gray);
            }

            _dlgService = dlgService;
            _logger = logger;
            // Each command calls the matching method on this instance; the three parameter
            // commands send only thresholds whose dirty flag is set.
            SetTemperature = new RelayCommand(SetTemperatureParameters);
            SetDCVoltage = new RelayCommand(SetVoltageParameters);
            SetFanSpeed = new RelayCommand(SetFanSpeedParamter);
            // The command parameter is the slot number as text, parsed in GetDeviceData.
            GetSlotData = new RelayCommand<string>((n) => GetDeviceData(n));
            // CloseTriggersPanel expects the panel control itself as its parameter.
            CloseTriggersPanel = new RelayCommand<object>(CloseTriggerPanel);
            SaveRoutingsState = new RelayCommand<object>(SaveRoutingState);
            ResetRouting = new RelayCommand(ResetRoutings);
            // Created once here; the WarningsList setter ignores assignments, so bindings keep
            // this single instance.
            _warningsList = new ObservableCollection<Warning>();
            _slot1Triggers = new ObservableCollection<TriggerSource>();
            // Each list gets exactly eight NA entries, which SaveRoutingState and ResetRoutings
            // index as 0 through 7.
            InitializeSlot(_slot1Triggers);
            _slot2Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot2Triggers);
            _slot3Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot3Triggers);
            _slot4Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot4Triggers);
            _slot5Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot5Triggers);
            _slot6Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot6Triggers);
            _slot7Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot7Triggers);
            _slot8Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot8Triggers);
            _slot9Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot9Triggers);
            _slot10Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot10Triggers);
            _slot11Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot11Triggers);
            _slot12Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot12Triggers);
            _slot13Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot13Triggers);
            _slot14Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot14Triggers);
            _slot15Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot15Triggers);
            _slot16Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot16Triggers);
            _slot17Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot17Triggers);
            _slot18Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot18Triggers);
            _slot19Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot19Triggers);
            _slot20Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot20Triggers);
            _slot21Triggers = new ObservableCollection<TriggerSource>();
            InitializeSlot(_slot21Triggers);
            // Checkbox states for group editing. They start checked, and with group mode off they
            // have no effect on enabling; they only matter once IsInGroupEditMode has cleared them
            // and the user checks some again.
            _slotChecked = new Collection<ObservableBool>();
            for (int i = 0; i < NUMBER_OF_SLOTS; ++i)
            {
                // Each row holds the last routing sent for its slot and starts at
                // default(TriggerSource) values; SaveRoutingState compares the row with the slot's
                // list to decide whether to send.
                _routingMarix[i] = new TriggerSource[TRIGGER_POINTS];
                // The initializer sets Value before the handler is attached, so building the
                // checkboxes raises no slot-enable refresh.
                _slotChecked.Add(new ObservableBool() { Value = true });
                // Every checkbox shares one handler, which refreshes all 21 slot-enable properties
                // whichever box changed.
                _slotChecked[i].PropertyChanged += EnableCheckBoxChanged;
            }
            _incomingMsg = new byte[MAX_MSG_SIZE];
        }

        /// <summary>
        /// Ignores the sender and refreshes every EnableSlotNRouting property, since the handler
        /// cannot tell which slot changed; only changes of Value count.
        /// </summary>
        private void EnableCheckBoxChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                RaisePropertyChanged(() => EnableSlot1Routing);
                RaisePropertyChanged(() => EnableSlot2Routing);
                RaisePropertyChanged(() => EnableSlot3Routing);
                RaisePropertyChanged(() => EnableSlot4Routing);
                RaisePropertyChanged(() => EnableSlot5Routing);
                RaisePropertyChanged(() => EnableSlot6Routing);
                RaisePropertyChanged(() => EnableSlot7Routing);
                RaisePropertyChanged(() => EnableSlot8Routing);
                RaisePropertyChanged(() => EnableSlot9Routing);
                RaisePropertyChanged(() => EnableSlot10Routing);
                RaisePropertyChanged(() => EnableSlot11Routing);
                RaisePropertyChanged(() => EnableSlot12Routing);
                RaisePropertyChanged(() => EnableSlot13Routing);
                RaisePropertyChanged(() => EnableSlot14Routing);
                RaisePropertyChanged(() => EnableSlot15Routing);
                RaisePropertyChanged(() => EnableSlot16Routing);
                RaisePropertyChanged(() => EnableSlot17Routing);
                RaisePropertyChanged(() => EnableSlot18Routing);
                RaisePropertyChanged(() => EnableSlot19Routing);
                RaisePropertyChanged(() => EnableSlot20Routing);
                RaisePropertyChanged(() => EnableSlot21Routing);
            }
        }
        #region Properties
        /// <summary>
        /// Read-only view of _isRunning; no change notification is raised when start or stop flips
        /// it.
        /// </summary>
        public bool IsRunning => _isRunning;
        public ChassisViewModel CurrentChassis { get; set; }

        /// <summary>
        /// One brush per slot, index 0 for slot 1. UpdateSlotsStatus rewrites entries in place, and
        /// because List&lt;Brush&gt; raises no change events it then raises SlotColors so bindings
        /// read the list again.
        /// </summary>
        private List<Brush> _slotColors;
        public List<Brush> SlotColors
        {
            get { return _slotColors; }
            set { _slotColors = value; }
        }

        /// <summary>
        /// Static, so one timer and one stopwatch serve every instance of this view model; the Tick
        /// handler closes over the instance that first created the timer.
        /// </summary>
        private static DispatcherTimer autoHideTimer;
        /// <summary>
        /// Time the module details stay visible after the most recent show.
        /// </summary>
        private const int autoHideDurationMs = 3000;

        /// <summary>
        /// Creates the timer once, on first use. DispatcherTimer binds to the dispatcher of the
        /// creating thread, so its ticks run on the thread that first showed the details.
        /// </summary>
        private void InitializeAutoHideTimer()
        {
            if (autoHideTimer != null)
                return;

            // Ticks every 500 ms and only checks the stopwatch, so the details hide roughly 3000
            // to 3500 ms after the last show; shown at 0 ms, the tick near 3000 ms finds 3000 ≥
            // 3000 and hides them.
            autoHideTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(500) };
            // Timer callback: if ≥ 3000 ms passed, hide the message
            autoHideTimer.Tick += (s, e) =>
            {
                // Restarting the stopwatch on each show extends the window: selecting a second
                // slot at 2000 ms keeps the details up until about 5000 ms or the tick after.
                if (autoHideStopwatch.ElapsedMilliseconds >= autoHideDurationMs)
                {
                    autoHideTimer.Stop();
                    // The timer is stopped just before this, and the next show starts it again.
                    ShowModuleDetails = false;
                }
            };
        }

        /// <summary>
        /// Measures time since the last show; ShowModuleDetails restarts it each time it becomes
        /// true.
        /// </summary>
        static Stopwatch autoHideStopwatch = new Stopwatch();
        private bool showModuleDetails = false;
        /// <summary>
        /// Visibility flag for the module details, acting only on a real change. Becoming true
        /// refreshes ModuleDetails, creates the timer if needed, restarts the stopwatch and starts
        /// the timer. Becoming false only notifies; the timer keeps ticking until a tick finds 3000
        /// ms elapsed and stops it.
        /// </summary>
        public bool ShowModuleDetails
        {
            get { return showModuleDetails; }
            set
            {
                if (value != showModuleDetails)
                {
                    showModuleDetails = value;
                    RaisePropertyChanged(() => ShowModuleDetails);
                    if (value)
                    {
                        // ModuleDetails is computed on read, so it must be raised here for
                        // bindings to pick up the device fields assigned just before.
                        RaisePropertyChanged(() => ModuleDetails);
                        InitializeAutoHideTimer();
                        autoHideStopwatch.Restart();
                        autoHideTimer.Start();
                    }
                    
                }
            }
        }

        private string moduleDisplay = "";
        /// <summary>
        /// Rebuilt from the device fields on every read and tab-separated; slot 4 at 41 degrees
        /// ends in Device Temperature: 41 °C, with a space before the unit unlike FormatReading.
        /// </summary>
        public string ModuleDetails
        {
            get
            {
                moduleDisplay = $"Slot Number: {deviceSlotNum}\t Serial Number: {deviceSN}\t Model: {deviceModel}\t FPGA Version: {deviceFpgaVers}\t Device Temperature: {deviceTemp} {_celsius}";
                return moduleDisplay;
            }
            // Ignores writes, so a two-way binding cannot change the text.
            set { }
        }

        //uint attributes
        private uint temp1MaxTemp = 0;
        private uint temp2MaxTemp = 0;
        private uint temp3MaxTemp = 0;
        private uint tempDevMaxTemp = 0;

        /// <summary>
        /// Voltage thresholds; 0 means not yet loaded, and a reading warns when it lies outside
        /// [min, max].
        /// </summary>
        private float min5Volt = 0;
        private float max5Volt = 0;
        private float min12Volt = 0;
        private float max12Volt = 0;
        private float minVbatVolt = 0;
        private float maxVbatVolt = 0;

        /// <summary>
        /// Single fan speed threshold shared by all four fans.
        /// </summary>
        private uint minFanSpeed = 0;

        /// <summary>
        /// Last accepted fan readings; the fan warning texts read these fields directly.
        /// </summary>
        private uint cpuFanSpeedReading = 0;
        private uint fan1SpeedReading = 0;
        private uint fan2SpeedReading = 0;
        private uint fan3SpeedReading = 0;


        //Set Temperature
        public uint Temp1MaxTemp
        {
            get { return temp1MaxTemp; }
            set
            {
                // Out-of-range values are dropped silently: setting 150 leaves the old value and
                // raises nothing.
                if (value != temp1MaxTemp && value >= TEMP_MIN && value <= TEMP_MAX)
                {
                    // A zero old value is taken as the first load from UpdateConfiguration, which
                    // must not count as a user edit: 0 to 85 sets no flag, while a later 85 to 90
                    // flags TEMP_1_MAX for SetTemperatureParameters. A threshold that really was 0
                    // therefore cannot be flagged by its first edit.
                    if(temp1MaxTemp != 0)
                        SetDirty(Configurables.TEMP_1_MAX, true);
                    temp1MaxTemp = value;
                    RaisePropertyChanged(() => Temp1MaxTemp);
                }
            }
        }

        /// <summary>
        /// Same range guard and first-load rule as Temp1MaxTemp, flagging TEMP_2_MAX.
        /// </summary>
        public uint Temp2MaxTemp
        {
            get { return temp2MaxTemp; }
            set
            {
                if (value != temp2MaxTemp && value >= TEMP_MIN && value <= TEMP_MAX)
                {
                    if(temp2MaxTemp != 0)    
                        SetDirty(Configurables.TEMP_2_MAX, true);
                    temp2MaxTemp = value;
                    RaisePropertyChanged(() => Temp2MaxTemp);
                }
            }
        }

        /// <summary>
        /// Same rule, flagging TEMP_3_MAX.
        /// </summary>
        public uint Temp3MaxTemp
        {
            get { return temp3MaxTemp; }
            set
            {
                if (value != temp3MaxTemp && value >= TEMP_MIN && value <= TEMP_MAX)
                {
                    if (temp3MaxTemp != 0)
                        SetDirty(Configurables.TEMP_3_MAX, true);
                    temp3MaxTemp = value;
                    RaisePropertyChanged(() => Temp3MaxTemp);
                }
            }
        }

        /// <summary>
        /// Same rule, flagging TEMP_DEVICE_MAX; UpdateConfiguration loads it from the TempDevices
        /// field.
        /// </summary>
        public uint TempDevMaxTemp
        {
            get { return tempDevMaxTemp; }
            set
            {
                if (value != tempDevMaxTemp && value >= TEMP_MIN && value <= TEMP_MAX)
                {
                    if (tempDevMaxTemp != 0)
                        SetDirty(Configurables.TEMP_DEVICE_MAX, true);
                    tempDevMaxTemp = value;
                    RaisePropertyChanged(() => TempDevMaxTemp);
                }
            }
        }


        //Set Voltage
        public float Min5Volt
        {
            get { return min5Volt; }
            set
            {
                // Float thresholds use the same zero-means-first-load rule. The range check
                // accepts 0.0 through 15.0, and exact float inequality decides whether the value
                // changed, so 5.0 and 5.00001 count as different.
                if (value != min5Volt && value >= VOLTAGE_MIN && value <= VOLTAGE_MAX)
                {
                    if (min5Volt != 0)
                        SetDirty(Configurables.V5_MIN, true);
                    min5Volt = value;
                    RaisePropertyChanged(() => Min5Volt);
                }
            }
        }
        /// <summary>
        /// Upper 5 V bound; UpdateReadings warns when the rail reads above it.
        /// </summary>
        public float Max5Volt
        {
            get { return max5Volt; }
            set
            {
                if (value != max5Volt && value >= VOLTAGE_MIN && value <= VOLTAGE_MAX)
                {
                    if (max5Volt != 0)
                        SetDirty(Configurables.V5_MAX, true);
                    max5Volt = value;
                    RaisePropertyChanged(() => Max5Volt);
                }
            }
        }
        /// <summary>
        /// Lower 12 V bound, flagging V12_MIN.
        /// </summary>
        public float Min12Volt
        {
            get { return min12Volt; }
            set
            {
                if (value != min12Volt && value >= VOLTAGE_MIN && value <= VOLTAGE_MAX)
                {
                    if (min12Volt != 0)
                        SetDirty(Configurables.V12_MIN, true);
                    min12Volt = value;
                    RaisePropertyChanged(() => Min12Volt);
                }
            }
        }
        /// <summary>
        /// Upper 12 V bound, flagging V12_MAX.
        /// </summary>
        public float Max12Volt
        {
            get { return max12Volt; }
            set
            {
                if (value != max12Volt && value >= VOLTAGE_MIN && value <= VOLTAGE_MAX)
                {
                    if (max12Volt != 0)
                        SetDirty(Configurables.V12_MAX, true);
                    max12Volt = value;
                    RaisePropertyChanged(() => Max12Volt);
                }
            }
        }
        /// <summary>
        /// Lower VBat bound, flagging VBAT_MIN.
        /// </summary>
        public float MinVbatVolt
        {
            get { return minVbatVolt; }
            set
            {
                if (value != minVbatVolt && value >= VOLTAGE_MIN && value <= VOLTAGE_MAX)
                {
                    if (minVbatVolt != 0)
                        SetDirty(Configurables.VBAT_MIN, true);
                    minVbatVolt = value;
                    RaisePropertyChanged(() => MinVbatVolt);
                }
            }
        }
        /// <summary>
        /// Upper VBat bound, flagging VBAT_MAX.
        /// </summary>
        public float MaxVbatVolt
        {
            get { return maxVbatVolt; }
            set
            {
                if (value != maxVbatVolt && value >= VOLTAGE_MIN && value <= VOLTAGE_MAX)
                {
                    if (maxVbatVolt != 0)
                        SetDirty(Configurables.VBAT_MAX, true);
                    maxVbatVolt = value;
                    RaisePropertyChanged(() => MaxVbatVolt);
                }
            }
        }


        /// <summary>
        /// One minimum for all fans; each fan warns when its reading is strictly below it, so with
        /// a minimum of 1500 a fan at 1500 RPM is fine and one at 1499 warns.
        /// </summary>
        public uint MinFanSpeed
        {
            get { return minFanSpeed; }
            set
            {
                if (value != minFanSpeed && value >= RPM_MIN && value <= RPM_MAX)
                {
                    if (minFanSpeed != 0)
                        SetDirty(Configurables.FANS_MIN, true);
                    minFanSpeed = value;
                    RaisePropertyChanged(() => MinFanSpeed);
                }
            }
        }

        //Sensors readings
        private string temp1Reading = "";
        private string temp2Reading = "";
        private string temp3Reading = "";
        private string devTempReading = "";
        private string vRail5VoltReading = "";
        private string vRail12VoltReading = "";
        private string vRailVbatReading = "";
        /// <summary>
        /// Reading strings notify only when the text changes, so a repeated 72°C raises nothing;
        /// they have no range check because UpdateReadings validates the raw value before
        /// formatting.
        /// </summary>
        public string Temp1Reading
        {
            get { return temp1Reading; }
            set
            {
                if (value != temp1Reading)
                {
                    temp1Reading = value;
                    RaisePropertyChanged(() => Temp1Reading);
                }
            }
        }
        public string Temp2Reading
        {
            get { return temp2Reading; }
            set
            {
                if (value != temp2Reading)
                {
                    temp2Reading = value;
                    RaisePropertyChanged(() => Temp2Reading);
                }
            }
        }
        public string Temp3Reading
        {
            get
            {
                return temp3Reading;
            }
            set
            {
                if (value != temp3Reading)
                {
                    temp3Reading = value;
                    RaisePropertyChanged(() => Temp3Reading);
                }
            }
        }
        public string TempDevReading
        {
            get { return devTempReading; }
            set
            {
                if (value != devTempReading)
                {
                    devTempReading = value;
                    RaisePropertyChanged(() => TempDevReading);
                }
            }
        }
        /// <summary>
        /// Holds the formatted 5 V reading that Warning5Volt embeds; UpdateReadings sets it before
        /// the warning so the message carries the current value.
        /// </summary>
        public string VRail5VoltReading
        {
            get { return vRail5VoltReading; }
            set
            {
                if (value != vRail5VoltReading)
                {
                    vRail5VoltReading = value;
                    RaisePropertyChanged(() => VRail5VoltReading);
                }
            }
        }
        public string VRail12VoltReading
        {
            get { return vRail12VoltReading; }
            set
            {
                if (value != vRail12VoltReading)
                {
                    vRail12VoltReading = value;
                    RaisePropertyChanged(() => VRail12VoltReading);
                }
            }
        }
        public string VRailVbatReading
        {
            get { return vRailVbatReading; }
            set
            {
                if (value != vRailVbatReading)
                {
                    vRailVbatReading = value;
                    RaisePropertyChanged(() => VRailVbatReading);
                }
            }
        }

        /// <summary>
        /// For values that passed IsValidRpm this range check always holds, so the change test is
        /// what filters here.
        /// </summary>
        public uint CpuFanSpeedReading
        {
            get { return cpuFanSpeedReading; }
            set
            {
                if (value != cpuFanSpeedReading && value >= RPM_MIN && value <= RPM_MAX)
                {
                    cpuFanSpeedReading = value;
                    RaisePropertyChanged(() => CpuFanSpeedReading);
                }
            }
        }
        public uint Fan1SpeedReading
        {
            get { return fan1SpeedReading; }
            set
            {
                if (value != fan1SpeedReading && value >= RPM_MIN && value <= RPM_MAX)
                {
                    fan1SpeedReading = value;
                    RaisePropertyChanged(() => Fan1SpeedReading);
                }
            }
        }
        public uint Fan2SpeedReading 
        {
            get { return fan2SpeedReading; }
            set
            {
                if (value != fan2SpeedReading && value >= RPM_MIN && value <= RPM_MAX)
                {
                    fan2SpeedReading = value;
                    RaisePropertyChanged(() => Fan2SpeedReading);
                }
            }
        }
        public uint Fan3SpeedReading
        {
            get { return fan3SpeedReading; }
            set
            {
                if (value != fan3SpeedReading && value >= RPM_MIN && value <= RPM_MAX)
                {
                    fan3SpeedReading = value;
                    RaisePropertyChanged(() => Fan3SpeedReading);
                }
            }
        }


        /// <summary>
        /// Backing store for the eleven Warning* flags, indexed by Elements; the getters read it
        /// directly.
        /// </summary>
        bool[] _warnings = new bool[(int)Elements.ELEMENT_MAX];
        private ObservableCollection<Warning> _warningsList;
        /// <summary>
        /// Entries are added and removed through the application dispatcher, since the polling loop
        /// changes them from a pool thread and a bound ObservableCollection must be changed on its
        /// UI thread.
        /// </summary>
        public ObservableCollection<Warning> WarningsList
        {
            get { return _warningsList; }
            set{}
        }
        /// <summary>
        /// Sets the alarm flag and keeps WarningsList in step. Unlike the other setters, the list
        /// step runs on every assignment, even when the flag is unchanged, so each poll rewrites
        /// the message with the newest reading.
        /// </summary>
        public bool WarningTemp1
        {
            get { return _warnings[(int)Elements.TEMP_1_SENSOR]; }
            set 
            {
                if (value != _warnings[(int)Elements.TEMP_1_SENSOR]) 
                {
                    _warnings[(int)Elements.TEMP_1_SENSOR] = value;
                    RaisePropertyChanged(() => WarningTemp1); 
                }
                if (value)
                {
                    // At most one entry per element exists, because an entry is added only when
                    // this lookup finds none.
                    var warn = _warningsList.Where(warning => warning.Element == Elements.TEMP_1_SENSOR).FirstOrDefault();
                    if(warn != null)
                    {
                        // An existing entry is updated in place without the dispatcher; the
                        // Warning object's own PropertyChanged reports the new text.
                        warn.WarningData = $"Temperature sensor 1 shows high reading of {temp1Reading}";
                    }
                    else
                    {
                        // Invoke blocks the polling thread until the UI thread has added the
                        // entry, so the lookup on the next poll finds it and no duplicate is
                        // added.
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Add(new Warning(Elements.TEMP_1_SENSOR, $"Temperature sensor 1 shows high reading of {temp1Reading}"));
                        }
                        );
                    }
                }
                else
                {
                    // Clearing the flag removes the entry if one exists; when none exists nothing
                    // is dispatched.
                    var warn = _warningsList.Where(warning => warning.Element == Elements.TEMP_1_SENSOR).FirstOrDefault();
                    if(warn != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Remove(warn);
                        }
                        );
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as WarningTemp1 for sensor 2, embedding temp2Reading.
        /// </summary>
        public bool WarningTemp2
        {
            get { return _warnings[(int)Elements.TEMP_2_SENSOR]; }
            set
            {
                if (value != _warnings[(int)Elements.TEMP_2_SENSOR])
                {
                    _warnings[(int)Elements.TEMP_2_SENSOR] = value;
                    RaisePropertyChanged(() => WarningTemp2);
                }
                if (value)
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.TEMP_2_SENSOR).FirstOrDefault();
                    if(warn != null)
                    {
                        warn.WarningData = $"Temperature sensor 2 shows high reading of {temp2Reading}";
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Add(new Warning(Elements.TEMP_2_SENSOR, $"Temperature sensor 2 shows high reading of {temp2Reading}"));
                        }
                        );
                    }
                }
                else
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.TEMP_2_SENSOR).FirstOrDefault();
                    if(warn != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Remove(warn);
                        }
                        );
                    }
                }

            }
        }

        /// <summary>
        /// Same flow for sensor 3, embedding temp3Reading.
        /// </summary>
        public bool WarningTemp3
        {
            get { return _warnings[(int)Elements.TEMP_3_SENSOR]; }
            set
            {
                if (value != _warnings[(int)Elements.TEMP_3_SENSOR])
                {
                    _warnings[(int)Elements.TEMP_3_SENSOR] = value;
                    RaisePropertyChanged(() => WarningTemp3);
                }
                if (value)
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.TEMP_3_SENSOR).FirstOrDefault();
                    if(warn != null)
                    {
                        warn.WarningData = $"Temperature sensor 3 shows high reading of {temp3Reading}";
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Add(new Warning(Elements.TEMP_3_SENSOR, $"Temperature sensor 3 shows high reading of {temp3Reading}"));
                        }
                        );
                    }
                }
                else
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.TEMP_3_SENSOR).FirstOrDefault();
                    if(warn != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Remove(warn);
                        }
                        );
                    }
                }

            }
        }

        /// <summary>
        /// Same flow for the device sensor; its text reads the TempDevReading property, which
        /// returns the devTempReading field.
        /// </summary>
        public bool WarningDevTemp
        {
            get { return _warnings[(int)Elements.DEVICE_TEMP_SENSOR]; }
            set
            {
                if (value != _warnings[(int)Elements.DEVICE_TEMP_SENSOR])
                {
                    _warnings[(int)Elements.DEVICE_TEMP_SENSOR] = value;
                    RaisePropertyChanged(() => WarningDevTemp);
                }
                if (value)
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.DEVICE_TEMP_SENSOR).FirstOrDefault();
                    if(warn != null)
                    {
                        warn.WarningData = $"Temperature sensor in device shows high reading of {TempDevReading}";
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Add(new Warning(Elements.DEVICE_TEMP_SENSOR, $"Temperature sensor in device shows high reading of {TempDevReading}"));
                        }
                        );
                    }
                }
                else
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.DEVICE_TEMP_SENSOR).FirstOrDefault();
                    if(warn != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Remove(warn);
                        }
                        );
                    }
                }

            }
        }
        /// <summary>
        /// Voltage warnings cover both directions, so the text says reading without high or low;
        /// 4.6 under a 4.75 minimum gives 5V rail shows reading of 4.6V.
        /// </summary>
        public bool Warning5Volt
        {
            get { return _warnings[(int)Elements.RAIL_V5]; }
            set
            {
                if (value != _warnings[(int)Elements.RAIL_V5])
                {
                    _warnings[(int)Elements.RAIL_V5] = value;
                    RaisePropertyChanged(() => Warning5Volt);
                }
                if (value)
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.RAIL_V5).FirstOrDefault();
                    if(warn != null)
                    {
                        warn.WarningData = $"5V rail shows reading of {vRail5VoltReading}";
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Add(new Warning(Elements.RAIL_V5, $"5V rail shows reading of {vRail5VoltReading}"));
                        }
                        ); 
                    }
                }
                else
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.RAIL_V5).FirstOrDefault();
                    if(warn != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Remove(warn);
                        }
                        );
                    }
                }

            }
        }
        /// <summary>
        /// Same flow for the 12 V rail.
        /// </summary>
        public bool Warning12Volt
        {
            get { return _warnings[(int)Elements.RAIL_V12]; }
            set
            {
                if (value != _warnings[(int)Elements.RAIL_V12])
                {
                    _warnings[(int)Elements.RAIL_V12] = value;
                    RaisePropertyChanged(() => Warning12Volt);
                }
                if (value)
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.RAIL_V12).FirstOrDefault();
                    if(warn != null)
                    {
                        warn.WarningData = $"12V rail shows reading of {vRail12VoltReading}";
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Add(new Warning(Elements.RAIL_V12, $"12V rail shows reading of {vRail12VoltReading}"));
                        }
                        ); 
                    }
                }
                else
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.RAIL_V12).FirstOrDefault();
                    if(warn != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Remove(warn);
                        }
                        );
                    }
                }

            }
        }

        /// <summary>
        /// Same flow for the VBat rail.
        /// </summary>
        public bool WarningVBat
        {
            get { return _warnings[(int)Elements.RAIL_VBAT]; }
            set
            {
                if (value != _warnings[(int)Elements.RAIL_VBAT])
                {
                    _warnings[(int)Elements.RAIL_VBAT] = value;
                    RaisePropertyChanged(() => WarningVBat);
                }
                if (value)
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.RAIL_VBAT).FirstOrDefault();
                    if(warn != null)
                    {
                        warn.WarningData = $"VBat rail shows reading of {vRailVbatReading}";
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Add(new Warning(Elements.RAIL_VBAT, $"VBat rail shows reading of {vRailVbatReading}"));
                        }
                        );
                    }
                }
                else
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.RAIL_VBAT).FirstOrDefault();
                    if(warn != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Remove(warn);
                        }
                        );
                    }
                }

            }
        }

        /// <summary>
        /// Fan warnings embed the raw uint with an RPM suffix instead of a formatted string; 1200
        /// gives CPU Fan shows low reading of 1200 RPM.
        /// </summary>
        public bool WarningCpuFan
        {
            get { return _warnings[(int)Elements.CPU_FAN]; }
            set
            {
                if (value != _warnings[(int)Elements.CPU_FAN])
                {
                    _warnings[(int)Elements.CPU_FAN] = value;
                    RaisePropertyChanged(() => WarningCpuFan);
                }
                if(value)
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.CPU_FAN).FirstOrDefault();
                    if(warn != null)
                    {
                        warn.WarningData = $"CPU Fan shows low reading of {cpuFanSpeedReading.ToString()} RPM";
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Add(new Warning(Elements.CPU_FAN, $"CPU Fan shows low reading of {cpuFanSpeedReading.ToString()} RPM"));
                        }
                        );
                    }
                }
                else
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.CPU_FAN).FirstOrDefault();
                    if(warn != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Remove(warn);
                        }
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Same flow for chassis fan 1.
        /// </summary>
        public bool WarningFan1
        {
            get { return _warnings[(int)Elements.FAN_1]; }
            set
            {
                if (value != _warnings[(int)Elements.FAN_1])
                {
                    _warnings[(int)Elements.FAN_1] = value;
                    RaisePropertyChanged(() => WarningFan1);
                }
                if(value)
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.FAN_1).FirstOrDefault();
                    if(warn != null)
                    {
                        warn.WarningData = $"Chassis Fan 1 shows low reading of {fan1SpeedReading.ToString()} RPM";
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Add(new Warning(Elements.FAN_1, $"Chassis Fan 1 shows low reading of {fan1SpeedReading.ToString()} RPM"));
                        }
                        );
                    }
                }
                else
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.FAN_1).FirstOrDefault();
                    if(warn != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Remove(warn);
                        }
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Same flow for chassis fan 2.
        /// </summary>
        public bool WarningFan2
        {
            get { return _warnings[(int)Elements.FAN_2]; }
            set
            {
                if (value != _warnings[(int)Elements.FAN_2])
                {
                    _warnings[(int)Elements.FAN_2] = value;
                    RaisePropertyChanged(() => WarningFan2);
                }
                if(value)
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.FAN_2).FirstOrDefault();
                    if(warn != null)
                    {
                        warn.WarningData = $"Chassis Fan 2 shows low reading of {fan2SpeedReading.ToString()} RPM";
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Add(new Warning(Elements.FAN_2, $"Chassis Fan 2 shows low reading of {fan2SpeedReading.ToString()} RPM"));
                        }
                        );
                    }
                }
                else
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.FAN_2).FirstOrDefault();
                    if(warn != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Remove(warn);
                        }
                        );
                    }
                }
            }
        }

        /// <summary>
        /// Same flow for chassis fan 3.
        /// </summary>
        public bool WarningFan3
        {
            get { return _warnings[(int)Elements.FAN_3]; }
            set
            {
                if (value != _warnings[(int)Elements.FAN_3])
                {
                    _warnings[(int)Elements.FAN_3] = value;
                    RaisePropertyChanged(() => WarningFan3);
                }
                if (value)
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.FAN_3).FirstOrDefault();
                    if(warn != null)
                    {
                        warn.WarningData = $"Chassis Fan 3 shows low reading of {fan3SpeedReading.ToString()} RPM";
                    }
                    else
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Add(new Warning(Elements.FAN_3, $"Chassis Fan 3 shows low reading of {fan3SpeedReading.ToString()} RPM"));
                        }
                        ); 
                    }
                }
                else
                {
                    var warn = _warningsList.Where(warning => warning.Element == Elements.FAN_3).FirstOrDefault();
                    if(warn != null)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            _warningsList.Remove(warn);
                        }
                        );
                    }
                }
            }
        }

        uint deviceSlotNum = 0;
        /// <summary>
        /// The device detail properties are copied from a DeviceInfo by GetDeviceData; their
        /// setters notify on every assignment, with no change test.
        /// </summary>
        public uint DeviceSlotNum
        {
            get
            {
                return deviceSlotNum;
            }
            set
            {
                deviceSlotNum = value;
                RaisePropertyChanged(() => DeviceSlotNum);
            }
        }

        /// <summary>
        /// A snapshot taken when the slot was selected; later slot temperature updates change the
        /// DeviceInfo but not this copy until the slot is selected again.
        /// </summary>
        uint deviceTemp = 0;
        public uint DeviceTemp
        {
            get
            {
                return deviceTemp;
            }
            set
            {
                deviceTemp = value;
                RaisePropertyChanged(() => DeviceTemp);
            }
        }

        string deviceModel = "";
        public string DeviceModel
        {
            get
            {
                return deviceModel;
            }
            set
            {
                deviceModel = value;
                RaisePropertyChanged(() => DeviceModel);
            }
        }

        string deviceSN = "";
        public string DeviceSN
        {
            get
            {
                return deviceSN;
            }
            set
            {
                deviceSN = value;
                RaisePropertyChanged(() => DeviceSN);
            }
        }

        string deviceFpgaVers = "";
        public string DeviceFpgaVers
        {
            get
            {
                return deviceFpgaVers;
            }
            set
            {
                deviceFpgaVers = value;
                RaisePropertyChanged(() => DeviceFpgaVers);
            }
        }

        bool _isInEditMode = false;
        /// <summary>
        /// Also raises IsInGroupEditMode because that getter combines both flags; turning edit mode
        /// off hides group mode without clearing its stored flag.
        /// </summary>
        public bool IsInEditMode
        {
            get
            {
                return _isInEditMode;
            }
            set
            {
                _isInEditMode = value;
                RaisePropertyChanged(() => IsInEditMode);
                RaisePropertyChanged(() => IsInGroupEditMode);
            }
        }
        bool _isInGroupEditMode = false;
        public bool IsInGroupEditMode
        {
            get
            {
                // Group editing reports true only inside edit mode.
                return _isInGroupEditMode && _isInEditMode ;
            }
            set
            {
                _isInGroupEditMode = value;
                // Entering group mode unchecks all 21 slots so none is enabled until chosen. Each
                // box that really changes triggers EnableCheckBoxChanged, which raises all 21
                // enable properties, so this loop can raise up to 441 notifications before the
                // ones below.
                if(value)
                {
                    for(int i = 0; i < NUMBER_OF_SLOTS; ++i)
                    {
                        SlotChecked[i].Value = false;
                    }
                    // The collection reference is unchanged; the raise makes bindings re-read it.
                    RaisePropertyChanged(() => SlotChecked);
                }
                RaisePropertyChanged(() => IsInGroupEditMode);
                // Leaving group mode leaves the checkboxes cleared, but every slot becomes enabled
                // again because the enable getters short-circuit on the group flag.
                RaisePropertyChanged(() => EnableSlot1Routing);
                RaisePropertyChanged(() => EnableSlot2Routing);
                RaisePropertyChanged(() => EnableSlot3Routing);
                RaisePropertyChanged(() => EnableSlot4Routing);
                RaisePropertyChanged(() => EnableSlot5Routing);
                RaisePropertyChanged(() => EnableSlot6Routing);
                RaisePropertyChanged(() => EnableSlot7Routing);
                RaisePropertyChanged(() => EnableSlot8Routing);
                RaisePropertyChanged(() => EnableSlot9Routing);
                RaisePropertyChanged(() => EnableSlot10Routing);
                RaisePropertyChanged(() => EnableSlot11Routing);
                RaisePropertyChanged(() => EnableSlot12Routing);
                RaisePropertyChanged(() => EnableSlot13Routing);
                RaisePropertyChanged(() => EnableSlot14Routing);
                RaisePropertyChanged(() => EnableSlot15Routing);
                RaisePropertyChanged(() => EnableSlot16Routing);
                RaisePropertyChanged(() => EnableSlot17Routing);
                RaisePropertyChanged(() => EnableSlot18Routing);
                RaisePropertyChanged(() => EnableSlot19Routing);
                RaisePropertyChanged(() => EnableSlot20Routing);
                RaisePropertyChanged(() => EnableSlot21Routing);
            }
        }

        /// <summary>
        /// One trigger list per slot, slot number in the name; SaveRoutingState and ResetRoutings
        /// reach them through the SlotNTriggers properties.
        /// </summary>
        private ObservableCollection<TriggerSource> _slot1Triggers;
        private ObservableCollection<TriggerSource> _slot2Triggers;
        private ObservableCollection<TriggerSource> _slot3Triggers;
        private ObservableCollection<TriggerSource> _slot4Triggers;
        private ObservableCollection<TriggerSource> _slot5Triggers;
        private ObservableCollection<TriggerSource> _slot6Triggers;
        private ObservableCollection<TriggerSource> _slot7Triggers;
        private ObservableCollection<TriggerSource> _slot8Triggers;
        private ObservableCollection<TriggerSource> _slot9Triggers;
        private ObservableCollection<TriggerSource> _slot10Triggers;
        private ObservableCollection<TriggerSource> _slot11Triggers;
        private ObservableCollection<TriggerSource> _slot12Triggers;
        private ObservableCollection<TriggerSource> _slot13Triggers;
        private ObservableCollection<TriggerSource> _slot14Triggers;
        private ObservableCollection<TriggerSource> _slot15Triggers;
        private ObservableCollection<TriggerSource> _slot16Triggers;
        private ObservableCollection<TriggerSource> _slot17Triggers;
        private ObservableCollection<TriggerSource> _slot18Triggers;
        private ObservableCollection<TriggerSource> _slot19Triggers;
        private ObservableCollection<TriggerSource> _slot20Triggers;
        private ObservableCollection<TriggerSource> _slot21Triggers;

        private Collection<ObservableBool> _slotChecked;
        /// <summary>
        /// Get-only; index i is slot i + 1, matching the fixed indices in the EnableSlotNRouting
        /// getters.
        /// </summary>
        public Collection<ObservableBool> SlotChecked
        {
            get
            {
                return _slotChecked;
            }
        }
        /// <summary>
        /// Get-only exposure of a slot's trigger list. Elements may be replaced, but the count must
        /// stay eight for the CopyTo in SaveRoutingState.
        /// </summary>
        public ObservableCollection<TriggerSource> Slot1Triggers
        {
            get
            {
                return _slot1Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot2Triggers
        {
            get
            {
                return _slot2Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot3Triggers
        {
            get
            {
                return _slot3Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot4Triggers
        {
            get
            {
                return _slot4Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot5Triggers
        {
            get
            {
                return _slot5Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot6Triggers
        {
            get
            {
                return _slot6Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot7Triggers
        {
            get
            {
                return _slot7Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot8Triggers
        {
            get
            {
                return _slot8Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot9Triggers
        {
            get
            {
                return _slot9Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot10Triggers
        {
            get
            {
                return _slot10Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot11Triggers
        {
            get
            {
                return _slot11Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot12Triggers
        {
            get
            {
                return _slot12Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot13Triggers
        {
            get
            {
                return _slot13Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot14Triggers
        {
            get
            {
                return _slot14Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot15Triggers
        {
            get
            {
                return _slot15Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot16Triggers
        {
            get
            {
                return _slot16Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot17Triggers
        {
            get
            {
                return _slot17Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot18Triggers
        {
            get
            {
                return _slot18Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot19Triggers
        {
            get
            {
                return _slot19Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot20Triggers
        {
            get
            {
                return _slot20Triggers;
            }
        }
        public ObservableCollection<TriggerSource> Slot21Triggers
        {
            get
            {
                return _slot21Triggers;
            }
        }

        /// <summary>
        /// Marks which slot drives its triggers outward, indexed by slot number, so element n is
        /// slot n; that is why it has 22 entries, and element 0 matches no slot. Element writes
        /// raise no notification; SaveRoutingState reads them when it runs.
        /// </summary>
        bool[] _directedOut = new bool[NUMBER_OF_SLOTS + 1];
        public bool[] DirectedOut
        {
            get
            {
                return _directedOut;
            }
        }

        /// <summary>
        /// First index holding true, or -1 when none does, so only one slot counts as directed out;
        /// with elements 3 and 7 true it returns 3 and slot 7 is treated as not directed out.
        /// </summary>
        public int OutDirected
        {
            get
            {
                return Array.IndexOf(_directedOut, true);
            }
        }

        /// <summary>
        /// Direction last sent for each slot, index 0 for slot 1; compared with OutDirected to
        /// detect a change of direction.
        /// </summary>
        bool[] _isDirectedOut = new bool[NUMBER_OF_SLOTS];

        /// <summary>
        /// Enables a slot's routing controls: always outside group mode, and inside it only when
        /// the slot's box is checked. It reads the raw group field, not IsInGroupEditMode, so it
        /// ignores IsInEditMode.
        /// </summary>
        public bool EnableSlot1Routing
        {
            get
            {
                // The expression reduces to not-group or checked; group mode on with slot 1
                // unchecked gives false.
                return !_isInGroupEditMode || (_slotChecked[0].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot2Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[1].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot3Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[2].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot4Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[3].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot5Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[4].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot6Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[5].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot7Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[6].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot8Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[7].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot9Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[8].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot10Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[9].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot11Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[10].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot12Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[11].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot13Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[12].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot14Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[13].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot15Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[14].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot16Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[15].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot17Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[16].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot18Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[17].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot19Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[18].Value && _isInGroupEditMode);
            }
        }
        public bool EnableSlot20Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[19].Value && _isInGroupEditMode);
            }
        }
        /// <summary>
        /// Last slot, checkbox index 20.
        /// </summary>
        public bool EnableSlot21Routing
        {
            get
            {
                return !_isInGroupEditMode || (_slotChecked[20].Value && _isInGroupEditMode);
            }
        }
        #endregion Properties

        #region Commands
        /// <summary>
        /// Created once in the constructor; the private setters keep bindings from replacing them.
        /// </summary>
        public RelayCommand SetTemperature { get; private set; }
        public RelayCommand SetDCVoltage { get; private set; }
        public RelayCommand SetFanSpeed { get; private set; }
        public RelayCommand<string> GetSlotData { get; private set; }
        public RelayCommand<object> CloseTriggersPanel { get; private set; }
        public RelayCommand<object> SaveRoutingsState { get; private set; }
        public RelayCommand ResetRouting { get; private set; }

        #endregion Commands

        #region Public Methods
        /// <summary>
        /// Writes one dirty flag at the member's integer index.
        /// </summary>
        private void SetDirty(Configurables element, bool value)
        {
            if(_dirtyFlags != null)
                _dirtyFlags[(int)element] = value;
        }
        /// <summary>
        /// Starts the polling loop once. A second call while running returns at once, and an
        /// exception while starting is logged, leaving _isRunning false so a later call can try
        /// again.
        /// </summary>
        public void StartChassisMonitoring()
        {
            if (_isRunning)
            {

                return;
            }

            try
            {
                _logger.LogInfo("Starting Chassis Monitoring..");
                _isClosing = false;
                // A new source per start, since a cancelled CancellationTokenSource cannot be
                // reset.
                _cancelToken = new CancellationTokenSource();
                CancellationToken token = _cancelToken.Token;
                // Task.Run follows the loop's own task, so Wait in Stop returns when the loop ends.
                _monitoringTask = Task.Run(() => MonitorChassis(token));
                // Set after the task starts, so a failed Task.Run leaves the instance marked
                // stopped.
                _isRunning = true;
                _logger.LogInfo("Chassis Monitor Started successfully!");
            }
            catch (Exception ex)
            {
                _logger.LogError($"Failed to start Chassis Monitor\n{ex}");
            }
        }

        /// <summary>
        /// Stops the loop and blocks the caller until it has exited. The loop handles its own
        /// cancellation, so Wait returns normally; if anything here throws, the error is logged and
        /// _isRunning stays true.
        /// </summary>
        public void StopChassisMonitoring()
        {
            if (!_isRunning)
            {

                return;
            }

            try
            {
                _logger.LogInfo("Stoping Chassis Monitoring..");
                // Cancelling first makes the Task.Delay in the loop end early instead of running
                // out its interval before Wait can return.
                _cancelToken?.Cancel();
                _isClosing = true;
                // Waiting before Dispose keeps the token source alive for as long as the loop can
                // still read its token.
                _monitoringTask?.Wait();
                _cancelToken?.Dispose();
                _cancelToken = null;
                _isRunning = false;
            }
            catch (Exception ex)
            {
                _logger.LogError($"Failed to stop Chassis Monitor\n{ex}");
            }
        }

        /// <summary>
        /// Polling loop run on a pool thread. Each pass first handles every reply already queued,
        /// then sends the next request: configuration until it is stored, after that system data on
        /// each pass plus the device table until it has arrived.
        /// </summary>
        async Task MonitorChassis(CancellationToken token)
        {
            while (!token.IsCancellationRequested)
            {
                try
                {
                    // Draining first applies replies to the previous pass's request before
                    // choosing what to ask for, so the same pass that stores the configuration
                    // already requests system data.
                    CheckReadQueue();
                    // Configuration is requested again on every pass until a reply has been
                    // stored, so an unanswered request is simply repeated.
                    if (!_configUploaded)
                    {
                        ChassisTcpDataService.GetInstance().GetConfigData();
                    }
                    else
                    {
                        ChassisTcpDataService.GetInstance().GetSystemData();
                        // Requested on each pass until UpdateAllDevicesData sets the flag on the
                        // first non-null reply.
                        if (!_allDevicesDataReceived)
                        {
                            ChassisTcpDataService.GetInstance().GetAllDevicesData();
                        }
                    }
                    // Polls every 500 ms until the first fully valid reading sets
                    // _firstDataReceived, then every 2000 ms. Passing the token makes a cancel end
                    // the wait at once with an OperationCanceledException.
                    await Task.Delay(_firstDataReceived ? 2000 : 500, token);
                }
                catch (OperationCanceledException)
                {
                    break; // exit loop when cancellation is requested
                }
                catch (Exception ex)
                {
                    // Other errors are logged and the loop continues; an exception thrown before
                    // the delay skips it, so the next pass starts without waiting.
                    _logger.LogError($"MonitorChassisAsync failed: {ex}");
                }
            }
        }

        /// <summary>
        /// Reads and dispatches queued replies until TryReadQueue returns MAX_MSG_NUM, which marks
        /// an empty queue, so every reply that arrived during one delay is handled in one pass.
        /// </summary>
        private void CheckReadQueue()
        {
            // The starting value only initializes the variable; the do-while reads once before
            // testing it.
            OperationCode type = OperationCode.MAX_MSG_NUM;
            do
            {
                // The shared buffer is passed by ref and filled by each read, so every case
                // deserializes it straight away.
                type = ChassisTcpDataService.GetInstance().TryReadQueue(ref _incomingMsg);
                switch (type)
                {
                    case OperationCode.GET_DATA:
                        GetDataResponse data = ChassisTcpDataService.GetInstance().DeserializeGetDataResponse(_incomingMsg);
                        UpdateReadings(ref data);
                        break;
                    case OperationCode.GET_CONFIG_DATA:
                        GetConfigDataResponse configData = ChassisTcpDataService.GetInstance().DeserializeGetConfigDataResponse(_incomingMsg);
                        // Configuration replies after the first are decoded but ignored by
                        // UpdateConfiguration.
                        UpdateConfiguration(ref configData);
                        break;
                    // Routing replies are only checked for failure; a non-OK status logs and shows
                    // an error box, and success is silent.
                    case OperationCode.SET_ROUTING_FOR_SLOT:
                        OperationResponse routingStatus = ChassisTcpDataService.GetInstance().DeserializeSetDataResponse(_incomingMsg);
                        if (routingStatus.Status != OperationStatus.OK)
                        {
                            string message = "Update Trigger routing failed";
                            string tittle = "Error";
                            _logger.LogError(message);
                            _dlgService.ShowMsgBox(message, tittle, MsgBoxBtn.OK, MsgBoxIcon.Error); 
                        }
                        break;
                    case OperationCode.GET_ALL_DEVICES_DATA:
                        GetAllDevicesDataResponse devicesData = ChassisTcpDataService.GetInstance().DeserializeGetAllDevicesResponse(_incomingMsg);
                        // Device table replies are decoded and stored every time one arrives.
                        UpdateAllDevicesData(ref devicesData);
                        break;
                    // Replies to the threshold setters are accepted without inspection.
                    case OperationCode.SET_DATA:
                        break;
                    default:
                        // The empty-queue sentinel also lands in default; this test keeps the
                        // normal end of the queue out of the error log.
                        if (type != OperationCode.MAX_MSG_NUM)
                            _logger.LogError($"Error: Received in read queue message with opcode {type}");
                        break;
                }
            } while (type != OperationCode.MAX_MSG_NUM);
        }

        /// <summary>
        /// Colors each slot by whether the device table holds its 1-based slot number: green when
        /// present, gray otherwise. _slotsReceived turns true only when at least one slot is green,
        /// so an empty table leaves it false.
        /// </summary>
        private void UpdateSlotsStatus()
        {
            try
            {
                for (int i = 0; i < NUMBER_OF_SLOTS; ++i)
                {
                    // The loop index is 0-based while dictionary keys are slot numbers, so slot 1
                    // is key 1 and color index 0.
                    if (_devices.ContainsKey(i + 1))
                    {
                        // device exist in slot, it is up
                        _slotColors[i] = Brushes.Green;
                        _slotsReceived = true;
                    }
                    else
                    {
                        _slotColors[i] = Brushes.Gray;
                    }
                }
                // Needed because the list itself raises no change events.
                this.RaisePropertyChanged(() => this.SlotColors);
            }
            catch(Exception ex)
            {
                _logger.LogError($"Failed update Chassis slots status\n{ex}");
            }
        }

        /// <summary>
        /// Strict bounds: 1 and 120 are rejected, so for whole-number readings only 2 through 119
        /// are shown.
        /// </summary>
        private bool IsValidTemp(float temp)
        {
            return temp > 1.0f && temp < 120.0f;
        }

        /// <summary>
        /// Accepts 0 through 6999; the lower test holds for any uint, so a stopped fan at 0 RPM is
        /// a valid reading and then warns against any positive minimum.
        /// </summary>
        private bool IsValidRpm(uint rpm)
        {
            return rpm >= 0 && rpm < RPM_MAX;
        }

        /// <summary>
        /// Rejects 0.0 and below and anything above 15.0, so a rail reading 0 is logged as trash
        /// rather than shown.
        /// </summary>
        private bool IsValidVoltage(float volt)
        {
            return volt > 0.0f && volt <= VOLTAGE_MAX;
        }

        /// <summary>
        /// Uses current-culture number formatting with the unit appended directly; 72 with °C gives
        /// 72°C, 5.1 with V gives 5.1V.
        /// </summary>
        private string FormatReading(float value, string unit)
        {
            return $"{value}{unit}";
        }

        /// <summary>
        /// Applies one system-data reply. Each reading is validated on its own: valid values update
        /// the reading and then its warning, invalid ones are collected and logged together. A
        /// single bad value returns ERROR but does not undo the valid readings already applied in
        /// the same call.
        /// </summary>
        private OperationStatus UpdateReadings(ref GetDataResponse result)
        {
            try
            {
                if (result == null)
                {
                    _logger.LogError("Failed to get system parameters.");
                    return OperationStatus.ERROR;
                }

                // Slot temperatures are copied only when the reply reports active slots.
                if( result.NumberOfActiveSlots != 0)
                {
                    UpdateSlotsTemperatures(result.SlotsTemperaturs);
                }

                // Label and raw value pairs for one combined log line; voltages are cast to uint
                // when pushed, so 15.7 is logged as 15.
                Stack<(string, uint)> trashValues = new Stack<(string, uint)>();

                // Each temperature sets its text before its flag so the warning message embeds the
                // new value; 72 against a maximum of 70 shows 72°C and raises WarningTemp1.
                if (IsValidTemp(result.TempSensor_1))
                {
                    Temp1Reading = FormatReading(result.TempSensor_1, _celsius);
                    // Strictly greater, so a reading equal to the maximum does not warn. While a
                    // maximum is still 0 any valid reading would exceed it, but system data is
                    // requested only after the configuration is stored.
                    if(result.TempSensor_1 > Temp1MaxTemp)
                    {
                        WarningTemp1 = true;
                    }
                    else
                    {
                        WarningTemp1 = false;
                    }
                }
                else
                {
                    trashValues.Push(("Sensor 1", result.TempSensor_1));
                }

                if (IsValidTemp(result.TempSensor_2))
                {
                    Temp2Reading = FormatReading(result.TempSensor_2, _celsius);
                    if(result.TempSensor_2 > Temp2MaxTemp)
                    {
                        WarningTemp2 = true;
                    }
                    else
                    {
                        WarningTemp2 = false;
                    }
                }
                else
                {
                    trashValues.Push(("Sensor 2", result.TempSensor_2));
                }

                if (IsValidTemp(result.TempSensor_3))
                {
                    Temp3Reading = FormatReading(result.TempSensor_3, _celsius);
                    if(result.TempSensor_3 > Temp3MaxTemp)
                    {
                        WarningTemp3 = true;
                    }
                    else
                    {
                        WarningTemp3 = false;
                    }
                }
                else
                {
                    trashValues.Push(("Sensor 3", result.TempSensor_3));
                }

                if (IsValidTemp(result.TempSensorDevice))
                {
                    TempDevReading =FormatReading(result.TempSensorDevice, _celsius);
                    if(result.TempSensorDevice > TempDevMaxTemp)
                    {
                        WarningDevTemp = true;
                    }
                    else
                    {
                        WarningDevTemp = false;
                    }
                }
                else if( result.NumberOfActiveSlots != 0)
                {
                    trashValues.Push(("Device sensor", result.TempSensorDevice));
                }

                // Fan readings are compared through the property after assignment, which holds the
                // new value because readings passing IsValidRpm fit the setter's range.
                if (IsValidRpm(result.CpuFanRpm))
                {
                    CpuFanSpeedReading = result.CpuFanRpm;
                    if(CpuFanSpeedReading < MinFanSpeed)
                    {
                        WarningCpuFan = true;
                    }
                    else
                    {
                        WarningCpuFan = false;
                    }
                }
                else
                {
                    trashValues.Push(("CPU RPM", result.CpuFanRpm));
                }

                if (IsValidRpm(result.Fan1Rpm))
                {
                    Fan1SpeedReading = result.Fan1Rpm;
                    if(Fan1SpeedReading < MinFanSpeed)
                    {
                        WarningFan1 = true;
                    }
                    else
                    {
                        WarningFan1 = false;
                    }
                }
                else
                {
                    trashValues.Push(("Fan 1 RPM", result.Fan1Rpm));
                }

                if (IsValidRpm(result.Fan2Rpm))
                {
                    Fan2SpeedReading = result.Fan2Rpm;
                    if(Fan2SpeedReading < MinFanSpeed)
                    {
                        WarningFan2 = true;
                    }
                    else
                    {
                        WarningFan2 = false;
                    }
                }
                else
                {
                    trashValues.Push(("Fan 2 RPM", result.Fan2Rpm));
                }

                if (IsValidRpm(result.Fan3Rpm))
                {
                    Fan3SpeedReading = result.Fan3Rpm;
                    if(Fan3SpeedReading < MinFanSpeed)
                    {
                        WarningFan3 = true;
                    }
                    else
                    {
                        WarningFan3 = false;
                    }
                }
                else
                {
                    trashValues.Push(("Fan 3 RPM", result.Fan3Rpm));
                }

                
                // Voltages warn outside the closed band [min, max]; with 4.75 and 5.25, a reading
                // of 5.25 is fine and 5.3 warns.
                if (IsValidVoltage(result.VoltageRail_5V))
                {
                    VRail5VoltReading = FormatReading(result.VoltageRail_5V, _voltage);
                    if (result.VoltageRail_5V > Max5Volt || result.VoltageRail_5V < Min5Volt)
                    {
                        Warning5Volt = true;
                    }
                    else
                    {
                        Warning5Volt = false;
                    }
                }
                else
                {
                    trashValues.Push(("VoltageRail_5V", (uint)result.VoltageRail_5V));
                }

                if (IsValidVoltage(result.VoltageRail_12V))
                {
                    VRail12VoltReading = FormatReading(result.VoltageRail_12V, _voltage);
                    if (result.VoltageRail_12V > Max12Volt || result.VoltageRail_12V < Min12Volt)
                    {
                        Warning12Volt = true;
                    }
                    else
                    {
                        Warning12Volt = false;
                    }
                }
                else
                {
                    trashValues.Push(("VoltageRail_12V", (uint)result.VoltageRail_12V));
                }

                if (IsValidVoltage(result.VoltageRail_VBat))
                {
                    VRailVbatReading = FormatReading(result.VoltageRail_VBat, _voltage);
                    if (result.VoltageRail_VBat > MaxVbatVolt || result.VoltageRail_VBat < MinVbatVolt)
                    {
                        WarningVBat = true;
                    }
                    else
                    {
                        WarningVBat = false;
                    }
                }
                else
                {
                    trashValues.Push(("VoltageRail_VBat", (uint)result.VoltageRail_VBat));
                }

                // Any trash value fails the call after every reading was processed. Stack
                // enumeration is last-in first-out, so with sensor 1 and fan 2 bad the log lists
                // Fan 2 RPM before Sensor 1.
                if(trashValues.Count != 0) 
                {
                    _logger.LogError("Trash values received in Get Data Msg - "+ string.Join(", ", trashValues.Select(item => $"({item.Item1}, {item.Item2})")));
                    return OperationStatus.ERROR;
                }

                // Reached only by a reply with no trash values; it switches MonitorChassis to the
                // 2000 ms interval, so replies with any bad value keep it polling every 500 ms.
                _firstDataReceived = true;
            }
            catch (Exception ex)
            {
                // An exception, such as a device slot number past the end of the temperature
                // array, which is hit before any reading is applied, ends the call here and skips
                // the readings not yet processed.
                _logger.LogError($"Failed update command readings\n{ex}");
                return OperationStatus.ERROR;
            }

            return OperationStatus.OK;
        }

        /// <summary>
        /// Copies each slot temperature into the matching DeviceInfo; key k reads element k - 1, so
        /// slot 1 takes temperatures[0]. Null entries are skipped, and the array must reach the
        /// highest slot number in the table.
        /// </summary>
        private void UpdateSlotsTemperatures(uint[] temperatures )
        {
            foreach(var kvp in _devices)
            {
                DeviceInfo deviceInfo = kvp.Value;
                if(deviceInfo != null)
                {
                    deviceInfo.DeviceTemperature = temperatures[kvp.Key - 1];
                }
            }
        }

        /// <summary>
        /// Stores the threshold configuration once; later replies are ignored because
        /// _configUploaded stays true. Values go through the setters, so out-of-range values are
        /// dropped and leave 0, and thresholds still holding their initial 0 set no dirty flag.
        /// </summary>
        public void UpdateConfiguration(ref GetConfigDataResponse result)
        {
            if(!_configUploaded)
            {
                try
                {
                    Temp1MaxTemp = result.Temp1MaxTemp;
                    Temp2MaxTemp = result.Temp2MaxTemp;
                    Temp3MaxTemp = result.Temp3MaxTemp;
                    TempDevMaxTemp = result.TempDevices;
                    Min5Volt = result.Min5Volt;
                    Max5Volt = result.Max5Volt;
                    Min12Volt = result.Min12Volt;
                    Max12Volt = result.Max12Volt;
                    MinVbatVolt = result.MinVbatVolt;
                    MaxVbatVolt = result.MaxVbatVolt;
                    MinFanSpeed = result.MinFanSpeed;
                    // Set after all assignments, which switches MonitorChassis from configuration
                    // requests to system-data requests.
                    _configUploaded = true;
                    _logger.LogInfo("Configuration updated successfully!");
                }
                catch (Exception ex)
                {
                    _logger.LogError($"Failed update Chassis configuration\n{ex}");
                }
            }
        }


        /// <summary>
        /// Device table keyed by 1-based slot number; each device-table reply replaces it as a
        /// whole with the reply's dictionary rather than merging.
        /// </summary>
        private Dictionary<int, DeviceInfo> _devices;

        /// <summary>
        /// Progress flags for the polling sequence, only ever set to true: configuration stored, at
        /// least one slot colored green, first clean reading, device table received.
        /// </summary>
        bool _configUploaded = false;
        bool _slotsReceived = false;
        bool _firstDataReceived = false;
        bool _allDevicesDataReceived = false;
        /// <summary>
        /// Applies a device-table reply. A null reply logs and returns ERROR without touching
        /// state; otherwise the table is replaced, slots are recolored only until one has been
        /// seen, and the loop stops requesting the table.
        /// </summary>
        private OperationStatus UpdateAllDevicesData(ref GetAllDevicesDataResponse result)
        {
            if (result == null)
            {
                _logger.LogError("Failed to get slots status.");
                return OperationStatus.ERROR;
            }

            _devices = result.Devices;

            // Once any slot has been colored green, later tables replace _devices but no longer
            // recolor the slots.
            if (!_slotsReceived)
            {
                UpdateSlotsStatus();
            }

            // Set even when the table is empty, so MonitorChassis stops requesting it after the
            // first non-null reply.
            _allDevicesDataReceived = true;

            return OperationStatus.OK;
        }

        /// <summary>
        /// Sends each flagged temperature threshold and clears its flag after the send. One success
        /// box covers all sends, and with nothing flagged it only logs. If a send throws, earlier
        /// ones stay sent and cleared, the failing and later ones stay flagged, and an error box is
        /// shown.
        /// </summary>
        public void SetTemperatureParameters()
        {
            try
            {

                _logger.LogInfo("Setting up temperature parameters");
                bool updated = false;
                    if(_dirtyFlags[(int)Configurables.TEMP_1_MAX])
                    {
                        ChassisTcpDataService.GetInstance().SetAlarmTempSensore1(Temp1MaxTemp);
                        // Cleared only after the send returned, so a throwing send leaves the flag
                        // set for a retry.
                        SetDirty(Configurables.TEMP_1_MAX, false);
                        updated = true;
                    }

                    // After editing sensor 2 and the device maximum, two sends happen in this
                    // method and a single success box follows.
                    if(_dirtyFlags[(int)Configurables.TEMP_2_MAX])
                    {
                        ChassisTcpDataService.GetInstance().SetAlarmTempSensore2(Temp2MaxTemp);
                        SetDirty(Configurables.TEMP_2_MAX, false);
                        updated = true;
                    }

                    if(_dirtyFlags[(int)Configurables.TEMP_3_MAX])
                    {
                        ChassisTcpDataService.GetInstance().SetAlarmTempSensore3(Temp3MaxTemp);
                        SetDirty(Configurables.TEMP_3_MAX, false);
                        updated = true;
                    }

                    if(_dirtyFlags[(int)Configurables.TEMP_DEVICE_MAX])
                    {
                        ChassisTcpDataService.GetInstance().SetAlarmTempDeviceSensore(TempDevMaxTemp);
                        SetDirty(Configurables.TEMP_DEVICE_MAX, false);
                        updated = true;
                    }
                // No box when nothing changed, so running the command twice shows success only the
                // first time.
                if (!updated)
                {
                    _logger.LogInfo("No changes detected");
                    return;
                }

                string msg = "Operation Successful.";
                string tittle = "Info";
                _dlgService.ShowMsgBox(msg, tittle, MsgBoxBtn.OK, MsgBoxIcon.Information);
            }
            catch (Exception ex)
            {
                string message = "Some error occured while performing operation";
                string tittle = "Error";
                _dlgService.ShowMsgBox(message, tittle, MsgBoxBtn.OK, MsgBoxIcon.Error);
                _logger.LogError($"{message}\n{ex}");
            }
        }


        /// <summary>
        /// Same pattern for the six rail bounds, sending each maximum before its minimum, with a
        /// success log after the box.
        /// </summary>
        public void SetVoltageParameters()
        {
            try
            {

                _logger.LogInfo("Setting up voltage parameters");
                    bool updated = false;
                    if(_dirtyFlags[(int)Configurables.V5_MAX])
                    {
                        ChassisTcpDataService.GetInstance().SetVoltage5VMax(Max5Volt);
                        SetDirty(Configurables.V5_MAX, false);
                        updated = true;
                    }

                    if(_dirtyFlags[(int)Configurables.V5_MIN])
                    {
                        ChassisTcpDataService.GetInstance().SetVoltage5VMin(Min5Volt);
                        SetDirty(Configurables.V5_MIN, false);
                        updated = true;
                    }

                    if(_dirtyFlags[(int)Configurables.V12_MAX])
                    {
                        ChassisTcpDataService.GetInstance().SetVoltage12VMax(Max12Volt);
                        SetDirty(Configurables.V12_MAX, false);
                        updated = true;
                    }

                    if(_dirtyFlags[(int)Configurables.V12_MIN])
                    {
                        ChassisTcpDataService.GetInstance().SetVoltage12VMin(Min12Volt);
                        SetDirty(Configurables.V12_MIN, false);
                        updated = true;
                    }

                    if(_dirtyFlags[(int)Configurables.VBAT_MAX])
                    {
                        ChassisTcpDataService.GetInstance().SetVoltageVBATMax(MaxVbatVolt);
                        SetDirty(Configurables.VBAT_MAX, false);
                        updated = true;
                    }

                    if (_dirtyFlags[(int)Configurables.VBAT_MIN])
                    {
                        ChassisTcpDataService.GetInstance().SetVoltageVBATMin(MinVbatVolt);
                        SetDirty(Configurables.VBAT_MIN, false);
                        updated = true;
                    }

                if(!updated)
                {
                    _logger.LogInfo("No changes detected");
                    return;
                }

                string msg = "Operation Successful.";
                string tittle = "Info";
                _dlgService.ShowMsgBox(msg, tittle, MsgBoxBtn.OK, MsgBoxIcon.Information);
                _logger.LogInfo("Voltages updated successfully!");
            }
            catch (Exception ex)
            {
                string message = "Some error occured while performing operation";
                string tittle = "Error";
                _dlgService.ShowMsgBox(message, tittle, MsgBoxBtn.OK, MsgBoxIcon.Error);
                _logger.LogError($"{message}\n{ex}");
            }
        }

        /// <summary>
        /// Single-threshold variant: the success box is shown inside the branch, so no early return
        /// is needed.
        /// </summary>
        public void SetFanSpeedParamter()
        {
            try
            {
                _logger.LogInfo("Setting up fan speed parameters");
                bool updated = false;
                    if(_dirtyFlags[(int)Configurables.FANS_MIN])
                    {
                        ChassisTcpDataService.GetInstance().SetFanMinSpeed(MinFanSpeed);
                        SetDirty(Configurables.FANS_MIN, false);
                        updated = true;
                        string msg = "Operation Successful.";
                        string tittle = "Info";
                        _dlgService.ShowMsgBox(msg, tittle, MsgBoxBtn.OK, MsgBoxIcon.Information);
                    }     

                    if(!updated)
                    {
                        _logger.LogInfo("No changes detected");
                    }    
            }
            catch (Exception ex)
            {
                string message = "Some error occured while performing operation";
                string tittle = "Error";
                _dlgService.ShowMsgBox(message, tittle, MsgBoxBtn.OK, MsgBoxIcon.Error);
                _logger.LogError($"{message}\n{ex}");
            }
        }

        /// <summary>
        /// Hides the routing panel passed as the command parameter; any other argument makes the
        /// as-cast yield null and the assignment throw.
        /// </summary>
        public void CloseTriggerPanel(object obj)
        {
            (obj as TriggersRoutingPanel).Visibility = System.Windows.Visibility.Collapsed;
        }

        /// <summary>
        /// Resets all 21 × 8 = 168 trigger entries to NA in the editing lists only. Nothing is sent
        /// and DirectedOut is untouched until SaveRoutingState compares the lists with the last
        /// sent routing. Each indexed assignment raises a replace notification on its list.
        /// </summary>
        public void ResetRoutings()
        {
            for (int j = 0; j < TRIGGER_POINTS; j++)
            {
                Slot1Triggers[j] = TriggerSource.NA;
                Slot2Triggers[j] = TriggerSource.NA;
                Slot3Triggers[j] = TriggerSource.NA;
                Slot4Triggers[j] = TriggerSource.NA;
                Slot5Triggers[j] = TriggerSource.NA;
                Slot6Triggers[j] = TriggerSource.NA;
                Slot7Triggers[j] = TriggerSource.NA;
                Slot8Triggers[j] = TriggerSource.NA;
                Slot9Triggers[j] = TriggerSource.NA;
                Slot10Triggers[j] = TriggerSource.NA;
                Slot11Triggers[j] = TriggerSource.NA;
                Slot12Triggers[j] = TriggerSource.NA;
                Slot13Triggers[j] = TriggerSource.NA;
                Slot14Triggers[j] = TriggerSource.NA;
                Slot15Triggers[j] = TriggerSource.NA;
                Slot16Triggers[j] = TriggerSource.NA;
                Slot17Triggers[j] = TriggerSource.NA;
                Slot18Triggers[j] = TriggerSource.NA;
                Slot19Triggers[j] = TriggerSource.NA;
                Slot20Triggers[j] = TriggerSource.NA;
                Slot21Triggers[j] = TriggerSource.NA;
            }
        }

        /// <summary>
        /// Last routing sent per slot, row 0 for slot 1, eight entries per row; SaveRoutingState
        /// updates a row right before sending it.
        /// </summary>
        TriggerSource[][] _routingMarix = new TriggerSource[NUMBER_OF_SLOTS][];
        /// <summary>
        /// Sends routing only for slots that changed since the last save. A slot differs when any
        /// of its eight triggers differs from its matrix row, or when its stored direction
        /// disagrees with OutDirected. The parameter is unused.
        /// </summary>
        public void SaveRoutingState(object obj)
        {
            // Moving the outward slot from 5 to 7 makes slot 5 differ (stored out, OutDirected now
            // 7) and slot 7 differ (stored in, OutDirected is 7), so both are sent while slots
            // with unchanged triggers are skipped.
            if (_routingMarix[0][0] != Slot1Triggers[0]
                || _routingMarix[0][1] != Slot1Triggers[1]
                || _routingMarix[0][2] != Slot1Triggers[2]
                || _routingMarix[0][3] != Slot1Triggers[3]
                || _routingMarix[0][4] != Slot1Triggers[4]
                || _routingMarix[0][5] != Slot1Triggers[5]
                || _routingMarix[0][6] != Slot1Triggers[6]
                || _routingMarix[0][7] != Slot1Triggers[7]
                || (!_isDirectedOut[0] && OutDirected == 1) || (_isDirectedOut[0] && OutDirected != 1))
            {
                // The row is copied before the send, so the cache holds what was requested rather
                // than the device's answer; a failed routing reply does not make the next save
                // resend this slot unless it changes again.
                Slot1Triggers.CopyTo(_routingMarix[0], 0);
                _isDirectedOut[0] = OutDirected == 1;
                // Slot numbers are sent 1-based.
                PrepareSlotRoutingMsg(1, _routingMarix[0], _isDirectedOut[0]);

            }
            if (_routingMarix[1][0] != Slot2Triggers[0]
                || _routingMarix[1][1] != Slot2Triggers[1]
                || _routingMarix[1][2] != Slot2Triggers[2]
                || _routingMarix[1][3] != Slot2Triggers[3]
                || _routingMarix[1][4] != Slot2Triggers[4]
                || _routingMarix[1][5] != Slot2Triggers[5]
                || _routingMarix[1][6] != Slot2Triggers[6]
                || _routingMarix[1][7] != Slot2Triggers[7]
                || (!_isDirectedOut[1] && OutDirected == 2) || (_isDirectedOut[1] && OutDirected != 2))
            {
                Slot2Triggers.CopyTo(_routingMarix[1], 0);
                _isDirectedOut[1] = OutDirected == 2;
                PrepareSlotRoutingMsg(2, _routingMarix[1], _isDirectedOut[1]);
            }
            if (_routingMarix[2][0] != Slot3Triggers[0]
                || _routingMarix[2][1] != Slot3Triggers[1]
                || _routingMarix[2][2] != Slot3Triggers[2]
                || _routingMarix[2][3] != Slot3Triggers[3]
                || _routingMarix[2][4] != Slot3Triggers[4]
                || _routingMarix[2][5] != Slot3Triggers[5]
                || _routingMarix[2][6] != Slot3Triggers[6]
                || _routingMarix[2][7] != Slot3Triggers[7]
                || (!_isDirectedOut[2] && OutDirected == 3) || (_isDirectedOut[2] && OutDirected != 3))
            {
                Slot3Triggers.CopyTo(_routingMarix[2], 0);
                _isDirectedOut[2] = OutDirected == 3;
                PrepareSlotRoutingMsg(3, _routingMarix[2], _isDirectedOut[2]);
            }
            if (_routingMarix[3][0] != Slot4Triggers[0]
                || _routingMarix[3][1] != Slot4Triggers[1]
                || _routingMarix[3][2] != Slot4Triggers[2]
                || _routingMarix[3][3] != Slot4Triggers[3]
                || _routingMarix[3][4] != Slot4Triggers[4]
                || _routingMarix[3][5] != Slot4Triggers[5]
                || _routingMarix[3][6] != Slot4Triggers[6]
                || _routingMarix[3][7] != Slot4Triggers[7]
                || (!_isDirectedOut[3] && OutDirected == 4) || (_isDirectedOut[3] && OutDirected != 4))
            {
                Slot4Triggers.CopyTo(_routingMarix[3], 0);
                _isDirectedOut[3] = OutDirected == 4;
                PrepareSlotRoutingMsg(4, _routingMarix[3], _isDirectedOut[3]);
            }
            if (_routingMarix[4][0] != Slot5Triggers[0]
                || _routingMarix[4][1] != Slot5Triggers[1]
                || _routingMarix[4][2] != Slot5Triggers[2]
                || _routingMarix[4][3] != Slot5Triggers[3]
                || _routingMarix[4][4] != Slot5Triggers[4]
                || _routingMarix[4][5] != Slot5Triggers[5]
                || _routingMarix[4][6] != Slot5Triggers[6]
                || _routingMarix[4][7] != Slot5Triggers[7]
                || (!_isDirectedOut[4] && OutDirected == 5) || (_isDirectedOut[4] && OutDirected != 5))
            {
                Slot5Triggers.CopyTo(_routingMarix[4], 0);
                _isDirectedOut[4] = OutDirected == 5;
                PrepareSlotRoutingMsg(5, _routingMarix[4], _isDirectedOut[4]);
            }
            if (_routingMarix[5][0] != Slot6Triggers[0]
                || _routingMarix[5][1] != Slot6Triggers[1]
                || _routingMarix[5][2] != Slot6Triggers[2]
                || _routingMarix[5][3] != Slot6Triggers[3]
                || _routingMarix[5][4] != Slot6Triggers[4]
                || _routingMarix[5][5] != Slot6Triggers[5]
                || _routingMarix[5][6] != Slot6Triggers[6]
                || _routingMarix[5][7] != Slot6Triggers[7]
                || (!_isDirectedOut[5] && OutDirected == 6) || (_isDirectedOut[5] && OutDirected != 6))
            {
                Slot6Triggers.CopyTo(_routingMarix[5], 0);
                _isDirectedOut[5] = OutDirected == 6;
                PrepareSlotRoutingMsg(6, _routingMarix[5], _isDirectedOut[5]);
            }
            if (_routingMarix[6][0] != Slot7Triggers[0]
                || _routingMarix[6][1] != Slot7Triggers[1]
                || _routingMarix[6][2] != Slot7Triggers[2]
                || _routingMarix[6][3] != Slot7Triggers[3]
                || _routingMarix[6][4] != Slot7Triggers[4]
                || _routingMarix[6][5] != Slot7Triggers[5]
                || _routingMarix[6][6] != Slot7Triggers[6]
                || _routingMarix[6][7] != Slot7Triggers[7]
                || (!_isDirectedOut[6] && OutDirected == 7) || (_isDirectedOut[6] && OutDirected != 7))
            {
                Slot7Triggers.CopyTo(_routingMarix[6], 0);
                _isDirectedOut[6] = OutDirected == 7;
                PrepareSlotRoutingMsg(7, _routingMarix[6], _isDirectedOut[6]);
            }
            if (_routingMarix[7][0] != Slot8Triggers[0]
                || _routingMarix[7][1] != Slot8Triggers[1]
                || _routingMarix[7][2] != Slot8Triggers[2]
                || _routingMarix[7][3] != Slot8Triggers[3]
                || _routingMarix[7][4] != Slot8Triggers[4]
                || _routingMarix[7][5] != Slot8Triggers[5]
                || _routingMarix[7][6] != Slot8Triggers[6]
                || _routingMarix[7][7] != Slot8Triggers[7]
                || (!_isDirectedOut[7] && OutDirected == 8) || (_isDirectedOut[7] && OutDirected != 8))
            {
                Slot8Triggers.CopyTo(_routingMarix[7], 0);
                _isDirectedOut[7] = OutDirected == 8;
                PrepareSlotRoutingMsg(8, _routingMarix[7], _isDirectedOut[7]);
            }
            if (_routingMarix[8][0] != Slot9Triggers[0]
                || _routingMarix[8][1] != Slot9Triggers[1]
                || _routingMarix[8][2] != Slot9Triggers[2]
                || _routingMarix[8][3] != Slot9Triggers[3]
                || _routingMarix[8][4] != Slot9Triggers[4]
                || _routingMarix[8][5] != Slot9Triggers[5]
                || _routingMarix[8][6] != Slot9Triggers[6]
                || _routingMarix[8][7] != Slot9Triggers[7]
                || (!_isDirectedOut[8] && OutDirected == 9) || (_isDirectedOut[8] && OutDirected != 9))
            {
                Slot9Triggers.CopyTo(_routingMarix[8], 0);
                _isDirectedOut[8] = OutDirected == 9;
                PrepareSlotRoutingMsg(9, _routingMarix[8], _isDirectedOut[8]);
            }
            if (_routingMarix[9][0] != Slot10Triggers[0]
                || _routingMarix[9][1] != Slot10Triggers[1]
                || _routingMarix[9][2] != Slot10Triggers[2]
                || _routingMarix[9][3] != Slot10Triggers[3]
                || _routingMarix[9][4] != Slot10Triggers[4]
                || _routingMarix[9][5] != Slot10Triggers[5]
                || _routingMarix[9][6] != Slot10Triggers[6]
                || _routingMarix[9][7] != Slot10Triggers[7]
                || (!_isDirectedOut[9] && OutDirected == 10) || (_isDirectedOut[9] && OutDirected != 10))
            {
                Slot10Triggers.CopyTo(_routingMarix[9], 0);
                _isDirectedOut[9] = OutDirected == 10;
                PrepareSlotRoutingMsg(10, _routingMarix[9], _isDirectedOut[9]);
            }
            if (_routingMarix[10][0] != Slot11Triggers[0]
                || _routingMarix[10][1] != Slot11Triggers[1]
                || _routingMarix[10][2] != Slot11Triggers[2]
                || _routingMarix[10][3] != Slot11Triggers[3]
                || _routingMarix[10][4] != Slot11Triggers[4]
                || _routingMarix[10][5] != Slot11Triggers[5]
                || _routingMarix[10][6] != Slot11Triggers[6]
                || _routingMarix[10][7] != Slot11Triggers[7]
                || (!_isDirectedOut[10] && OutDirected == 11) || (_isDirectedOut[10] && OutDirected != 11))
            {
                Slot11Triggers.CopyTo(_routingMarix[10], 0);
                _isDirectedOut[10] = OutDirected == 11;
                PrepareSlotRoutingMsg(11, _routingMarix[10], _isDirectedOut[10]);
            }
            if (_routingMarix[11][0] != Slot12Triggers[0]
                || _routingMarix[11][1] != Slot12Triggers[1]
                || _routingMarix[11][2] != Slot12Triggers[2]
                || _routingMarix[11][3] != Slot12Triggers[3]
                || _routingMarix[11][4] != Slot12Triggers[4]
                || _routingMarix[11][5] != Slot12Triggers[5]
                || _routingMarix[11][6] != Slot12Triggers[6]
                || _routingMarix[11][7] != Slot12Triggers[7]
                || (!_isDirectedOut[11] && OutDirected == 12) || (_isDirectedOut[11] && OutDirected != 12))
            {
                Slot12Triggers.CopyTo(_routingMarix[11], 0);
                _isDirectedOut[11] = OutDirected == 12;
                PrepareSlotRoutingMsg(12, _routingMarix[11], _isDirectedOut[11]);
            }
            if (_routingMarix[12][0] != Slot13Triggers[0]
                || _routingMarix[12][1] != Slot13Triggers[1]
                || _routingMarix[12][2] != Slot13Triggers[2]
                || _routingMarix[12][3] != Slot13Triggers[3]
                || _routingMarix[12][4] != Slot13Triggers[4]
                || _routingMarix[12][5] != Slot13Triggers[5]
                || _routingMarix[12][6] != Slot13Triggers[6]
                || _routingMarix[12][7] != Slot13Triggers[7]
                || (!_isDirectedOut[12] && OutDirected == 13) || (_isDirectedOut[12] && OutDirected != 13))
            {
                Slot13Triggers.CopyTo(_routingMarix[12], 0);
                _isDirectedOut[12] = OutDirected == 13;
                PrepareSlotRoutingMsg(13, _routingMarix[12], _isDirectedOut[12]);
            }
            if (_routingMarix[13][0] != Slot14Triggers[0]
                || _routingMarix[13][1] != Slot14Triggers[1]
                || _routingMarix[13][2] != Slot14Triggers[2]
                || _routingMarix[13][3] != Slot14Triggers[3]
                || _routingMarix[13][4] != Slot14Triggers[4]
                || _routingMarix[13][5] != Slot14Triggers[5]
                || _routingMarix[13][6] != Slot14Triggers[6]
                || _routingMarix[13][7] != Slot14Triggers[7]
                || (!_isDirectedOut[13] && OutDirected == 14) || (_isDirectedOut[13] && OutDirected != 14))
            {
                Slot14Triggers.CopyTo(_routingMarix[13], 0);
                _isDirectedOut[13] = OutDirected == 14;
                PrepareSlotRoutingMsg(14, _routingMarix[13], _isDirectedOut[13]);
            }
            if (_routingMarix[14][0] != Slot15Triggers[0]
                || _routingMarix[14][1] != Slot15Triggers[1]
                || _routingMarix[14][2] != Slot15Triggers[2]
                || _routingMarix[14][3] != Slot15Triggers[3]
                || _routingMarix[14][4] != Slot15Triggers[4]
                || _routingMarix[14][5] != Slot15Triggers[5]
                || _routingMarix[14][6] != Slot15Triggers[6]
                || _routingMarix[14][7] != Slot15Triggers[7]
                || (!_isDirectedOut[14] && OutDirected == 15) || (_isDirectedOut[14] && OutDirected != 15))
            {
                Slot15Triggers.CopyTo(_routingMarix[14], 0);
                _isDirectedOut[14] = OutDirected == 15;
                PrepareSlotRoutingMsg(15, _routingMarix[14], _isDirectedOut[14]);
            }

            if (_routingMarix[15][0] != Slot16Triggers[0]
                || _routingMarix[15][1] != Slot16Triggers[1]
                || _routingMarix[15][2] != Slot16Triggers[2]
                || _routingMarix[15][3] != Slot16Triggers[3]
                || _routingMarix[15][4] != Slot16Triggers[4]
                || _routingMarix[15][5] != Slot16Triggers[5]
                || _routingMarix[15][6] != Slot16Triggers[6]
                || _routingMarix[15][7] != Slot16Triggers[7]
                || (!_isDirectedOut[15] && OutDirected == 16) || (_isDirectedOut[15] && OutDirected != 16))
            {
                Slot16Triggers.CopyTo(_routingMarix[15], 0);
                _isDirectedOut[15] = OutDirected == 16;
                PrepareSlotRoutingMsg(16, _routingMarix[15], _isDirectedOut[15]);
            }
            if (_routingMarix[16][0] != Slot17Triggers[0]
                || _routingMarix[16][1] != Slot17Triggers[1]
                || _routingMarix[16][2] != Slot17Triggers[2]
                || _routingMarix[16][3] != Slot17Triggers[3]
                || _routingMarix[16][4] != Slot17Triggers[4]
                || _routingMarix[16][5] != Slot17Triggers[5]
                || _routingMarix[16][6] != Slot17Triggers[6]
                || _routingMarix[16][7] != Slot17Triggers[7]
                || (!_isDirectedOut[16] && OutDirected == 17) || (_isDirectedOut[16] && OutDirected != 17))
            {
                Slot17Triggers.CopyTo(_routingMarix[16], 0);
                _isDirectedOut[16] = OutDirected == 17;
                PrepareSlotRoutingMsg(17, _routingMarix[16], _isDirectedOut[16]);
            }
            if (_routingMarix[17][0] != Slot18Triggers[0]
                || _routingMarix[17][1] != Slot18Triggers[1]
                || _routingMarix[17][2] != Slot18Triggers[2]
                || _routingMarix[17][3] != Slot18Triggers[3]
                || _routingMarix[17][4] != Slot18Triggers[4]
                || _routingMarix[17][5] != Slot18Triggers[5]
                || _routingMarix[17][6] != Slot18Triggers[6]
                || _routingMarix[17][7] != Slot18Triggers[7]
                || (!_isDirectedOut[17] && OutDirected == 18) || (_isDirectedOut[17] && OutDirected != 18))
            {
                Slot18Triggers.CopyTo(_routingMarix[17], 0);
                _isDirectedOut[17] = OutDirected == 18;
                PrepareSlotRoutingMsg(18, _routingMarix[17], _isDirectedOut[17]);
            }
            if (_routingMarix[18][0] != Slot19Triggers[0]
                || _routingMarix[18][1] != Slot19Triggers[1]
                || _routingMarix[18][2] != Slot19Triggers[2]
                || _routingMarix[18][3] != Slot19Triggers[3]
                || _routingMarix[18][4] != Slot19Triggers[4]
                || _routingMarix[18][5] != Slot19Triggers[5]
                || _routingMarix[18][6] != Slot19Triggers[6]
                || _routingMarix[18][7] != Slot19Triggers[7]
                || (!_isDirectedOut[18] && OutDirected == 19) || (_isDirectedOut[18] && OutDirected != 19))
            {
                Slot19Triggers.CopyTo(_routingMarix[18], 0);
                _isDirectedOut[18] = OutDirected == 19;
                PrepareSlotRoutingMsg(19, _routingMarix[18], _isDirectedOut[18]);
            }
            if (_routingMarix[19][0] != Slot20Triggers[0]
                || _routingMarix[19][1] != Slot20Triggers[1]
                || _routingMarix[19][2] != Slot20Triggers[2]
                || _routingMarix[19][3] != Slot20Triggers[3]
                || _routingMarix[19][4] != Slot20Triggers[4]
                || _routingMarix[19][5] != Slot20Triggers[5]
                || _routingMarix[19][6] != Slot20Triggers[6]
                || _routingMarix[19][7] != Slot20Triggers[7]
                || (!_isDirectedOut[19] && OutDirected == 20) || (_isDirectedOut[19] && OutDirected != 20))
            {
                Slot20Triggers.CopyTo(_routingMarix[19], 0);
                _isDirectedOut[19] = OutDirected == 20;
                PrepareSlotRoutingMsg(20, _routingMarix[19], _isDirectedOut[19]);
            }
            // Slot 21 compares against NUMBER_OF_SLOTS, which has the same value as the literal
            // 21.
            if (_routingMarix[20][0] != Slot21Triggers[0]
                || _routingMarix[20][1] != Slot21Triggers[1]
                || _routingMarix[20][2] != Slot21Triggers[2]
                || _routingMarix[20][3] != Slot21Triggers[3]
                || _routingMarix[20][4] != Slot21Triggers[4]
                || _routingMarix[20][5] != Slot21Triggers[5]
                || _routingMarix[20][6] != Slot21Triggers[6]
                || _routingMarix[20][7] != Slot21Triggers[7]
                || (!_isDirectedOut[20] && OutDirected == NUMBER_OF_SLOTS) || (_isDirectedOut[20] && OutDirected != NUMBER_OF_SLOTS))
            {
                Slot21Triggers.CopyTo(_routingMarix[20], 0);
                _isDirectedOut[20] = OutDirected == NUMBER_OF_SLOTS;
                PrepareSlotRoutingMsg(21, _routingMarix[20], _isDirectedOut[20]);
            }
        }

        /// <summary>
        /// Shows details for the slot number given as text. Hiding first makes the later true a
        /// real change, so ModuleDetails is raised again and the auto-hide restarts even when
        /// details for another slot were already showing.
        /// </summary>
        public void GetDeviceData(string deviceSlot)
        {
            try
            {
                ShowModuleDetails = false;
                // A non-numeric parameter throws FormatException here, which is logged and leaves
                // the details hidden.
                int slotNum = int.Parse(deviceSlot);
                DeviceInfo deviceInfo = null;
                // An unknown slot leaves deviceInfo null, so the details stay hidden and the
                // fields keep the previous slot's values.
                _devices.TryGetValue(slotNum, out deviceInfo);
                
                if (deviceInfo != null)
                {
                    DeviceModel = deviceInfo.DeviceModel;
                    DeviceSN = deviceInfo.DeviceSerialNumber;
                    DeviceFpgaVers = deviceInfo.DeviceFpgaVersion;
                    DeviceSlotNum = (uint)deviceInfo.DeviceSlotNumber;
                    DeviceTemp = deviceInfo.DeviceTemperature;
                    // Set last so ModuleDetails is rebuilt from the fields just assigned.
                    ShowModuleDetails = true;
                }
            }
            catch(Exception ex)
            {
                _logger.LogError($"Failed to get device parameters.\n{ex}");
            }
        }
        /// <summary>
        /// Packs one slot's routing into a SetRoutingForSlot and hands it to the service. sendSlot
        /// must have at least eight entries, mapped in order to Trigger_0 through Trigger_7, and
        /// isOut becomes SlotDirection. The outcome arrives later as a SET_ROUTING_FOR_SLOT reply
        /// handled in CheckReadQueue.
        /// </summary>
        private void PrepareSlotRoutingMsg(uint slotNum, TriggerSource[] sendSlot, bool isOut)
        {
            SetRoutingForSlot setRouter = new SetRoutingForSlot();
            setRouter.SlotNum = slotNum;
            setRouter.SlotDirection = isOut;
            setRouter.Trigger_0 = sendSlot[0];
            setRouter.Trigger_1 = sendSlot[1];
            setRouter.Trigger_2 = sendSlot[2];
            setRouter.Trigger_3 = sendSlot[3];
            setRouter.Trigger_4 = sendSlot[4];
            setRouter.Trigger_5 = sendSlot[5];
            setRouter.Trigger_6 = sendSlot[6];
            setRouter.Trigger_7 = sendSlot[7];
            ChassisTcpDataService.GetInstance().SetSlotRouting(ref setRouter);
        }
        /// <summary>
        /// Appends eight NA entries and expects an empty list: a second call would leave sixteen,
        /// and the CopyTo into an eight-entry matrix row would then throw.
        /// </summary>
        public void InitializeSlot(Collection<TriggerSource> slot)
        {
            for (int i = 0; i < TRIGGER_POINTS; ++i)
            {
                slot.Add(TriggerSource.NA);
            }
        }
        #endregion Public Methods
    }
}
