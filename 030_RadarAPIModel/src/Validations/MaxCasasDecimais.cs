/*
 * Validation attribute that limits digits after the decimal point. IsValid formats decimal or
 * double values with invariant culture so the separator is always '.', and the static check counts
 * the characters after it. TamanhoCurrencyV4 and TamanhoCurrencyV8 reuse that static check.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Radar.API.Model.Validations
{
    public class MaxCasasDecimais : ValidationAttribute
    {
        private readonly int _maximoCasasDecimais;
        /// <summary>
        /// The mask keeps one integer digit and drops trailing zeros, so 1.500m formats as "1.5"
        /// and counts one decimal place.
        /// </summary>
        private readonly string _mascaraDigitos = "0." + new string('#', 339);

        public MaxCasasDecimais(int maximoCasasDecimais)
        {
            _maximoCasasDecimais = maximoCasasDecimais;
        }

        public static ValidationResult ValidacaoCasasDecimais(string valueString, ValidationContext validationContext, int maximoCasasDecimais)
        {
            // Only '.' is searched, because every caller passes an invariant-culture string.
            int indexPontoOuVirgula = valueString.IndexOf('.');

            if (indexPontoOuVirgula < 0) // Não foi encontrada a vírgula ou ponto
                return ValidationResult.Success;

            // Example: "12.345" has the point at index 2, so 6 - 2 - 1 = 3 decimals, which fails a
            // maximum of 2.
            if ((valueString.Length - indexPontoOuVirgula - 1) > maximoCasasDecimais)
            {
                if (maximoCasasDecimais >= 2)
                    return new ValidationResult($"O campo {validationContext.DisplayName} não pode ter mais de {maximoCasasDecimais} casas decimais.");
                else if (maximoCasasDecimais == 1)
                    return new ValidationResult("O campo " + validationContext.DisplayName + " não pode ter mais de 1 casa decimal.");
                else
                    return new ValidationResult("O campo " + validationContext.DisplayName + " não aceita casas decimais.");
            }
            else
                return ValidationResult.Success;
        }

        protected override ValidationResult IsValid(object? value, ValidationContext validationContext)
        {
            // Any other type, including null, leaves the string empty; an empty string has no
            // point and passes.
            string valueString = "";

            if (value is decimal)
                valueString = ((decimal)value).ToString(_mascaraDigitos, CultureInfo.InvariantCulture);
            else if (value is double)
                valueString = ((double)value).ToString(_mascaraDigitos, CultureInfo.InvariantCulture);

            return ValidacaoCasasDecimais(valueString, validationContext, _maximoCasasDecimais);
        }
    }
}
