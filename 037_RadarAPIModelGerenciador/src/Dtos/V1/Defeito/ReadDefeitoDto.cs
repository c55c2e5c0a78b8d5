/*
 * Returns a defect to callers with the same data members as the creation input but no validation
 * attributes, so nothing here constrains the values sent back.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Defeito;

/// <summary>
/// Dto de Leitura de Defeito
/// </summary>
public record class ReadDefeitoDto : ReadDtoBase
{
    public string Codigo { get; set; }

    public string Classificacao { get; set; }

    public TipoClassificacaoDto TipoClassificacao { get; set; }

    public string Defeito { get; set; }

    public string Solucao { get; set; }

    public bool Inativo { get; set; }
}
