/*
 * Validation attribute that limits digits before the decimal point. IsValid truncates the value
 * and formats it with invariant culture. The static check then counts the characters before '.'
 * after dropping a leading minus sign, and TamanhoCurrencyV4 and TamanhoCurrencyV8 reuse that
 * check.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Radar.API.Model.Validations
{
    public class MaxCasasInteiras : ValidationAttribute
    {
        private readonly int _maximoCasasInteiras;
        /// <summary>
        /// Truncated doubles format with a ".0" suffix, and since every integer position is
        /// optional, 0 formats as ".0" and counts zero digits.
        /// </summary>
        private readonly string _mascaraDigitos = new string('#', 339) + ".0";

        public MaxCasasInteiras(int maximoCasasInteiras)
        {
            _maximoCasasInteiras = maximoCasasInteiras;
        }

        public static ValidationResult ValidacaoCasasInteiras(string valueString, ValidationContext validationContext, int maximoCasasInteiras)
        {
            int indexPontoOuVirgula = valueString.IndexOf('.');

            string casasInteiras;

            if (indexPontoOuVirgula < 0) // Não foi encontrada a vírgula ou ponto
            {
                // Decimals formatted with G29 after truncation carry no point, so 123m gives "123"
                // and the whole string is counted.
                casasInteiras = valueString;
            }
            else
                casasInteiras = valueString.Substring(0, indexPontoOuVirgula);

            // The sign is not a digit, so "-123" counts 3.
            casasInteiras = casasInteiras.TrimStart('-');

            // Example: 12345.6 truncates to 12345, which has five digits and fails a maximum of 4.
            if (casasInteiras.Length > maximoCasasInteiras)
            {
                if (maximoCasasInteiras >= 2)
                    return new ValidationResult($"O campo {validationContext.DisplayName} não pode ter mais de {maximoCasasInteiras} casas inteiras.");
                else if (maximoCasasInteiras == 1)
                    return new ValidationResult("O campo " + validationContext.DisplayName + " não pode ter mais de 1 casa inteira.");
                else
                    return new ValidationResult("O campo " + validationContext.DisplayName + " não aceita casas inteiras.");
            }
            else
                return ValidationResult.Success;
        }

        protected override ValidationResult IsValid(object? value, ValidationContext validationContext)
        {
            // Other types and null leave the string empty, which counts zero digits and passes.
            string valueString = "";

            if (value is decimal)
                valueString = Math.Truncate((decimal)value).ToString("G29", CultureInfo.InvariantCulture);
            else if (value is double)
                valueString = Math.Truncate((double)value).ToString(_mascaraDigitos, CultureInfo.InvariantCulture);

            return ValidacaoCasasInteiras(valueString, validationContext, _maximoCasasInteiras);
        }
    }
}
