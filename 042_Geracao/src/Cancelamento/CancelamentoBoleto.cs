using Newtonsoft.Json;
using System;

namespace Cancelamento
{
    /// <summary>
    ///  Classe de retorno do JSON do cancelamento de boleto
    /// </summary>
    public class DadosCpfCnpf
    {
        /// <summary>
        /// Fields typed ValueType accept any boxed number, and the JSON gets whatever numeric type
        /// was boxed.
        /// </summary>
        public ValueType filial;

        public ValueType cpfCnpj;

        public ValueType controle;

    }
    /// <summary>
    /// Cancellation body; the nested document block is readonly and created here, so it is never
    /// null and is filled in place.
    /// </summary>
    public class DadosCancelamentoCobrancaBoleto
    {
        public int codigoBaixa;
        public int sequencia;
        public long produto;
        public long negociacao;
        public ValueType nossoNumero;
        /// <summary>
        /// Readonly allows changing the fields of this instance but not replacing it with another
        /// one.
        /// </summary>
        public readonly DadosCpfCnpf cpfCnpj = new DadosCpfCnpf();
    }
}
