/*
 * Holds one product composition entry as a mutable record. Each property reads and writes its own
 * private field, with no validation or derived state, and carries a TwoWayPropertyMapping
 * attribute naming a counterpart member. Record equality compares these fields, so two instances
 * holding the same values are equal.
 */
using Radar.API.Model.TwoWayMapping;

namespace Radar.API.Model.Empresarial.Dtos.V1.Produto;

public record ReadProdutoItemSubstitutoComposicaoLocalDto
{
    private string _idProduto;
    private string _idItemGrade1;
    private string _idItemGrade2;
    private string _idItemGrade3;
    private double _quantidade;
    private double _percentualQuebra;
    private string _idLocalOrigem;
    private TipoProducaoProdutoDto _tipoProducao;
    private bool _sugerirNaBaixa;

    /// <summary>
    /// Only this property lists two names in its attribute, "IdProduto" and "Id"; every other
    /// property gives just its own name.
    /// </summary>
    [TwoWayPropertyMapping("IdProduto", "Id")]
    public string IdProduto
    {
        get => _idProduto;
        set => _idProduto = value;
    }
        
    [TwoWayPropertyMapping("IdItemGrade1")]
    public string IdItemGrade1
    {
        get => _idItemGrade1;
        set => _idItemGrade1 = value;
    }
        
    [TwoWayPropertyMapping("IdItemGrade2")]
    public string IdItemGrade2
    {
        get => _idItemGrade2;
        set => _idItemGrade2 = value;
    }
        
    [TwoWayPropertyMapping("IdItemGrade3")]
    public string IdItemGrade3
    {
        get => _idItemGrade3;
        set => _idItemGrade3 = value;
    }
        
    [TwoWayPropertyMapping("Quantidade")]
    public double Quantidade
    {
        get => _quantidade;
        set => _quantidade = value;
    }

    /// <summary>
    /// Stored exactly as set, with no range check, so any double, including a negative value or
    /// NaN, is kept unchanged.
    /// </summary>
    [TwoWayPropertyMapping("PercentualQuebra")]
    public double PercentualQuebra
    {
        get => _percentualQuebra;
        set => _percentualQuebra = value;
    }
        
    [TwoWayPropertyMapping("IdLocalOrigem")]
    public string IdLocalOrigem
    {
        get => _idLocalOrigem;
        set => _idLocalOrigem = value;
    }
        
    [TwoWayPropertyMapping("TipoProducao")]
    public TipoProducaoProdutoDto TipoProducao
    {
        get => _tipoProducao;
        set => _tipoProducao = value;
    }
        
    /// <summary>
    /// Defaults to false when never set, just as the double fields default to 0 and the string
    /// fields to null.
    /// </summary>
    [TwoWayPropertyMapping("SugerirNaBaixa")]
    public bool SugerirNaBaixa
    {
        get => _sugerirNaBaixa;
        set => _sugerirNaBaixa = value;
    }
}
