/*
 * Accepts a temperature typed into a bound field only when it parses as a whole number from 25 to
 * 100.
 */
using System.Globalization;
using System.Windows.Controls;

namespace Norridex.ChassisMonitoring.ViewModel
{
    public class TemperatureValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            int temperature;
            bool success = int.TryParse(value as string, out temperature);
            // Both bounds are included: 25 and 100 pass, while 24, 101 or any text that is not an
            // integer fail with the message below.
            if (success && temperature <= 100 && temperature >= 25)
            {
                return ValidationResult.ValidResult;
            }
            else
            {
                return new ValidationResult(false,
                  "Please enter a number between 25-100");
            }
        }
    }
}
