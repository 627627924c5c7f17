/*
 * Accepts a voltage typed into a bound field only when it parses as a decimal number from 0 to 30.
 */
using System.Globalization;
using System.Windows.Controls;

namespace Norridex.ChassisMonitoring.ViewModel
{
    public class VoltageValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            float voltage;
            // The binding's culture decides the decimal separator; the range 0 to 30 is
            // inclusive, so "30.0" passes.
            bool success = float.TryParse(value as string, NumberStyles.Float | NumberStyles.AllowThousands, cultureInfo, out voltage);
            // A negative value such as "-0.5" parses but fails the lower bound; thousands
            // separators are allowed, so "1,000" in an English culture parses to 1000 and is
            // rejected.
            if (success && voltage <= 30.0f && voltage >= 0)
            {
                return ValidationResult.ValidResult;
            }
            else
            {
                return new ValidationResult(false,
                  "Please enter a number between 0-30");
            }
        }
    }
}
