/*
 * Lists the voltage classes as ushort values: Invalido 0, Nenhum 1, then the classes at 2–15.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum TipoTensao : ushort
    {
        Invalido = 0,
        Nenhum = 1,
        A1AltaTensao230KvOuMais = 2,
        A2AltaTensao88a138Kv = 3,
        A3AltaTensao69Kv = 4,
        A3aAltaTensao30a44Kv = 5,
        A4AltaTensao23a25Kv = 6,
        /// <summary>
        /// The digits at the end of some names differ from their values: ASAltaTensaoSubterraneo06
        /// is 7 and B1Residencial07 is 8, so rely on the value rather than the name.
        /// </summary>
        ASAltaTensaoSubterraneo06 = 7,
        B1Residencial07 = 8,
        B1ResidencialBaixaRenda08 = 9,
        B2Rural09 = 10,
        B2CooperativaEletrificacaoRural = 11,
        B2ServicoPublicoIrrigacao = 12,
        B3DemaisClasses = 13,
        B4aIluminacaoPublicaRedeDistribuicao = 14,
        B4bIluminacaoPublicaBulboLampada = 15
    }
}
