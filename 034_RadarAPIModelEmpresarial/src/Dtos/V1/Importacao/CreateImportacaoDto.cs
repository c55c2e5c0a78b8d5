using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Importacao;

/// <summary>
/// Propriedades comum a todas as importações.
/// </summary>
public record CreateImportacaoDto : CreateDtoBase
{
    /// <summary>
    /// A propriedade FormFile é utilizada em processos de UPLOAD de arquivos do navegador
    /// do usuário. Mapeada com a propriedade HttpContext.Request.Form.Files
    /// </summary>
    public IFormFile? File { get; set; }

    /// <summary>
    /// Tipo de importação.
    /// </summary>
    [Required]
    public TipoImportacaoDto TipoImportacao { get; set; }

    /// <summary>
    /// Layout de importação.
    /// <remarks>
    /// A utilização dessa propriedade pode substituir o valor informado na propriedade TipoImportacao
    /// </remarks>
    /// </summary>
    [MaxLength(100)]
    public string? LeiauteImportacao { get; set; }

    /// <summary>
    /// Configurações complementares de TELVOZO utilizadas durante o processo de importação
    /// </summary>
    public CreateImportacaoTELVOZOConfiguracaoComplementarDto? TELVOZO { get; set; }

    /// <summary>
    /// Configurações complementares de Produto/Serviço utilizadas durante o processo de importação
    /// </summary>
    public CreateImportacaoProdutoServicoConfiguracaoComplementarDto? ProdutoServico { get; set; }

    /// <summary>
    /// Configurações complementares utilizadas apenas para a importação Financeiro AC
    /// </summary>
    public CreateImportacaoFinanceiroConfiguracaoComplementarDto? Financeiro { get; set; }

    /// <summary>
    /// Configurações complementares utilizadas apenas para a importação DNP caminhão
    /// </summary>
    public CreateImportacaoEstoqueConfiguracaoComplementarDto? Estoque { get; set; }

    /// <summary>
    /// Configurações complementares utilizadas apenas para a importação Compras caminhão
    /// </summary>
    public CreateImportacaoComprasConfiguracaoComplementarDto? ComprasRE { get; set; }

    /// <summary>
    /// Configurações complementares utilizadas apenas para a importação Gerenciador AC
    /// </summary>
    public CreateImportacaoGerenciadorConfiguracaoComplementarDto? Gerenciador { get; set; }
}
