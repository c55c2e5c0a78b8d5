/*
 * Holds the optional criteria for querying purchase orders, on top of what FiltroDtoBase already
 * carries. Strings and lists left unset stay null, dates start at their minimum value, and the
 * three status enums start at their zero value. PrintMembers extends the record's generated
 * ToString so these fields are printed after the base members.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;
using System.Text;

namespace Radar.API.Model.Compras.Dtos.V1.OrdemCompra.Read;

public record OrdemCompraFiltroDto : FiltroDtoBase
{
    public string? IdFornecedorTransportador { get; set; }

    public string? IdEmpresaFilialFaturamento { get; set; }

    /// <summary>
    /// Both emission dates start at 0001-01-01: DataEmissaoFinal has no initializer, but
    /// default(DateOnly) equals DateOnly.MinValue.
    /// </summary>
    public DateOnly DataEmissaoInicial { get; set; } = DateOnly.MinValue;
    public DateOnly DataEmissaoFinal { get; set; }

    public DateTime DataHoraBaseAlteracao { get; set; } = DateTime.MinValue;

    /// <summary>
    /// MaxLength is only checked where data annotations are validated, such as ASP.NET Core model
    /// binding; assigning a longer string directly is not rejected.
    /// </summary>
    [MaxLength(50)]
    public string? Codigo { get; set; }
    public List<ProdutoServicoDto>? Produtos { get; set; }
    public List<ProdutoServicoDto>? Servicos { get; set; }

    public string? IdClassificacao { get; set; }
    public string? IdGerencial { get; set; }
    public string? IdRequisitante { get; set; }
    public string? IdDepartamento { get; set; }
    public string? IdComprador { get; set; }

    public TipoSituacaoAutorizacaoOrdemCompraDto SituacaoAutorizacao { get; set; }
    public DateOnly NaDataInformada { get; set; }
    public TipoSituacaoAtendimentoOrdemCompraDto SituacaoAtendimento { get; set; }
    public TipoSituacaoIntegracaoOrdemCompraDto SituacaoIntegracao { get; set; }

    /// <summary>
    /// The record's generated ToString calls this to fill the text between the braces; returning
    /// true signals that members were written.
    /// </summary>
    protected override bool PrintMembers(StringBuilder builder)
    {
        // The base returns true when it printed something, so the comma separates its text from
        // these fields; with no base members the text starts directly at
        // IdFornecedorTransportador.
        if (base.PrintMembers(builder))
            builder.Append(", ");

        builder.Append("IdFornecedorTransportador = ");
        // A null string appends nothing, so the output reads "IdFornecedorTransportador = " with
        // an empty value.
        builder.Append(IdFornecedorTransportador);
        builder.Append(", IdEmpresaFilialFaturamento = ");
        builder.Append(IdEmpresaFilialFaturamento);
        builder.Append(", DataEmissaoInicial = ");
        builder.Append(this.DataEmissaoInicial.ToString());
        builder.Append(", DataEmissaoFinal = ");
        builder.Append(this.DataEmissaoFinal.ToString());
        builder.Append(", DataHoraBaseAlteracao = ");
        builder.Append(this.DataHoraBaseAlteracao.ToString());
        builder.Append(", Codigo = ");
        builder.Append(Codigo);
        builder.Append(", Produtos = ");
        // Append(object) uses List<T>.ToString, which yields the type name rather than the items;
        // a null list appends nothing.
        builder.Append(Produtos);
        builder.Append(", Servicos = ");
        builder.Append(Servicos);
        builder.Append(", IdClassificacao = ");
        builder.Append(IdClassificacao);
        builder.Append(", IdGerencial = ");
        builder.Append(IdGerencial);
        builder.Append(", IdRequisitante = ");
        builder.Append(IdRequisitante);
        builder.Append(", IdDepartamento = ");
        builder.Append(IdDepartamento);
        builder.Append(", IdComprador = ");
        builder.Append(IdComprador);
        builder.Append(", SituacaoAutorizacao = ");
        builder.Append(this.SituacaoAutorizacao.ToString());
        builder.Append(", NaDataInformada = ");
        builder.Append(this.NaDataInformada.ToString());
        builder.Append(", SituacaoAtendimento = ");
        builder.Append(this.SituacaoAtendimento.ToString());
        builder.Append(", SituacaoIntegracao = ");
        builder.Append(this.SituacaoIntegracao.ToString());
        // This always returns true because the fields above are always written.
        return true;
    }
}
