using Radar.API.Model.Gerenciador.Dados.Contrato.Parcelamento.Comissao;
using System;
using System.Collections.Generic;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.Parcelamento
{
    /// <summary>
    /// One installment of a contract, with its dates, amount and commissions.
    /// </summary>
    public class ParcelasModel
    {
        public string IdFormaPagamento { get; set; }
        public int NumeroParcela { get; set; }
        /// <summary>
        /// Atributo usado no front-end no manuseio da parcela na tela de "Parcelas do Contrato"
        /// 
        /// Utilizado para controlar cada parcela na lista do [WkList], quando ele é deletado pelo componente
        /// o controle não sabe qual registro da lista ele salvou no controle do pai, por isso o [attr.item-id]
        /// precisa de um registro único para cada parcela.
        /// </summary>
        public int IdentificadorRegistro { get; set; }
        /// <summary>
        /// DateOnly fields default to DateOnly.MinValue when not set.
        /// </summary>
        public DateOnly DataFaturamentoParcela { get; set; }
        public DateOnly DataVencimentoParcela { get; set; }
        public double ValorParcela { get; set; }
        public string ObservacaoParcela { get; set; }
        /// <summary>
        /// Marks an installment that has already been invoiced.
        /// </summary>
        public bool ParcelaFaturada { get; set; }
        /// <summary>
        /// One entry per representative, each with commission on invoicing and on receipt.
        /// </summary>
        public List<ComissaoContratoParcelamentoModel> Comissao { get; set; }
    }
}
