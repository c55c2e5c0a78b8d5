/*
 * Holds the read-side data for one entry registration: scalar fields, enum states and dates, plus
 * lists and nested objects for items, totals, transport, payment terms and origin and destination.
 * Printing, equality, hashing and copying are written out by hand. Each of them first handles the
 * base type's state and then walks the same property list in the same order. A property added to
 * the record is therefore left out of the text form, of equality and hashing, and of copies made
 * by `with` until it is listed in all four places.
 */
using System.Text;
using Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;

namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Read;

/// <summary>
/// Some of this record's state lives in ReadDtoBaseRalviRia, so every member below first calls the
/// matching base member: base.PrintMembers, base.GetHashCode, base.Equals and base(original).
/// </summary>
public record ReadRegistroEntradaDto : ReadDtoBaseRalviRia
{
    /// <summary>
    /// Reference-typed properties carry no initializer, so any of them can be null on an instance
    /// built through the parameterless constructor. Printing, hashing and equality below all cope
    /// with null without throwing.
    /// </summary>
    public string Chave { get; set; }

    public string IdFilial { get; set; }
    public bool Propria { get; set; }
    public TipoSituacaoDto Situacao { get; set; }
    public TipoIndicadorNFDto IndicadorNf { get; set; }
    public TipoFinalidadeDto Finalidade { get; set; }
    public string ChaveAcesso { get; set; }
    public string NumeroDocumento { get; set; }
    public string IdDocumento { get; set; }
    public string IdNaturezaOperacaoProduto { get; set; }
    public string IdNaturezaOperacaoServico { get; set; }
    public DateOnly DataEntrada { get; set; }
    public DateOnly DataEmissao { get; set; }
    /// <summary>
    /// This DateOnly is not nullable, so an instance that never had it set holds default(DateOnly),
    /// which is DateOnly.MinValue. It takes part in equality and hashing like any other date.
    /// </summary>
    public DateOnly DataEscrituracaoExtemporanea { get; set; }
    public string IdFornecedorCliente { get; set; }
    public string IdPreRegistro { get; set; }
    public string CodigoNfse { get; set; }
    public string IdContrato { get; set; }
    public string IdRecebimentoProdutos { get; set; }
    public string IdClassificacao { get; set; }
    public string IdGerencial { get; set; }
    public ReadHistoricoMovimentoDto Historico { get; set; }
    public int NumeroDocumentoContabil { get; set; }
    public string IdLocalEstocagem { get; set; }
    public string IdPossuidorProprietario { get; set; }
    public string IdRequisitante { get; set; }
    public string IdDepartamento { get; set; }
    public string IdComprador { get; set; }
    /// <summary>
    /// A double, so equality below uses double.Equals. Values must match exactly, and two NaN
    /// values count as equal.
    /// </summary>
    public double ConsumoFaturado { get; set; }

    /// <summary>
    /// The lists are compared and hashed as references, because List&lt;T&gt; does not override
    /// Equals or GetHashCode. Two instances whose lists hold equal items in the same order are
    /// still unequal unless they share the same list object.
    /// </summary>
    public List<ReadRegistroEntradaDocumentoReferenciadoDto> DocumentosReferenciados { get; set; }
    public List<ReadRegistroEntradaItemDto> Itens { get; set; }
    public ReadRegistroEntradaEnergiaDto Energia { get; set; }
    public ReadRegistroEntradaComunicacaoDto Comunicacao { get; set; }
    public ReadRegistroEntradaTotalDto Total { get; set; }
    public ReadRegistroEntradaTransporteDto Transporte { get; set; }
    public ReadRegistroEntradaComplementoDto Complemento { get; set; }
    public ReadRegistroEntradaCondicaoPagamentoDto CondicaoPagamento { get; set; }
    /// <summary>
    /// Origem and Destino share one type, so swapping them still compiles. Equality, hashing and
    /// printing keep them apart only by property, so records with origin and destination reversed
    /// are unequal.
    /// </summary>
    public ReadRegistroEntradaMunicipioDto Origem { get; set; }
    public ReadRegistroEntradaMunicipioDto Destino { get; set; }
    public TipoIntegradoDto Integrado { get; set; }

    /// <summary>
    /// Builds "ReadRegistroEntradaDto { ... }" around the member text. PrintMembers here always
    /// returns true, so the space before the closing brace is always written. An example is
    /// "ReadRegistroEntradaDto { &lt;base members&gt;, Chave = A1, ... Integrado = X }".
    /// </summary>
    public override string ToString()
    {
        StringBuilder str = new StringBuilder();
        str.Append("ReadRegistroEntradaDto");
        str.Append(" { ");
        // The trailing space is appended only when PrintMembers reports that it wrote something.
        // This keeps an empty body from printing as "{  }".
        if (this.PrintMembers(str)) str.Append(' ');
        str.Append('}');
        return str.ToString();
    }

    /// <summary>
    /// Writes "Name = value" pairs in declaration order, separated by ", ", and returns true to
    /// tell ToString that text was written. The base members come first, and the comma after them
    /// is added only when base.PrintMembers reports that it printed something.
    /// </summary>
    protected override bool PrintMembers(StringBuilder builder)
    {
        if (base.PrintMembers(builder))
            builder.Append(", ");
        builder.Append("Chave = ");
        // The cast selects StringBuilder.Append(object). A null value appends nothing, which
        // yields "Chave = ," rather than an exception, and a non-null value appends its
        // ToString().
        builder.Append((object?)this.Chave);
        builder.Append(", IdFilial = ");
        builder.Append((object?)this.IdFilial);
        builder.Append(", Propria = ");
        // Value-typed members are turned into text through their own ToString. Enums print their
        // member name, or the number if no name matches. Dates and the double below use the
        // current culture's format.
        builder.Append(this.Propria.ToString());
        builder.Append(", Situacao = ");
        builder.Append(this.Situacao.ToString());
        builder.Append(", IndicadorNf = ");
        builder.Append(this.IndicadorNf.ToString());
        builder.Append(", Finalidade = ");
        builder.Append(this.Finalidade.ToString());
        builder.Append(", ChaveAcesso = ");
        builder.Append((object?)this.ChaveAcesso);
        builder.Append(", NumeroDocumento = ");
        builder.Append((object?)this.NumeroDocumento);
        builder.Append(", IdDocumento = ");
        builder.Append((object?)this.IdDocumento);
        builder.Append(", IdNaturezaOperacaoProduto = ");
        builder.Append((object?)this.IdNaturezaOperacaoProduto);
        builder.Append(", IdNaturezaOperacaoServico = ");
        builder.Append((object?)this.IdNaturezaOperacaoServico);
        builder.Append(", DataEntrada = ");
        builder.Append(this.DataEntrada.ToString());
        builder.Append(", DataEmissao = ");
        builder.Append(this.DataEmissao.ToString());
        builder.Append(", DataEscrituracaoExtemporanea = ");
        builder.Append(this.DataEscrituracaoExtemporanea.ToString());
        builder.Append(", IdFornecedorCliente = ");
        builder.Append((object?)this.IdFornecedorCliente);
        builder.Append(", IdPreRegistro = ");
        builder.Append((object?)this.IdPreRegistro);
        builder.Append(", CodigoNfse = ");
        builder.Append((object?)this.CodigoNfse);
        builder.Append(", IdContrato = ");
        builder.Append((object?)this.IdContrato);
        builder.Append(", IdRecebimentoProdutos = ");
        builder.Append((object?)this.IdRecebimentoProdutos);
        builder.Append(", IdClassificacao = ");
        builder.Append((object?)this.IdClassificacao);
        builder.Append(", IdGerencial = ");
        builder.Append((object?)this.IdGerencial);
        builder.Append(", Historico = ");
        builder.Append((object?)this.Historico);
        builder.Append(", NumeroDocumentoContabil = ");
        builder.Append(this.NumeroDocumentoContabil.ToString());
        builder.Append(", IdLocalEstocagem = ");
        builder.Append((object?)this.IdLocalEstocagem);
        builder.Append(", IdPossuidorProprietario = ");
        builder.Append((object?)this.IdPossuidorProprietario);
        builder.Append(", IdRequisitante = ");
        builder.Append((object?)this.IdRequisitante);
        builder.Append(", IdDepartamento = ");
        builder.Append((object?)this.IdDepartamento);
        builder.Append(", IdComprador = ");
        builder.Append((object?)this.IdComprador);
        builder.Append(", ConsumoFaturado = ");
        builder.Append(this.ConsumoFaturado.ToString());
        builder.Append(", DocumentosReferenciados = ");
        // Lists print through List<T>.ToString, which gives the type name and not the items.
        // Nested DTOs print whatever their own ToString returns.
        builder.Append((object?)this.DocumentosReferenciados);
        builder.Append(", Itens = ");
        builder.Append((object?)this.Itens);
        builder.Append(", Energia = ");
        builder.Append((object?)this.Energia);
        builder.Append(", Comunicacao = ");
        builder.Append((object?)this.Comunicacao);
        builder.Append(", Total = ");
        builder.Append((object?)this.Total);
        builder.Append(", Transporte = ");
        builder.Append((object?)this.Transporte);
        builder.Append(", Complemento = ");
        builder.Append((object?)this.Complemento);
        builder.Append(", CondicaoPagamento = ");
        builder.Append((object?)this.CondicaoPagamento);
        builder.Append(", Origem = ");
        builder.Append((object?)this.Origem);
        builder.Append(", Destino = ");
        builder.Append((object?)this.Destino);
        builder.Append(", Integrado = ");
        builder.Append(this.Integrado.ToString());
        // The result is always true, even when every reference property is null, because the "Name
        // = " labels are written anyway.
        return true;
    }

    /// <summary>
    /// Starts from the base hash, then for each property multiplies the running value by
    /// -1521134295 and adds that property's hash. The int arithmetic wraps on overflow in the
    /// default unchecked context. For example, with a base hash of 0 and a Chave hash of 5, the
    /// first step gives 0 * -1521134295 + 5 = 5. The next step multiplies 5 by -1521134295 to get
    /// -7605671475, which wraps to 984263117 before the IdFilial hash is added. Because of the
    /// multiplication, reordering properties changes the result. Null references hash to 0 through
    /// EqualityComparer&lt;T&gt;.Default. Every property compared in Equals appears here, so equal
    /// instances produce equal hashes.
    /// </summary>
    public override int GetHashCode()
    {
        return ((((((((((
            ((((((((((
            ((((((((((
            (((((((((base.GetHashCode() * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.Chave)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdFilial)) * -1521134295
+ EqualityComparer<bool>.Default.GetHashCode(this.Propria)) * -1521134295
+ EqualityComparer<TipoSituacaoDto>.Default.GetHashCode(this.Situacao)) * -1521134295
+ EqualityComparer<TipoIndicadorNFDto>.Default.GetHashCode(this.IndicadorNf)) * -1521134295
+ EqualityComparer<TipoFinalidadeDto>.Default.GetHashCode(this.Finalidade)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.ChaveAcesso)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.NumeroDocumento)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdDocumento)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdNaturezaOperacaoProduto)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdNaturezaOperacaoServico)) * -1521134295
+ EqualityComparer<DateOnly>.Default.GetHashCode(this.DataEntrada)) * -1521134295
+ EqualityComparer<DateOnly>.Default.GetHashCode(this.DataEmissao)) * -1521134295
+ EqualityComparer<DateOnly>.Default.GetHashCode(this.DataEscrituracaoExtemporanea)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdFornecedorCliente)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdPreRegistro)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.CodigoNfse)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdContrato)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdRecebimentoProdutos)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdClassificacao)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdGerencial)) * -1521134295
+ EqualityComparer<ReadHistoricoMovimentoDto>.Default.GetHashCode(this.Historico)) * -1521134295
+ EqualityComparer<int>.Default.GetHashCode(this.NumeroDocumentoContabil)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdLocalEstocagem)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdPossuidorProprietario)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdRequisitante)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdDepartamento)) * -1521134295
+ EqualityComparer<string>.Default.GetHashCode(this.IdComprador)) * -1521134295
+ EqualityComparer<double>.Default.GetHashCode(this.ConsumoFaturado)) * -1521134295
+ EqualityComparer<List<ReadRegistroEntradaDocumentoReferenciadoDto>>.Default.GetHashCode(this.DocumentosReferenciados)) * -1521134295
+ EqualityComparer<List<ReadRegistroEntradaItemDto>>.Default.GetHashCode(this.Itens)) * -1521134295
+ EqualityComparer<ReadRegistroEntradaEnergiaDto>.Default.GetHashCode(this.Energia)) * -1521134295
+ EqualityComparer<ReadRegistroEntradaComunicacaoDto>.Default.GetHashCode(this.Comunicacao)) * -1521134295
+ EqualityComparer<ReadRegistroEntradaTotalDto>.Default.GetHashCode(this.Total)) * -1521134295
+ EqualityComparer<ReadRegistroEntradaTransporteDto>.Default.GetHashCode(this.Transporte)) * -1521134295
+ EqualityComparer<ReadRegistroEntradaComplementoDto>.Default.GetHashCode(this.Complemento)) * -1521134295
+ EqualityComparer<ReadRegistroEntradaCondicaoPagamentoDto>.Default.GetHashCode(this.CondicaoPagamento)) * -1521134295
+ EqualityComparer<ReadRegistroEntradaMunicipioDto>.Default.GetHashCode(this.Origem)) * -1521134295
+ EqualityComparer<ReadRegistroEntradaMunicipioDto>.Default.GetHashCode(this.Destino)) * -1521134295
+ EqualityComparer<TipoIntegradoDto>.Default.GetHashCode(this.Integrado);
    }

    /// <summary>
    /// Compares with EqualityComparer&lt;T&gt;.Default for each property, in the same order as the
    /// hash. The first mismatch stops the chain. Strings compare ordinally and case-sensitively,
    /// and two null values count as equal.
    /// </summary>
    public virtual bool Equals(ReadRegistroEntradaDto? other)
    {
        // Because && binds tighter than ||, this reads as sameReference || (base.Equals(...) &&
        // every property matches). The same object returns true without checking any fields. A
        // null other reaches base.Equals first, and the property comparisons run only if that
        // returns true.
        return (object)this == (object)other || base.Equals((ReadDtoBaseRalviRia)other)
                                             && EqualityComparer<string>.Default.Equals(this.Chave, other.Chave)
                                             && EqualityComparer<string>.Default.Equals(this.IdFilial, other.IdFilial)
                                             && EqualityComparer<bool>.Default.Equals(this.Propria, other.Propria)
                                             && EqualityComparer<TipoSituacaoDto>.Default.Equals(this.Situacao,
                                                 other.Situacao)
                                             && EqualityComparer<TipoIndicadorNFDto>.Default.Equals(this.IndicadorNf,
                                                 other.IndicadorNf)
                                             && EqualityComparer<TipoFinalidadeDto>.Default.Equals(this.Finalidade,
                                                 other.Finalidade)
                                             && EqualityComparer<string>.Default.Equals(this.ChaveAcesso,
                                                 other.ChaveAcesso)
                                             && EqualityComparer<string>.Default.Equals(this.NumeroDocumento,
                                                 other.NumeroDocumento)
                                             && EqualityComparer<string>.Default.Equals(this.IdDocumento,
                                                 other.IdDocumento)
                                             && EqualityComparer<string>.Default.Equals(
                                                 this.IdNaturezaOperacaoProduto, other.IdNaturezaOperacaoProduto)
                                             && EqualityComparer<string>.Default.Equals(
                                                 this.IdNaturezaOperacaoServico, other.IdNaturezaOperacaoServico)
                                             && EqualityComparer<DateOnly>.Default.Equals(this.DataEntrada,
                                                 other.DataEntrada)
                                             && EqualityComparer<DateOnly>.Default.Equals(this.DataEmissao,
                                                 other.DataEmissao)
                                             && EqualityComparer<DateOnly>.Default.Equals(
                                                 this.DataEscrituracaoExtemporanea,
                                                 other.DataEscrituracaoExtemporanea)
                                             && EqualityComparer<string>.Default.Equals(this.IdFornecedorCliente,
                                                 other.IdFornecedorCliente)
                                             && EqualityComparer<string>.Default.Equals(this.IdPreRegistro,
                                                 other.IdPreRegistro)
                                             && EqualityComparer<string>.Default.Equals(this.CodigoNfse,
                                                 other.CodigoNfse)
                                             && EqualityComparer<string>.Default.Equals(this.IdContrato,
                                                 other.IdContrato)
                                             && EqualityComparer<string>.Default.Equals(this.IdRecebimentoProdutos,
                                                 other.IdRecebimentoProdutos)
                                             && EqualityComparer<string>.Default.Equals(this.IdClassificacao,
                                                 other.IdClassificacao)
                                             && EqualityComparer<string>.Default.Equals(this.IdGerencial,
                                                 other.IdGerencial)
                                             && EqualityComparer<ReadHistoricoMovimentoDto>.Default.Equals(
                                                 this.Historico, other.Historico)
                                             && EqualityComparer<int>.Default.Equals(this.NumeroDocumentoContabil,
                                                 other.NumeroDocumentoContabil)
                                             && EqualityComparer<string>.Default.Equals(this.IdLocalEstocagem,
                                                 other.IdLocalEstocagem)
                                             && EqualityComparer<string>.Default.Equals(
                                                 this.IdPossuidorProprietario, other.IdPossuidorProprietario)
                                             && EqualityComparer<string>.Default.Equals(this.IdRequisitante,
                                                 other.IdRequisitante)
                                             && EqualityComparer<string>.Default.Equals(this.IdDepartamento,
                                                 other.IdDepartamento)
                                             && EqualityComparer<string>.Default.Equals(this.IdComprador,
                                                 other.IdComprador)
                                             && EqualityComparer<double>.Default.Equals(this.ConsumoFaturado,
                                                 other.ConsumoFaturado)
                                             && EqualityComparer<List<ReadRegistroEntradaDocumentoReferenciadoDto>>.Default.Equals(this.DocumentosReferenciados, other.DocumentosReferenciados)
                                             && EqualityComparer<List<ReadRegistroEntradaItemDto>>.Default.Equals(
                                                 this.Itens, other.Itens)
                                             && EqualityComparer<ReadRegistroEntradaEnergiaDto>.Default.Equals(
                                                 this.Energia, other.Energia)
                                             && EqualityComparer<ReadRegistroEntradaComunicacaoDto>.Default.Equals(
                                                 this.Comunicacao, other.Comunicacao)
                                             && EqualityComparer<ReadRegistroEntradaTotalDto>.Default.Equals(this.Total,
                                                 other.Total)
                                             && EqualityComparer<ReadRegistroEntradaTransporteDto>.Default.Equals(
                                                 this.Transporte, other.Transporte)
                                             && EqualityComparer<ReadRegistroEntradaComplementoDto>.Default.Equals(
                                                 this.Complemento, other.Complemento)
                                             && EqualityComparer<ReadRegistroEntradaCondicaoPagamentoDto>.Default
                                                 .Equals(this.CondicaoPagamento, other.CondicaoPagamento)
                                             && EqualityComparer<ReadRegistroEntradaMunicipioDto>.Default.Equals(
                                                 this.Origem, other.Origem)
                                             && EqualityComparer<ReadRegistroEntradaMunicipioDto>.Default.Equals(
                                                 this.Destino, other.Destino)
                                             && EqualityComparer<TipoIntegradoDto>.Default.Equals(this.Integrado,
                                                 other.Integrado);
    }

    /// <summary>
    /// Used by the `with` expression to copy the record, and it copies each property by assignment
    /// after base(original) has copied the base state. The copy is shallow: the two lists and every
    /// nested DTO end up shared, so adding to Itens on a copy also changes the original's list.
    /// </summary>
    protected ReadRegistroEntradaDto(ReadRegistroEntradaDto original) : base(original)
    {
        this.Chave = original.Chave;
        this.IdFilial = original.IdFilial;
        this.Propria = original.Propria;
        this.Situacao = original.Situacao;
        this.IndicadorNf = original.IndicadorNf;
        this.Finalidade = original.Finalidade;
        this.ChaveAcesso = original.ChaveAcesso;
        this.NumeroDocumento = original.NumeroDocumento;
        this.IdDocumento = original.IdDocumento;
        this.IdNaturezaOperacaoProduto = original.IdNaturezaOperacaoProduto;
        this.IdNaturezaOperacaoServico = original.IdNaturezaOperacaoServico;
        this.DataEntrada = original.DataEntrada;
        this.DataEmissao = original.DataEmissao;
        this.DataEscrituracaoExtemporanea = original.DataEscrituracaoExtemporanea;
        this.IdFornecedorCliente = original.IdFornecedorCliente;
        this.IdPreRegistro = original.IdPreRegistro;
        this.CodigoNfse = original.CodigoNfse;
        this.IdContrato = original.IdContrato;
        this.IdRecebimentoProdutos = original.IdRecebimentoProdutos;
        this.IdClassificacao = original.IdClassificacao;
        this.IdGerencial = original.IdGerencial;
        this.Historico = original.Historico;
        this.NumeroDocumentoContabil = original.NumeroDocumentoContabil;
        this.IdLocalEstocagem = original.IdLocalEstocagem;
        this.IdPossuidorProprietario = original.IdPossuidorProprietario;
        this.IdRequisitante = original.IdRequisitante;
        this.IdDepartamento = original.IdDepartamento;
        this.IdComprador = original.IdComprador;
        this.ConsumoFaturado = original.ConsumoFaturado;
        // These assignments copy references, not contents. To get an independent copy, a caller
        // has to build a new List<T> and new nested DTOs itself.
        this.DocumentosReferenciados = original.DocumentosReferenciados;
        this.Itens = original.Itens;
        this.Energia = original.Energia;
        this.Comunicacao = original.Comunicacao;
        this.Total = original.Total;
        this.Transporte = original.Transporte;
        this.Complemento = original.Complemento;
        this.CondicaoPagamento = original.CondicaoPagamento;
        this.Origem = original.Origem;
        this.Destino = original.Destino;
        this.Integrado = original.Integrado;
    }

    /// <summary>
    /// Declaring the protected copy constructor removes the implicit parameterless constructor, so
    /// this one is written out explicitly. Without it, code outside the record could not construct
    /// instances with object initializers, and serializers that need a public parameterless
    /// constructor could not create them. Every property starts at its default: null for
    /// references, false, 0 or MinValue for value types, and the zero member for enums.
    /// </summary>
    public ReadRegistroEntradaDto()
    {
    }
}
