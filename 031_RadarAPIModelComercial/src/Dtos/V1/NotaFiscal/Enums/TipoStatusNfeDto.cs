/*
 * Status values 1 to 64, declared without [Flags]. The domain bits 128 to 1024 have no DTO member.
 */
namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Enums
{
    public enum TipoStatusNfeDto : ushort
    {
        ErroValidacao = 1,
        AguardandoAutorizacao = 2,
        Autorizada = 4,
        Denegada = 8,
        Rejeitada = 16,
        Cancelada = 32,
        Inutilizada = 64
    }
}
