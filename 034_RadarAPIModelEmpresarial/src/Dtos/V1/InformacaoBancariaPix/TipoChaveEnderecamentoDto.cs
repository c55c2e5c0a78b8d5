/*
 * Pix addressing key kind over ushort, 1 to 4; 0 means none.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.InformacaoBancariaPix
{
    public enum TipoChaveEnderecamentoDto : ushort
    {
        Nenhum = 0,
        Telefone = 1,
        Email = 2,
        CPFCNPJ = 3,
        ChaveAleatoria = 4,
    }
}
