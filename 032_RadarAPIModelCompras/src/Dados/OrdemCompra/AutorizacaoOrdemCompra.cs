/*
 * Holds one authorization of a purchase order: who signed, when it was signed, an authorized date
 * and a situation. It is a mutable record whose properties read and write private fields directly,
 * with no checks.
 */
using Radar.API.Model.Compras.Dados.OrdemCompra.Enumeradores;

namespace Radar.API.Model.Compras.Dados.OrdemCompra
{
    public record AutorizacaoOrdemCompra
    {
        private string _IdUsuario;
        private DateTime _DataHoraAssinatura;
        private DateOnly _DataAutorizadoNaDataInformada;
        /// <summary>
        /// Until it is set, this holds the enum's zero value.
        /// </summary>
        private TipoSituacaoAutorizacaoOrdemCompra _Situacao;

        public string IdUsuario { get => _IdUsuario; set => _IdUsuario = value; }
        public DateTime DataHoraAssinatura { get => _DataHoraAssinatura; set => _DataHoraAssinatura = value; }
        public DateOnly DataAutorizadoNaDataInformada { get => _DataAutorizadoNaDataInformada; set => _DataAutorizadoNaDataInformada = value; }
        public TipoSituacaoAutorizacaoOrdemCompra Situacao { get => _Situacao; set => _Situacao = value; }

    }
}
