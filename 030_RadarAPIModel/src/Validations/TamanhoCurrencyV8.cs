/*
 * Validation attribute for decimal or double values with defaults of 10 integer and 8 decimal
 * digits. It checks decimal places, then integer digits, then a fixed range, and returns the first
 * failure. All three checks work on one invariant-culture string, and the digit checks reuse the
 * static methods of MaxCasasDecimais and MaxCasasInteiras.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Radar.API.Model.Validations
{
    public class TamanhoCurrencyV8 : ValidationAttribute
    {
        private readonly int _maximoCasasDecimais;
        private readonly int _maximoCasasInteiras;

        private const int _maximoCasasDecimaisCurrencyV8 = 8;
        private const int _maximoCasasInteirasCurrencyV8 = 10;

        /// <summary>
        /// The range bounds stay the same whatever limits the constructor received.
        /// </summary>
        private const decimal _limiteSuperior = 92233720368.54775807M;
        private const decimal _limiteInferior = -92233720368.54775807M;

        private readonly string _mascaraDigitos = "0." + new string('#', 339);

        /// <summary>
        /// Larger arguments are capped at the defaults. For example, new TamanhoCurrencyV8(12, 4)
        /// stores 10 integer and 4 decimal digits, and smaller values are kept as given.
        /// </summary>
        public TamanhoCurrencyV8(int maximoCasasInteiras = _maximoCasasInteirasCurrencyV8, int maximoCasasDecimais = _maximoCasasDecimaisCurrencyV8)
        {
            if (maximoCasasInteiras > _maximoCasasInteirasCurrencyV8)
                _maximoCasasInteiras = _maximoCasasInteirasCurrencyV8;
            else
                _maximoCasasInteiras = maximoCasasInteiras;

            if (maximoCasasDecimais > _maximoCasasDecimaisCurrencyV8)
                _maximoCasasDecimais = _maximoCasasDecimaisCurrencyV8;
            else
                _maximoCasasDecimais = maximoCasasDecimais;
        }

        protected override ValidationResult IsValid(object? value, ValidationContext validationContext)
        {
            string valueString = "";
            // Null passes early. Values that are neither decimal nor double leave the string
            // empty, which passes the digit checks and skips the range check.
            if (value is null)
                return ValidationResult.Success;

            if (value is decimal valueAsDecimal)
                valueString = valueAsDecimal.ToString(_mascaraDigitos, CultureInfo.InvariantCulture);
            else if (value is double)
                valueString = ((double)value).ToString(_mascaraDigitos, CultureInfo.InvariantCulture);

            ValidationResult result = MaxCasasDecimais.ValidacaoCasasDecimais(valueString, validationContext, _maximoCasasDecimais);

            // A result other than ValidationResult.Success means the decimal check failed, and its
            // message is returned unchanged.
            if (result != ValidationResult.Success)
                return result;

            // The same string is reused; for example, "123456789012.5" counts 12 integer digits
            // and fails the default of 10.
            result = MaxCasasInteiras.ValidacaoCasasInteiras(valueString, validationContext, _maximoCasasInteiras);

            if (result != ValidationResult.Success)
                return result;

            if (!String.IsNullOrEmpty(valueString))
            {
                // The string is parsed back rather than the value being used directly, so doubles
                // and decimals meet the same range comparison.
                decimal valorConvertido = decimal.Parse(valueString, CultureInfo.InvariantCulture);
                if (valorConvertido > _limiteSuperior || valorConvertido < _limiteInferior)
                    return new ValidationResult("O valor do campo " + validationContext.DisplayName + " está fora do limite tolerado pelo ELDETEC Radar.");
            }

            return ValidationResult.Success;
        }
    }
}
