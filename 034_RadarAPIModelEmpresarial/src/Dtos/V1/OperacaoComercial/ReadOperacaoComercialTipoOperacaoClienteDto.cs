/*
 * Groups six client-side settings of a commercial operation type into one mutable record. Each
 * property writes straight to its private backing field with no check, so every value is kept
 * exactly as assigned.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial;

public record ReadOperacaoComercialTipoOperacaoClienteDto
{
    /// <summary>
    /// Because this is a record, the generated Equals and GetHashCode compare these six backing
    /// fields. Changing a property after the instance is used as a dictionary key or set member
    /// therefore changes its hash.
    /// </summary>
    private TipoPessoaDto _pessoa;
    private TipoAlcanceOperacaoDto _alcanceOperacao;
    private TipoDestinoOperacaoDto _destinoOperacao;
    private TipoContribuinteIcmsDto _contribuinteIcms;
    private TipoOptanteSimplesNacionalDto _optanteSimplesNacional;
    private TipoBeneficioSuframaDto _beneficioSuframa;

    public TipoPessoaDto Pessoa
    {
        get => _pessoa;
        set
        {
            _pessoa = value;
        }
    }
    
    public TipoAlcanceOperacaoDto AlcanceOperacao
    {
        get => _alcanceOperacao;
        set
        {
            _alcanceOperacao = value;
        }
    }

    public TipoDestinoOperacaoDto DestinoOperacao
    {
        get => _destinoOperacao;
        set
        {
            _destinoOperacao = value;
        }
    }

    public TipoContribuinteIcmsDto ContribuinteIcms
    {
        get => _contribuinteIcms;
        set
        {
            _contribuinteIcms = value;
        }
    }

    public TipoOptanteSimplesNacionalDto OptanteSimplesNacional
    {
        get => _optanteSimplesNacional;
        set
        {
            _optanteSimplesNacional = value;
        }
    }

    public TipoBeneficioSuframaDto BeneficioSuframa
    {
        get => _beneficioSuframa;
        set
        {
            _beneficioSuframa = value;
        }
    }
}
