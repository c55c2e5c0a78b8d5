using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;

namespace Radar.API.Model.Producao.Dtos.V1.DesenvolvimentoProduto.Read;

/// <summary>
/// Filtros para consulta de Desenvolvimentos de Produto
/// </summary>
public record DesenvolvimentoProdutoFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Data inicial do período de busca
    /// </summary>
    [Required]
    public DateOnly DataInicial { get; set; }

    /// <summary>
    /// Data Final do período de busca
    /// </summary>
    [Required]
    public DateOnly DataFinal { get; set; }

    /// <summary>
    /// Data de Entrega inicial do período de busca
    /// </summary>
    public DateOnly DataEntregaInicial { get; set; }

    /// <summary>
    /// Data de Entrega final do período de busca
    /// </summary>
    public DateOnly DataEntregaFinal { get; set; }

    /// <summary>
    /// Data e Hora da última alteração de ensaios submetidos
    /// </summary>
    public DateTime DataHoraAlteracaoEnsaiosSubmetidos { get; set; }

    /// <summary>
    /// Data e Hora da última alteração da situação submetida
    /// </summary>
    public DateTime DataHoraSituacaoSubmetido { get; set; }

    /// <summary>
    /// Filtra desenvolvimentos pelo principal
    /// </summary>
    public string IdDesenvolvimentoPrincipal { get; set; }

    /// <summary>
    /// Filtra desenvolvimentos apenas de determinados clientes
    /// </summary>
    public List<string> IdsCliente { get; set; }

    /// <summary>
    /// Filtra desenvolvimentos apenas de determinados vendedores
    /// </summary>
    public List<string> IdsVendedor { get; set; }

    /// <summary>
    /// Filtra desenvolvimentos apenas de determinados representantes
    /// </summary>
    public List<string> IdsRepresentante { get; set; }

    /// <summary>
    /// Filtra desenvolvimentos apenas de determinados repositórios filial
    /// </summary>
    public List<string> IdsEmpresasFilial { get; set; }

    /// <summary>
    /// Filtra desenvolvimentos apenas de determinados projetos
    /// </summary>
    public List<string> IdsProjetos { get; set; }

    /// <summary>
    /// Filtra desenvolvimentos apenas de determinados produtos
    /// </summary>
    public ProdutoServicoDto[] Produtos { get; set; }

    /// <summary>
    /// Indica se deve desconsiderar produtos subordinados quando houver um filtro
    /// de produto
    /// </summary>
    public bool DesconsiderarProdutosSubordinados { get; set; }

    /// <summary>
    /// Filtra desenvolvimentos apenas de determinadas situacoes
    /// </summary>
    public TipoSituacaoDesenvolvimentoProdutoFiltroDto[] Situacoes { get; set; }
}
