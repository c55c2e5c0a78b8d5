/*
 * Mutable record that groups the two free-text strings ObservacoesGerais and
 * ObservacoesInteresseFisco with a list of RegistroEntradaComplementoObservacoesLancamentoFiscal
 * entries. Each property only stores and returns its backing field, with no validation or copying.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

public record RegistroEntradaComplemento
{
    private string _observacoesGerais;
    public string ObservacoesGerais
    {
        get => _observacoesGerais;
        set => _observacoesGerais = value;
    }

    private string _observacoesInteresseFisco;
    public string ObservacoesInteresseFisco
    {
        get => _observacoesInteresseFisco;
        set => _observacoesInteresseFisco = value;
    }

    /// <summary>
    /// Null until assigned. Record equality compares this list by reference, so two instances
    /// holding separate lists with equal items are not equal.
    /// </summary>
    private List<RegistroEntradaComplementoObservacoesLancamentoFiscal> _observacoesLancamentoFiscal;
    public List<RegistroEntradaComplementoObservacoesLancamentoFiscal> ObservacoesLancamentoFiscal
    {
        get => _observacoesLancamentoFiscal;
        set => _observacoesLancamentoFiscal = value;
    }
}
