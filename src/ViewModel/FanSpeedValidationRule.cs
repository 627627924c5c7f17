/*
 * Accepts a fan speed typed into a bound field only when it parses as a whole number from 0 to
 * 5000, with both bounds included.
 */
using System.Globalization;
using System.Windows.Controls;

namespace Norridex.ChassisMonitoring.ViewModel
{
    public class FanSpeedValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            int speed;
            // A non-string value becomes null through the as-cast, so TryParse fails and the input
            // is rejected; "2500.5" also fails because only integers parse.
            bool success = int.TryParse(value as string, out speed);
            if (success && speed <= 5000 && speed >= 0)
            {
                return ValidationResult.ValidResult;
            }
            else
            {
                return new ValidationResult(false,
                  "Please enter a number between 0-5000");
            }
        }
    }
}
