/*
 * Seven ushort codes 0–6; Invalido is the zero default, and Vazio is a distinct member at 1.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoEstoqueRetornoDto : ushort
{
    Invalido,
    Vazio,
    ParaLocalProprio, 
    ComNovaRemessa, 
    SemRetorno,
    ProducaoExterna, 
    ProducaoInterna
}
