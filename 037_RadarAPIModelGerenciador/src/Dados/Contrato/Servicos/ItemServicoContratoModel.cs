/*
 * Carries one service item of a contract. It holds reference ids, ISS and RPS codes, pricing
 * fields and two flags for what is listed, plus nested situation, PIS/COFINS, retention,
 * classification and RalviRia objects. It holds data only: no value is computed or validated here,
 * and every reference-type member stays null until assigned.
 */
using Radar.API.Model.Dados.RalviRia;
using Radar.API.Model.Gerenciador.Dados.Enums;
using System.Collections.Generic;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.Servicos
{
    public class ItemServicoContratoModel
    {
        public string Id { get; set; }
        public string IdTabelaPrecos { get; set; }
        public string IdGradeContabil { get; set; }
        public string IdSituacaoServico { get; set; }
        public string IdTipoRecolhimento { get; set; }
        public string IdUnidadeMedida { get; set; }
        public string IdServicoContrato { get; set; }
        public string CodigoTributacaoISS { get; set; }
        public string CodigoServicoRPS { get; set; }

        public string Descricao { get; set; }
        public double Quantidade { get; set; }
        public double ValorUnitario { get; set; }
        /// <summary>
        /// Discount, excess unit price and surcharge are stored independently; no total is derived
        /// from them here.
        /// </summary>
        public double ValorDesconto { get; set; }
        public double ValorUnitarioExcedente { get; set; }
        public double ValorAcrescimo { get; set; }
        public bool ListarDescricaoClasseServico { get; set; }
        public bool ListarServicoNotaFiscal { get; set; }
        /// <summary>
        /// The discount kind and the surcharge kind both reuse the TipoDesconto enum.
        /// </summary>
        public TipoDesconto TipoDescontoUnitario { get; set; }
        public TipoDesconto TipoAcrescimoUnitario { get; set; }

        /// <summary>
        /// This nested model itself holds a SituacaoServicosContrato enum that is also named
        /// SituacaoServico.
        /// </summary>
        public SituacaoServicoContratoModel SituacaoServico { get; set; }
        public PisCofinsModel PisCofins { get; set; }
        public RetencoesModel Retencoes { get; set; }
        public List<ClassificacaoModel> Classificacoes { get; set; }
        public List<CampoRalviRiaModel> ListaRalviRia { get; set; }

        /// <summary>
        /// Propriedade usada pelo front-end.
        /// </summary>
        public int IdentificadorRegistro { get; set; }
    }
}
