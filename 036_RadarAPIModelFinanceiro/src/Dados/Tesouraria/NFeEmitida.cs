/*
 * Invoice issue states numbered 0 to 4. Nenhum is the default.
 */
namespace Radar.API.Model.Financeiro.Dados.Tesouraria;
public enum NFeEmitida : ushort
{
    Nenhum,
    Emitida,
    NaoEmitida,
    NFeEmitida_Cancelada,
    NFeEmitida_Desabilitada,
}
