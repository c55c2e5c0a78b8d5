/*
 * Describes one product line of a contract: price table id, a ProdutoGradeModel, fiscal codes for
 * CFOP, ICMS and IPI, a unit of measure, quantity, unit price, a discount and classifications. No
 * totals are computed here, so any line value must be derived by callers from Quantidade,
 * ValorUnitario and DescontoUnitario.
 */
using AutoMapper;
using Radar.API.Model.Dados.ProdutoServico;
using Radar.API.Model.Gerenciador.Dados.Contrato.Parcelamento.Comissao;
using Radar.API.Model.Gerenciador.Dados.Enums;
using System.Collections.Generic;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.Produtos
{
    public class ProdutoContratoModel
    {
        public string IdTabelaPreco { get; set; }
        public ProdutoGradeModel Produto { get; set; }
        public string Complemento { get; set; }
        public string IdCFOP { get; set; }
        public string CodigoCIFiscal { get; set; }
        public string IdUnidadeMedida { get; set; }
        public double Quantidade { get; set; }
        public double ValorUnitario { get; set; }
        public TipoDesconto TipoDesconto { get; set; }
        /// <summary>
        /// How DescontoUnitario should be read depends on TipoDesconto, and this class applies
        /// neither of them.
        /// </summary>
        public double DescontoUnitario { get; set; }
        public string CodigoCSTICMS { get; set; }
        public string CodigoCSTIPI { get; set; }
        /// <summary>
        /// Starts null, like every reference-type property in this class, until assigned.
        /// </summary>
        public List<ClassificacaoModel> Classificacoes { get; set; }

        /// <summary>
        /// Propriedade usada pelo front-end.
        /// </summary>
        public int IdentificadorRegistro { get; set; }
    }
}
