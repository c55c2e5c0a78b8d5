/*
 * Record pairing IdNaturezaOperacao with an Observacao text, used as one entry of
 * RegistroEntradaComplemento.ObservacoesLancamentoFiscal. Both strings stay null until set.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

public record RegistroEntradaComplementoObservacoesLancamentoFiscal
{
    private string _idNaturezaOperacao;
    public string IdNaturezaOperacao
    {
        get => _idNaturezaOperacao;
        set => _idNaturezaOperacao = value;
    }

    private string _observacao;
    public string Observacao
    {
        get => _observacao;
        set => _observacao = value;
    }
}
