using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Producao.Dtos.V1.OrdemProducao.Read
{
    /// <summary>
    /// Equality, hashing, printing and copying are all written out field by field, so a new
    /// property must be added to ToString's member list, GetHashCode, Equals and the copy
    /// constructor, or copies and comparisons will silently ignore it.
    /// </summary>
    public record OrdemProducaoFiltroDto : FiltroDtoBase
    {
        /// <summary>
        /// Tipo do período que será utilizado pela <see cref="PeriodoDataInicial"/> e <see cref="PeriodoDataFinal"/>.
        /// </summary>
        public TipoPeriodoFiltroOrdemProducaoDto TipoPeriodo { get; set; }

        /// <summary>
        /// Data inicial para listagem, este campo será utilizado em conjunto com <see cref="TipoPeriodo"/>.
        /// <br/>
        /// Este campo é obrigatório.
        /// </summary>
        [Required]
        public DateOnly PeriodoDataInicial { get; set; }

        /// <summary>
        /// Data final para listagem, este campo será utilizado em conjunto com <see cref="TipoPeriodo"/>.
        /// <br/>
        /// Este campo é obrigatório.
        /// </summary>
        [Required]
        public DateOnly PeriodoDataFinal { get; set; }

        /// <summary>
        /// Número inicial para localização da ordem de produção.
        /// <br/>
        /// Caso seja informado <see cref="ChaveOrdemProducaoInicial"/> este campo será desconsiderado.
        /// </summary>
        public uint NumeroInicial { get; set; }

        /// <summary>
        /// Número final para localização da ordem de produção.
        /// <br/>
        /// Caso seja informado <see cref="ChaveOrdemProducaoFinal"/> este campo será desconsiderado.
        /// </summary>
        public uint NumeroFinal { get; set; }

        /// <summary>
        /// Chave de busca para localização da ordem de produção inicial.
        /// </summary>
        public string ChaveOrdemProducaoInicial { get; set; }

        /// <summary>
        /// Chave de busca para localização da ordem de produção final.
        /// </summary>
        public string ChaveOrdemProducaoFinal { get; set; }

        /// <summary>
        /// Produto no qual a <see cref="OrdemProducaoDto"/> será buscada para exibição.
        /// <br/>
        /// Os produtos são considerados como <see cref="TipoAtendimentoOrdemProducaoDto.Item"/> na ordem de serviço.
        /// </summary>
        public ProdutoServicoDto[] Produtos { get; set; }

        /// <inheritdoc cref="Produtos"/>
        public bool DesconsiderarProdutosSubordinados { get; set; }

        /// <summary>
        /// Insumo no qual a <see cref="OrdemProducaoDto"/> será buscada para exibição.
        /// <br/>
        /// Os insumos são considerados como <see cref="TipoAtendimentoOrdemProducaoDto.Item"/> na ordem de serviço.
        /// </summary>
        public ProdutoServicoDto[] Insumos { get; set; }

        /// <inheritdoc cref="Insumos"/>
        public bool DesconsiderarInsumosSubordinados { get; set; }

        /// <summary>
        /// Ids das filiais no qual as <see cref="OrdemProducaoDto"/> serão exibidas.
        /// <br />
        /// Não passar uma lista ou passar uma lista vazia será considerada todas as filiais.
        /// </summary>
        public List<string> IdsFilial { get; set; }

        /// <summary>
        /// Ids das projetos no qual as <see cref="OrdemProducaoDto"/> serão exibidas.
        /// <br />
        /// Não passar uma lista ou passar uma lista vazia será considerada todos os projetos.
        /// </summary>
        public List<string> IdsProjeto { get; set; }

        /// <summary>
        /// Ids dos tipos de ordem de produção no qual as <see cref="OrdemProducaoDto"/> serão exibidas.
        /// <br />
        /// Não passar uma lista ou passar uma lista vazia será considerada todos os tipos de ordem de produção.
        /// </summary>
        public List<string> IdsTipoOrdemProducao { get; set; }

        /// <summary>
        /// Ids dos fluxos das ordens de produção no qual as <see cref="OrdemProducaoDto"/> serão exibidas.
        /// <br />
        /// Não passar uma lista ou passar uma lista vazia será considerada todos os fluxos.
        /// </summary>
        public List<string> IdsFluxo { get; set; }

        /// <summary>
        /// Ids dos industrializadores no qual as <see cref="OrdemProducaoDto"/> serão exibidas.
        /// <br />
        /// Não passar uma lista ou passar uma lista vazia será considerada todos os industrializadores.
        /// </summary>
        public List<string> IdsIndustrializador { get; set; }

        /// <summary>
        /// Ids dos pedidos no qual as <see cref="OrdemProducaoDto"/> serão exibidas.
        /// <br />
        /// Não passar uma lista ou passar uma lista vazia será considerada todos os pedidos.
        /// </summary>
        public List<string> IdsPedido { get; set; }

        /// <summary>
        /// Ids dos clientes das ordens de produção no qual as <see cref="OrdemProducaoDto"/> serão exibidas.
        /// <br />
        /// Não passar uma lista ou passar uma lista vazia será considerada todos os clientes.
        /// </summary>
        public List<string> IdsCliente { get; set; }

        /// <summary>
        /// Lista de situações que serão exibidas na visualização das ordens de produção.
        /// <br/>
        /// Caso esta lista não esteja preenchida então todas as situações serão trazidas.
        /// </summary>
        public TipoSituacaoOrdemProducaoDto[] Situacoes { get; set; }

        /// <summary>
        /// Lista de situações de impressão que serão exibidas na visualização das ordens de produção.
        /// <br/>
        /// Caso esta lista não esteja preenchida então todas as situações serão trazidas.
        /// </summary>
        public TipoSituacaoImpressaoOrdemProducaoDto[] SituacoesImpressao { get; set; }

        /// <summary>
        /// Lista de tipos de controle das ordens de produção na qual será utilizado para buscar na
        /// lista de <see cref="OrdemProducaoDto.Itens"/>.
        /// <br/>
        /// Caso esta lista não esteja preenchida então todas os tipos de atendimento serão trazidos.
        /// </summary>
        public TipoAtendimentoOrdemProducaoDto[] TiposItemAtendimento { get; set; }

        /// <summary>
        /// Encontrar ordem de produção do tipo industrialização para terceiros.
        /// </summary>
        public bool IndustrializacaoParaTerceiro { get; set; }

        public ReadInformacoesExtrasOrdemProducaoDto InformacoesExtras { get; set; }
        #region EqualityContract

        /// <inheritdoc />
        public override string ToString()
        {
            // Produces text of the form "OrdemProducaoFiltroDto { <base members>, TipoPeriodo =
            // ..., InformacoesExtras = ... }".
            System.Text.StringBuilder builder = new();
            _ = builder.Append(nameof(OrdemProducaoFiltroDto));
            _ = builder.Append(" { ");
            // The space is added only when members were written, which keeps an empty member list
            // printed as "{ }" rather than "{  }".
            if (this.PrintMembers(builder))
            {
                _ = builder.Append(' ');
            }

            _ = builder.Append('}');
            return builder.ToString();
        }

        /// <inheritdoc />
        protected override bool PrintMembers(System.Text.StringBuilder builder)
        {
            // The base returns true when it wrote at least one member, and only then is a ", "
            // separator needed before TipoPeriodo.
            if (base.PrintMembers(builder))
            {
                _ = builder.Append(", ");
            }

            _ = builder.Append("TipoPeriodo = ");
            // An enum value with no named member prints as its number.
            _ = builder.Append(this.TipoPeriodo.ToString());
            _ = builder.Append(", PeriodoDataInicial = ");
            // DateOnly.ToString uses the current culture's short date format, so the printed text
            // varies with the thread culture.
            _ = builder.Append(this.PeriodoDataInicial.ToString());
            _ = builder.Append(", PeriodoDataFinal = ");
            _ = builder.Append(this.PeriodoDataFinal.ToString());
            _ = builder.Append(", NumeroInicial = ");
            _ = builder.Append(this.NumeroInicial.ToString());
            _ = builder.Append(", NumeroFinal = ");
            _ = builder.Append(this.NumeroFinal.ToString());
            _ = builder.Append(", ChaveOrdemProducaoInicial = ");
            // A null string appends nothing, so a null key and an empty key print identically.
            _ = builder.Append(this.ChaveOrdemProducaoInicial);
            _ = builder.Append(", ChaveOrdemProducaoFinal = ");
            _ = builder.Append(this.ChaveOrdemProducaoFinal);
            _ = builder.Append(", Produtos = ");
            // Append(object) calls the array's ToString, which gives its type name, so the printed
            // text never shows which products were chosen.
            _ = builder.Append(this.Produtos);
            _ = builder.Append(", DesconsiderarProdutosSubordinados = ");
            _ = builder.Append(this.DesconsiderarProdutosSubordinados.ToString());
            _ = builder.Append(", Insumos = ");
            // Like Produtos, this prints the array type name, not the inputs it holds.
            _ = builder.Append(this.Insumos);
            _ = builder.Append(", DesconsiderarInsumosSubordinados = ");
            _ = builder.Append(this.DesconsiderarInsumosSubordinados.ToString());
            _ = builder.Append(", IdsFilial = ");
            // A List<string> prints as its generic type name, not the ids, so every id list below
            // prints the same text whatever it contains. A null list prints nothing after the "=".
            _ = builder.Append(this.IdsFilial);
            _ = builder.Append(", IdsProjeto = ");
            _ = builder.Append(this.IdsProjeto);
            _ = builder.Append(", IdsTipoOrdemProducao = ");
            _ = builder.Append(this.IdsTipoOrdemProducao);
            _ = builder.Append(", IdsFluxo = ");
            _ = builder.Append(this.IdsFluxo);
            _ = builder.Append(", IdsIndustrializador = ");
            _ = builder.Append(this.IdsIndustrializador);
            _ = builder.Append(", IdsPedido = ");
            _ = builder.Append(this.IdsPedido);
            _ = builder.Append(", IdsCliente = ");
            _ = builder.Append(this.IdsCliente);
            _ = builder.Append(", Situacoes = ");
            // Enum arrays also print only their type name. A null array prints nothing, and an
            // empty array prints the type name, so null and empty can be told apart here.
            _ = builder.Append(this.Situacoes);
            _ = builder.Append(", SituacoesImpressao = ");
            _ = builder.Append(this.SituacoesImpressao);
            _ = builder.Append(", TiposItemAtendimento = ");
            _ = builder.Append(this.TiposItemAtendimento);
            _ = builder.Append(", IndustrializacaoParaTerceiro = ");
            _ = builder.Append(this.IndustrializacaoParaTerceiro.ToString());
            _ = builder.Append(", InformacoesExtras = ");
            // This relies on the extra-information object's own ToString. A null value appends
            // nothing.
            _ = builder.Append(this.InformacoesExtras);
            // This always returns true because this type always writes members. Callers rely on
            // that to add the trailing space before '}'.
            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Arrays and List<string> are hashed by reference, not by content, to match Equals.
            // Two filters holding equal ids in different list instances hash and compare as
            // different. The sum wraps on overflow unless checked arithmetic is enabled. The base
            // hash is folded in first, and each field is then mixed as hash * -1521134295 +
            // fieldHash.
            return ((((((((((((((((((((((base.GetHashCode() * -1521134295 + EqualityComparer<TipoPeriodoFiltroOrdemProducaoDto>.Default.GetHashCode(this.TipoPeriodo)) * -1521134295 + EqualityComparer<DateOnly>.Default.GetHashCode(this.PeriodoDataInicial)) * -1521134295 + EqualityComparer<DateOnly>.Default.GetHashCode(this.PeriodoDataFinal)) * -1521134295 + EqualityComparer<uint>.Default.GetHashCode(this.NumeroInicial)) * -1521134295 + EqualityComparer<uint>.Default.GetHashCode(this.NumeroFinal)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.ChaveOrdemProducaoInicial)) * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.ChaveOrdemProducaoFinal)) * -1521134295 + EqualityComparer<ProdutoServicoDto[]>.Default.GetHashCode(this.Produtos)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.DesconsiderarProdutosSubordinados)) * -1521134295 + EqualityComparer<ProdutoServicoDto[]>.Default.GetHashCode(this.Insumos)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.DesconsiderarInsumosSubordinados)) * -1521134295 + EqualityComparer<List<string>>.Default.GetHashCode(this.IdsFilial)) * -1521134295 + EqualityComparer<List<string>>.Default.GetHashCode(this.IdsProjeto)) * -1521134295 + EqualityComparer<List<string>>.Default.GetHashCode(this.IdsTipoOrdemProducao)) * -1521134295 + EqualityComparer<List<string>>.Default.GetHashCode(this.IdsFluxo)) * -1521134295 + EqualityComparer<List<string>>.Default.GetHashCode(this.IdsIndustrializador)) * -1521134295 + EqualityComparer<List<string>>.Default.GetHashCode(this.IdsPedido)) * -1521134295 + EqualityComparer<List<string>>.Default.GetHashCode(this.IdsCliente)) * -1521134295 + EqualityComparer<TipoSituacaoOrdemProducaoDto[]>.Default.GetHashCode(this.Situacoes)) * -1521134295 + EqualityComparer<TipoSituacaoImpressaoOrdemProducaoDto[]>.Default.GetHashCode(this.SituacoesImpressao)) * -1521134295 + EqualityComparer<TipoAtendimentoOrdemProducaoDto[]>.Default.GetHashCode(this.TiposItemAtendimento)) * -1521134295 + EqualityComparer<bool>.Default.GetHashCode(this.IndustrializacaoParaTerceiro)) * -1521134295 + EqualityComparer<ReadInformacoesExtrasOrdemProducaoDto>.Default.GetHashCode(this.InformacoesExtras);
        }

        /// <inheritdoc />
        public virtual bool Equals(OrdemProducaoFiltroDto other) => (object)this == other || base.Equals(other) && EqualityComparer<TipoPeriodoFiltroOrdemProducaoDto>.Default.Equals(this.TipoPeriodo, other.TipoPeriodo) && EqualityComparer<DateOnly>.Default.Equals(this.PeriodoDataInicial, other.PeriodoDataInicial) && EqualityComparer<DateOnly>.Default.Equals(this.PeriodoDataFinal, other.PeriodoDataFinal) && EqualityComparer<uint>.Default.Equals(this.NumeroInicial, other.NumeroInicial) && EqualityComparer<uint>.Default.Equals(this.NumeroFinal, other.NumeroFinal) && EqualityComparer<string>.Default.Equals(this.ChaveOrdemProducaoInicial, other.ChaveOrdemProducaoInicial) && EqualityComparer<string>.Default.Equals(this.ChaveOrdemProducaoFinal, other.ChaveOrdemProducaoFinal) && EqualityComparer<ProdutoServicoDto[]>.Default.Equals(this.Produtos, other.Produtos) && EqualityComparer<bool>.Default.Equals(this.DesconsiderarProdutosSubordinados, other.DesconsiderarProdutosSubordinados) && EqualityComparer<ProdutoServicoDto[]>.Default.Equals(this.Insumos, other.Insumos) && EqualityComparer<bool>.Default.Equals(this.DesconsiderarInsumosSubordinados, other.DesconsiderarInsumosSubordinados) && EqualityComparer<List<string>>.Default.Equals(this.IdsFilial, other.IdsFilial) && EqualityComparer<List<string>>.Default.Equals(this.IdsProjeto, other.IdsProjeto) && EqualityComparer<List<string>>.Default.Equals(this.IdsTipoOrdemProducao, other.IdsTipoOrdemProducao) && EqualityComparer<List<string>>.Default.Equals(this.IdsFluxo, other.IdsFluxo) && EqualityComparer<List<string>>.Default.Equals(this.IdsIndustrializador, other.IdsIndustrializador) && EqualityComparer<List<string>>.Default.Equals(this.IdsPedido, other.IdsPedido) && EqualityComparer<List<string>>.Default.Equals(this.IdsCliente, other.IdsCliente) && EqualityComparer<TipoSituacaoOrdemProducaoDto[]>.Default.Equals(this.Situacoes, other.Situacoes) && EqualityComparer<TipoSituacaoImpressaoOrdemProducaoDto[]>.Default.Equals(this.SituacoesImpressao, other.SituacoesImpressao) && EqualityComparer<TipoAtendimentoOrdemProducaoDto[]>.Default.Equals(this.TiposItemAtendimento, other.TiposItemAtendimento) && EqualityComparer<bool>.Default.Equals(this.IndustrializacaoParaTerceiro, other.IndustrializacaoParaTerceiro) && EqualityComparer<ReadInformacoesExtrasOrdemProducaoDto>.Default.Equals(this.InformacoesExtras, other.InformacoesExtras);

        /// <summary>
        /// A `with` expression copies through this constructor, so any property left out here comes
        /// back as its default in the copy. base(original) copies the inherited filter members
        /// first.
        /// </summary>
        protected OrdemProducaoFiltroDto(OrdemProducaoFiltroDto original) : base(original)
        {
            this.TipoPeriodo = original.TipoPeriodo;
            this.PeriodoDataInicial = original.PeriodoDataInicial;
            this.PeriodoDataFinal = original.PeriodoDataFinal;
            this.NumeroInicial = original.NumeroInicial;
            this.NumeroFinal = original.NumeroFinal;
            this.ChaveOrdemProducaoInicial = original.ChaveOrdemProducaoInicial;
            this.ChaveOrdemProducaoFinal = original.ChaveOrdemProducaoFinal;
            // Only the array reference is copied, so the copy and the original share one array.
            // Changing an element through either is seen by both, and the two stay equal because
            // arrays compare by reference.
            this.Produtos = original.Produtos;
            this.DesconsiderarProdutosSubordinados = original.DesconsiderarProdutosSubordinados;
            this.Insumos = original.Insumos;
            this.DesconsiderarInsumosSubordinados = original.DesconsiderarInsumosSubordinados;
            // The same List instance is shared with the original. Adding an id to the copy's list
            // also adds it to the original's list.
            this.IdsFilial = original.IdsFilial;
            this.IdsProjeto = original.IdsProjeto;
            this.IdsTipoOrdemProducao = original.IdsTipoOrdemProducao;
            this.IdsFluxo = original.IdsFluxo;
            this.IdsIndustrializador = original.IdsIndustrializador;
            this.IdsPedido = original.IdsPedido;
            this.IdsCliente = original.IdsCliente;
            this.Situacoes = original.Situacoes;
            this.SituacoesImpressao = original.SituacoesImpressao;
            this.TiposItemAtendimento = original.TiposItemAtendimento;
            this.IndustrializacaoParaTerceiro = original.IndustrializacaoParaTerceiro;
            this.InformacoesExtras = original.InformacoesExtras;
        }

        /// <summary>
        /// Declaring the copy constructor removes the implicit parameterless one, so this keeps
        /// `new OrdemProducaoFiltroDto()` and object-initializer creation available, as used by
        /// deserializers and mappers.
        /// </summary>
        public OrdemProducaoFiltroDto()
        {
        }
        #endregion
    }
}
