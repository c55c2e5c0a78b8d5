namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial
{
    public enum TipoPessoaDto
    {
        Fisica = 1,
        Juridica = 2
    }
    public enum TipoPessoaFiltroDto
    {
        Todos = 0,
        Fisica = 1,
        Juridica = 2
    }
}
