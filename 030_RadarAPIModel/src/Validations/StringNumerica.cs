/*
 * Accepts only strings made entirely of digits. An empty string passes because All is true for no
 * elements, and non-string values, including null, pass unchecked.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Validations
{
    public class StringNumerica : ValidationAttribute
    {
        protected override ValidationResult IsValid(object? value, ValidationContext validationContext)
        {
            if (value is string stringValue)
            {
                // char.IsDigit accepts any Unicode decimal digit, not only 0-9.
                if (stringValue.All(char.IsDigit) == false)
                    return new ValidationResult("O campo " + validationContext.DisplayName + " deve conter apenas caracteres numéricos.");
            }

            return ValidationResult.Success;
        }
    }
}
