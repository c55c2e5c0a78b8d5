/*
 * A read-side data record that extends ReadDtoBaseRalviRia with string references to related
 * records, several DateOnly dates, double amounts, nested read DTOs and lists of related DTOs. It
 * holds no logic and every property is publicly settable, so it just carries values from whatever
 * code fills it to whatever reads it.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Financeiro.Dtos.V1.NotaFiscal;
using Radar.API.Model.Financeiro.Dtos.V1.Ocorrencia;
using Radar.API.Model.Financeiro.Dtos.V1.Pix;
using Radar.API.Model.Financeiro.Dtos.V1.Rateio;
using Radar.API.Model.Types;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Financeiro.Dtos.V1.TituloContasPagar;

public record ReadTituloContasPagarDto : ReadDtoBaseRalviRia
{
    /// <summary>
    /// MaxLength is a DataAnnotations limit that only a validator, such as model validation,
    /// enforces; assigning a longer string in code is not blocked.
    /// </summary>
    [MaxLength(11)]
    public string Codigo { get; set; }
    public string IdFilial { get; set; }
    public string IdCedente { get; set; }
    public string IdDocumento { get; set; }
    public string IdGradeContabil { get; set; }
    public string IdNaturezaEfdReinf { get; set; }
    public string IdPortador { get; set; }
    public string IdTipoCobranca { get; set; }
    public string IdContaBanco { get; set; }
    public string IdFormaPagamento { get; set; }
    public string IdInformacaoBancariaConta { get; set; }
    /// <summary>
    /// DateOnly is a value type, so a date that was never set reads as DateOnly.MinValue, not null.
    /// </summary>
    public DateOnly DataVencimento { get; set; }
    public DateOnly DataPagar { get; set; }
    public DateOnly DataEmissao { get; set; }
    public DateOnly DataEntrada { get; set; }
    public DateOnly DataFatoGeradorEFDReinf { get; set; }
    public DateOnly DataVencimentoOriginal { get; set; }
    public MonthYear DataPeriodoApuracaoEFDReinf { get; set; }
    public bool Previsao { get; set; }

    [MaxLength(60)]
    public string NumeroDocumento { get; set; }
    /// <summary>
    /// Amounts are double, so fractional values carry binary floating-point rounding, for example
    /// 0.1 + 0.2 is not exactly 0.3.
    /// </summary>
    public double Valor { get; set; }

    public double ValorJuros { get; set; }
    public double ValorMulta { get; set; }
    public double ValorDesconto { get; set; }
    public double ValorBaixado { get; set; }
    public ReadHistoricoMovimentoDto Historico { get; set; }
    public ReadPixPagamentoDto Pix { get; set; }
    public ReadSubstituicaoOcorrenciaDto Substituicao { get; set; }
    /// <summary>
    /// Neither list has an initializer, so each stays null unless the code filling the record
    /// assigns it.
    /// </summary>
    public List<ReadContaContabilMovimentoFinanceiroDto> RateiosContaContabil { get; set; }
    public List<ReadNotaFiscalFinanceiroDto> NotasFiscais { get; set; }
}
