using Radar.API.Model.Core;
using Radar.API.Model.Dados.HistoricoMovimento;

namespace Radar.API.Model.Contabil.Dados.LancamentoContabil;

/// <summary>
/// Lançamento contábil: valor levado a crédito e/ou a débito de contas contábeis, com os rateios
/// gerenciais de cada lado.
/// </summary>
public class LancamentoContabilModel : WKBaseParaDados
{
    public string Chave { get; set; }
    public string IdFilial { get; set; }
    public LancamentoContaModel Credito { get; set; }
    public DateOnly Data { get; set; }
    public LancamentoContaModel Debito { get; set; }
    public uint Documento { get; set; }
    public double Valor { get; set; }
    public HistoricoMovimentoModel Historico { get; set; }
    public string NotaExplicativa { get; set; }
    public string IdParticipante { get; set; }
}

public class LancamentoContaModel : WKBaseParaDados
{
    public string IdContaContabil { get; set; }
    public List<RateioContabilModel> Rateios { get; set; }
}

public class RateioContabilModel : WKBaseParaDados
{
    public string IdContaContabil { get; set; }
    public string IdContaGerencial { get; set; }
    public double Valor { get; set; }
}
