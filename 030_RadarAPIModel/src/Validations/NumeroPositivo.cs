/*
 * Rejects negative values of the numeric types tested below; zero passes. Null and types not
 * listed, such as byte, sbyte or nullable wrappers unboxed to another type, leave negativo false
 * and pass.
 */
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Validations
{
    public class NumeroPositivo : ValidationAttribute
    {
        protected override ValidationResult IsValid(object? value, ValidationContext validationContext)
        {
            bool negativo = false;

            // Each pattern both tests the type and unboxes the value, and only the first matching
            // branch runs.
            if (value is decimal decimalValue)
                negativo = decimalValue < 0;
            else if (value is double doubleValue)
                negativo = doubleValue < 0;
            else if (value is float flotuanteValue)
                negativo = flotuanteValue < 0;
            else if (value is int intValue)
                negativo = intValue < 0;
            else if (value is uint uintValue)
                negativo = uintValue < 0;
            else if (value is long longValue)
                negativo = longValue < 0;
            else if (value is ulong ulongValue)
                negativo = ulongValue < 0;
            else if (value is short shortValue)
                negativo = shortValue < 0;
            else if (value is ushort ushortValofValue)
                negativo = ushortValofValue < 0;

            // The message names the field through the context's DisplayName.
            if (negativo)
                return new ValidationResult("O campo " + validationContext.DisplayName + " não pode ser negativo.");
            else
                return ValidationResult.Success;
        }
    }
}
