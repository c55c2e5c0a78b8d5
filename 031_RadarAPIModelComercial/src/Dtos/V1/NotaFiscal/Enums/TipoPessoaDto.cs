/*
 * Person type 1 or 2. The default 0 matches neither member.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoPessoaDto : ushort
    {
        Fisica = 1,
        Juridica = 2
    }
}
