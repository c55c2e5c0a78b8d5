/*
 * Eight ushort codes 0–7 in declaration order; Invalido is the zero default, Nenhum is 1 and
 * SemFrete is 7, so all three stay distinct.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoFretePorContaDto : ushort
{
    Invalido,
    Nenhum,
    Remetente,
    Destinatario,
    Terceiro,
    ProprioPorContaRemetente,
    ProprioPorContaDestinatario,
    SemFrete
}
