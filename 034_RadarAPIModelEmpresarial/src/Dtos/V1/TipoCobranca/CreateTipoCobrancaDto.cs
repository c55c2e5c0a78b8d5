using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.TipoCobranca;

/// <summary>
/// Dto de criação de TipoCobranca.
/// </summary>
public record CreateTipoCobrancaDto : CreateDtoBase
{
    /// <summary>
    /// Código
    /// </summary>
    [Required]
    [MaxLength(3)]
    public string Codigo { get; set; }

    /// <summary>
    /// Descrição
    /// </summary>
    [Required]
    [MaxLength(50)]
    public string Descricao { get; set; }

    /// <summary>
    /// ModalidadeCobranca
    /// </summary>
    public ModalidadeCobrancaTipoCobrancaDto ModalidadeCobranca { get; set; }
    
    /// <summary>
    /// BaixarContasReceberSemMovimentarTesouraria
    /// </summary>
    public bool BaixarContasReceberSemMovimentarTesouraria { get; set; }
    
    /// <summary>
    /// DesconsideraTitulosContasReceberFluxoCaixa
    /// </summary>
    public bool DesconsideraTitulosContasReceberFluxoCaixa { get; set; }
    
    /// <summary>
    /// TipoTitulo
    /// </summary>
    public TipoTituloDto TipoTitulo { get; set; }
    
    /// <summary>
    /// DescricaoTipoTitulo
    /// </summary>
    [MaxLength(30)]
    public string DescricaoTipoTitulo { get; set; }
    
    /// <summary>
    /// Inativa
    /// </summary>
    public bool Inativa { get; set; }
}
