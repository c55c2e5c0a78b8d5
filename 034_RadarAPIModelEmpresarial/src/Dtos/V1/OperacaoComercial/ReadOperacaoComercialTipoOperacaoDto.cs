/*
 * Describes one commercial operation type as a description plus three nested records for client,
 * product and result. A reader reaches the details through Cliente, Produto and Resultado. Each of
 * these can be null, since the setters store whatever is assigned.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial;

public record ReadOperacaoComercialTipoOperacaoDto
{
    private string _descricao;
    /// <summary>
    /// Equality on this record compares the nested records by their own value equality, not by
    /// reference.
    /// </summary>
    private ReadOperacaoComercialTipoOperacaoClienteDto _cliente;
    private ReadOperacaoComercialTipoOperacaoProdutoDto _produto;
    private ReadOperacaoComercialTipoOperacaoResultadoDto _resultado;

    public string Descricao
    {
        get => _descricao;
        set
        {
            _descricao = value;
        }
    }

    public ReadOperacaoComercialTipoOperacaoClienteDto Cliente
    {
        get => _cliente;
        set
        {
            _cliente = value;
        }
    }

    public ReadOperacaoComercialTipoOperacaoProdutoDto Produto
    {
        get => _produto;
        set
        {
            _produto = value;
        }
    }

    public ReadOperacaoComercialTipoOperacaoResultadoDto Resultado
    {
        get => _resultado;
        set
        {
            _resultado = value;
        }
    }
}
