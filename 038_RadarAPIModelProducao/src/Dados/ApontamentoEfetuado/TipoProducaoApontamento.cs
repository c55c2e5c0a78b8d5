namespace Radar.API.Model.Producao.Dados.ApontamentoEfetuado
{
    // Diferente do TipoProducao do apontamento. Troquei o nome porque em determinadas situações não podem convergir para o mesmo.
    public enum TipoProducaoApontamento
    {
        /// <summary>
        /// Externa is 2 here but 0 in Apontamento.TipoProducao; only Interna = 1 matches.
        /// </summary>
        Interna = 1, Externa
    }
}
