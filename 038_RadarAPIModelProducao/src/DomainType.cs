/*
 * Domain ids as uint starting at Invalido 18000. Each later member is one higher, so EnsaioProduto
 * is 18020, and inserting a member mid-list renumbers every member after it.
 */
namespace Radar.API.Model.Producao
{
    public enum DomainType : uint
    {
        Invalido = 18000U,
        GrupoEscala,
        Escala,
        Horario,
        GrupoHorario,
        Processo,
        GrupoProjeto,
        Projeto,
        FluxoProcesso,
        TipoOrdemProducao,
        NecessidadeProducao,
        OrdemProducao,
        InformacaoSuplementar,
        OperacaoProducao,
        Apontamento,
        GrupoMotivoPerdaDefeito,
        MotivoPerdaDefeito,
        ApontamentoEfetuado,
        CamposPersonalizados,
        DesenvolvimentoProduto,
        EnsaioProduto
    }
}
