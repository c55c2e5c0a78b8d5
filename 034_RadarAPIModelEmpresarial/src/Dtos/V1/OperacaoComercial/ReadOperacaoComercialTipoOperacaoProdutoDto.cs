/*
 * Holds the product side of an operation type: two typed values and two free-form strings, all
 * stored as assigned without trimming or validation.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial;

public record ReadOperacaoComercialTipoOperacaoProdutoDto
{
    private TipoProdutoDto _tipo;
    private TipoSubstituicaoTributariaDto _substituicaoTributaria;
    /// <summary>
    /// OrigemFiscal and Classe are null on a new instance, and record equality compares them
    /// ordinally and case-sensitively.
    /// </summary>
    private string _origemFiscal;
    private string _classe;

    public TipoProdutoDto Tipo
    {
        get => _tipo;
        set
        {
            _tipo = value;
        }
    }

    public TipoSubstituicaoTributariaDto SubstituicaoTributaria
    {
        get => _substituicaoTributaria;
        set
        {
            _substituicaoTributaria = value;
        }
    }

    public string OrigemFiscal
    {
        get => _origemFiscal;
        set
        {
            _origemFiscal = value;
        }
    }

    public string Classe
    {
        get => _classe;
        set
        {
            _classe = value;
        }
    }

}
