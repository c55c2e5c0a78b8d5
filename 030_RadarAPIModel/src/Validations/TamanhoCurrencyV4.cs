/*
 * Validation attribute for decimal or double values that runs three checks in order: decimal
 * places, integer digits, then a fixed numeric range. The value is formatted once with invariant
 * culture, and the static checks of MaxCasasDecimais and MaxCasasInteiras run on that string. The
 * first failure is returned.
 */
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace Radar.API.Model.Validations
{
    public class TamanhoCurrencyV4 : ValidationAttribute
    {
        private readonly int _maximoCasasDecimais;
        private readonly int _maximoCasasInteiras;

        private const int _maximoCasasDecimaisCurrencyV4 = 4;
        private const int _maximoCasasInteirasCurrencyV4 = 14;

        /// <summary>
        /// These range bounds apply whatever limits the constructor received.
        /// </summary>
        private const decimal _limiteSuperior = 922337203685477.5807M;
        private const decimal _limiteInferior = -922337203685477.5807M;

        private readonly string _mascaraDigitos = "0." + new string('#', 339);

        /// <summary>
        /// The defaults also act as ceilings. For example, new TamanhoCurrencyV4(18, 2) stores 14
        /// integer and 2 decimal digits, and smaller arguments are kept as given.
        /// </summary>
        public TamanhoCurrencyV4(int maximoCasasInteiras = _maximoCasasInteirasCurrencyV4, int maximoCasasDecimais = _maximoCasasDecimaisCurrencyV4)
        {
            if (maximoCasasInteiras > _maximoCasasInteirasCurrencyV4)
                _maximoCasasInteiras = _maximoCasasInteirasCurrencyV4;
            else
                _maximoCasasInteiras = maximoCasasInteiras;

            if (maximoCasasDecimais > _maximoCasasDecimaisCurrencyV4)
                _maximoCasasDecimais = _maximoCasasDecimaisCurrencyV4;
            else
                _maximoCasasDecimais = maximoCasasDecimais;
        }

        protected override ValidationResult IsValid(object? value, ValidationContext validationContext)
        {
            string valueString = "";
            // Null passes early. Any value that is neither decimal nor double leaves the string
            // empty, which passes both digit checks and skips the range check.
            if (value is null)
                return ValidationResult.Success;

            if (value is decimal valueAsDecimal)
                valueString = valueAsDecimal.ToString(_mascaraDigitos, CultureInfo.InvariantCulture);
            else if (value is double)
                valueString = ((double)value).ToString(_mascaraDigitos, CultureInfo.InvariantCulture);

            ValidationResult result = MaxCasasDecimais.ValidacaoCasasDecimais(valueString, validationContext, _maximoCasasDecimais);

            // ValidationResult.Success is what the static checks return on success, so a different
            // reference means a failure message.
            if (result != ValidationResult.Success)
                return result;

            // Integer digits are counted on the same mask output; for example, "-12345.6" counts
            // five.
            result = MaxCasasInteiras.ValidacaoCasasInteiras(valueString, validationContext, _maximoCasasInteiras);

            if (result != ValidationResult.Success)
                return result;

            if (!String.IsNullOrEmpty(valueString))
            {
                // Parsing the formatted string back rather than using the value directly puts
                // doubles and decimals through the same range comparison.
                decimal valorConvertido = decimal.Parse(valueString, CultureInfo.InvariantCulture);
                if (valorConvertido > _limiteSuperior || valorConvertido < _limiteInferior)
                    return new ValidationResult("O valor do campo " + validationContext.DisplayName + " está fora do limite tolerado pelo ELDETEC Radar."); 
            }

            return ValidationResult.Success;
        }
    }
}
