/*
 * Holds one observation text paired with a nature-of-operation id, as one entry of the
 * complement's fiscal observations list.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read
{
    public record ReadRegistroEntradaComplementoObservacoesLancamentoFiscalDto
    {
        public string IdNaturezaOperacao { get; set; }

        public string Observacao { get; set; }
    }
}
