/*
 * Issue states 0 to 2, matching NFeEmitida. The cancelled and disabled states have no counterpart.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.Tesouraria;
public enum NFeEmitidaDto : ushort
{
    Nenhum,
    Emitida,
    NaoEmitida,
}
