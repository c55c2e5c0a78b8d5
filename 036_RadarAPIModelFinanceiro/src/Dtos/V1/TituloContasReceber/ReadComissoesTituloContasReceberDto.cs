/*
 * Shapes a nested read result: a title id, then per representative a commission split into two
 * stages, Faturamento and Recebimento, each with a provisioned flag, percentage and amount.
 */
namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasReceber;

public class ReadComissoesTituloContasReceberDto
{
    /// <summary>
    /// The null! initializers leave these properties null until set; they only silence nullable
    /// warnings.
    /// </summary>
    public string IdTitulo { get; set; } = null!;
    public List<ReadComissaoTituloContasReceberItemDto> Comissoes { get; set; } = null!;
}

public class ReadComissaoTituloContasReceberItemDto
{
    public string IdRepresentante { get; set; } = null!;
    public ReadComissaoTituloContasReceberComissaoDto Comissao { get; set; } = null!;
}

public class ReadComissaoTituloContasReceberComissaoDto
{
    public ReadComissaoTituloDetalheDto Faturamento { get; set; } = null!;
    public ReadComissaoTituloDetalheDto Recebimento { get; set; } = null!;
}

public class ReadComissaoTituloDetalheDto
{
    public bool Provisionada { get; set; }
    public double Percentual { get; set; }
    public double Valor { get; set; }
}
