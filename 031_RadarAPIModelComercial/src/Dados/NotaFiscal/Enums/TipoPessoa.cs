/*
 * Person type 1 or 2. The default 0 matches neither member.
 */
namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    public enum TipoPessoa : ushort
    {
        Fisica = 1,
        Juridica = 2
    }
}
