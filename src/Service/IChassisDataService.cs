/*
 * Declares the commands a chassis data service accepts: a setter for each alarm, fan and voltage
 * limit, requests for system, config and device data, and slot routing. Every method returns void,
 * and implementations must be disposable.
 */
using Norridex.ChassisMonitoring.Model;

namespace Norridex.ChassisMonitoring.Service
{
    public interface IChassisDataService : System.IDisposable
    {
        /// <summary>
        /// Passed by ref, so an implementation may replace the caller's command instance as well as
        /// change its fields.
        /// </summary>
        void SetData(ref SetDataCommand command);
        void SetAlarmTempSensore1(uint value);
        void SetAlarmTempSensore2(uint value);
        void SetAlarmTempSensore3(uint value);
        void SetAlarmTempDeviceSensore(uint value);
        void SetFanMinSpeed(uint value);
        void SetVoltage5VMin(float value);
        void SetVoltage5VMax(float value);
        void SetVoltage12VMin(float value);
        void SetVoltage12VMax(float value);
        void SetVoltageVBATMin(float value);
        void SetVoltageVBATMax(float value);
        void GetSystemData();
        void GetConfigData();
        void GetAllDevicesData();
        void SetSlotRouting(ref SetRoutingForSlot msg);

    }
}
