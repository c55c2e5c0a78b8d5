/*
 * Read-side record holding two string identifiers and two double amounts, with no defaults or
 * validation on any of them.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read
{
    public record ReadRegistroEntradaItemRateioGerencialDto
    {
        public string IdContaEmpresarial { get; set; }
        public string IdContaGerencial { get; set; }
        public double Quantidade { get; set; }
        public double Valor { get; set; }
    }
}
