/*
 * Each validator checks one control and reports failure through ErrorMessage, and FormValidator
 * runs its list in order, stopping at the first failure. A validator whose control is null or
 * disabled passes, except CustomValidator, which leaves the decision to its CustomValidation
 * handler. Reading FormValidator.IsValid has side effects: it resets UltimoErro, shows a warning
 * box and moves focus on failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace WK.Windows.Forms.Validators
{
    /// <summary>Validação de um controle; Valida dá falso com ErrorMessage quando falha.</summary>
    public abstract class BaseValidator : Component
    {
        public Control ControlToValidate { get; set; }
        public bool CustomMessage { get; set; }
        public bool Enabled { get; set; } = true;
        public string ErrorMessage { get; set; } = string.Empty;

        public abstract bool Valida();
    }

    /// <summary>O controle deve ter valor (texto não vazio, sem zeros/máscara vazia).</summary>
    public class RequiredFieldValidator : BaseValidator
    {
        public override bool Valida()
        {
            var c = ControlToValidate;
            // A missing or disabled control passes, so disabling a field also lifts its
            // requirement.
            if (c == null || !c.Enabled) return true;
            if (c is IControleValor v)
            {
                var valor = v.Valor;
                if (valor == null) return false;
                // Strings count only with a non-blank character, and arrays need at least one
                // element.
                if (valor is string s) return s.Trim().Length > 0;
                if (valor is Array a) return a.Length > 0;
                var tipo = valor.GetType();
                // A value type is empty when it equals its default, so 0, false or an enum value
                // of zero fail.
                if (tipo.IsValueType) return !valor.Equals(Activator.CreateInstance(tipo));
                return true;
            }
            var texto = (c.Text ?? string.Empty).Trim();
            // Only the ends are stripped of mask characters, so "00/00/0000" fails while
            // "01/00/0000" passes because "1" is left.
            return texto.Length > 0 && texto.Trim('0', '/', '-', '.', ',', ' ', '_').Length > 0;
        }
    }

    /// <summary>O texto do controle deve ser diferente de ValorComparacao.</summary>
    public class CompareValidator : BaseValidator
    {
        public string ValorComparacao { get; set; } = string.Empty;

        public override bool Valida()
        {
            var c = ControlToValidate;
            if (c == null || !c.Enabled) return true;
            // The control text is trimmed and compared ignoring case, but ValorComparacao is used
            // as is.
            return !string.Equals((c.Text ?? string.Empty).Trim(), ValorComparacao, StringComparison.OrdinalIgnoreCase);
        }
    }

    public class CustomValidationEventArgs : EventArgs
    {
        public bool IsValid { get; set; } = true;
        public string ErrorMessage { get; set; }
    }

    public delegate void CustomValidationEventHandler(object sender, CustomValidationEventArgs e);

    /// <summary>Validação feita pela tela no evento CustomValidation.</summary>
    public class CustomValidator : BaseValidator
    {
        public event CustomValidationEventHandler CustomValidation;

        public override bool Valida()
        {
            var e = new CustomValidationEventArgs();
            CustomValidation?.Invoke(this, e);
            // A handler that marks the value invalid without a message keeps the configured
            // ErrorMessage, and a given message replaces it for later calls too.
            if (!e.IsValid && !string.IsNullOrEmpty(e.ErrorMessage)) ErrorMessage = e.ErrorMessage;
            return e.IsValid;
        }
    }

    public class ValidatorCollection : List<BaseValidator>
    {
    }

    /// <summary>
    /// Valida os validadores ligados, em ordem; no primeiro que falha mostra a mensagem e põe o
    /// foco no controle.
    /// </summary>
    public class FormValidator : Component
    {
        public ValidatorCollection Validators { get; } = new ValidatorCollection();

        /// <summary>Última mensagem de erro (vazia quando tudo é válido).</summary>
        public string UltimoErro { get; private set; } = string.Empty;

        public bool IsValid
        {
            get
            {
                UltimoErro = string.Empty;
                // Disabled validators are skipped and the loop returns at the first failure, so at
                // most one message shows.
                foreach (var v in Validators.Where(x => x.Enabled))
                {
                    if (v.Valida()) continue;
                    UltimoErro = v.ErrorMessage;
                    var form = v.ControlToValidate?.FindForm();
                    System.Windows.Forms.MessageBox.Show(form, v.ErrorMessage, form?.Text ?? string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (form is BaseForm bf) bf.SetFocusIn(v.ControlToValidate);
                    else v.ControlToValidate?.Focus();
                    return false;
                }
                return true;
            }
        }
    }
}
