/*
 * Sixteen ushort codes 0–15 in declaration order, with Invalido 0 and Nenhum 1 first.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum TipoTensaoDto : ushort
{
    Invalido,
    Nenhum,
    A1AltaTensao230KvOuMais,
    A2AltaTensao88a138Kv,
    A3AltaTensao69Kv,
    A3aAltaTensao30a44Kv,
    A4AltaTensao23a25Kv,
    /// <summary>
    /// This member has the value 7 and B1Residencial07 has 8, so digits inside the names do not
    /// give the numeric value.
    /// </summary>
    ASAltaTensaoSubterraneo06,
    B1Residencial07,
    B1ResidencialBaixaRenda08,
    B2Rural09,
    B2CooperativaEletrificacaoRural,
    B2ServicoPublicoIrrigacao,
    B3DemaisClasses,
    B4aIluminacaoPublicaRedeDistribuicao,
    B4bIluminacaoPublicaBulboLampada
}
