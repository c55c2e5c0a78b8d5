/*
 * Describes one service item of a contract at creation: string identifiers, quantity and price
 * values with validation attributes, listing flags, discount and surcharge kinds, the item's
 * situation, PIS/COFINS and withholding settings, classifications and RalviRia fields.
 */
using Radar.API.Model.Dtos.V1.RalviRia;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Create;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using Radar.API.Model.Validations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Create
{
    public record CreateItemServicoContratoDto
    {
        public string IdTabelaPrecos { get; set; }
        public string IdGradeContabil { get; set; }
        public string IdSituacaoServico { get; set; }
        public string IdTipoRecolhimento { get; set; }
        public string IdUnidadeMedida { get; set; }
        public string IdServicoContrato { get; set; }
        /// <summary>
        /// DataAnnotations MaxLength rejects a tax code longer than two characters when the model
        /// is validated; the description below is capped at 1000.
        /// </summary>
        [MaxLength(2)]
        public string CodigoTributacaoISS { get; set; }
        public string CodigoServicoRPS { get; set; }
        [MaxLength(1000)]
        public string Descricao { get; set; }
        /// <summary>
        /// Each numeric value pairs TamanhoCurrencyV4 with NumeroPositivo, but the arguments differ
        /// per member: (14, 2) here, (10, 8) on the unit value and surcharge, and (10, 2) on the
        /// discount and excess unit value.
        /// </summary>
        [TamanhoCurrencyV4(14, 2)]
        [NumeroPositivo]
        public double Quantidade { get; set; }
        [TamanhoCurrencyV4(10, 8)]
        [NumeroPositivo]
        public double ValorUnitario { get; set; }
        [TamanhoCurrencyV4(10, 2)]
        [NumeroPositivo]
        public double ValorDesconto { get; set; }
        [TamanhoCurrencyV4(10, 2)]
        [NumeroPositivo]
        public double ValorUnitarioExcedente { get; set; }
        [TamanhoCurrencyV4(10, 8)]
        [NumeroPositivo]
        public double ValorAcrescimo { get; set; }
        public bool ListarDescricaoClasseServico { get; set; }
        public bool ListarServicoNotaFiscal { get; set; }
        /// <summary>
        /// Discount and surcharge use the same TipoDescontoDto enum type.
        /// </summary>
        public TipoDescontoDto TipoDescontoUnitario { get; set; }
        public TipoDescontoDto TipoAcrescimoUnitario { get; set; }
        public CreateSituacaoServicoContratoDto SituacaoServico { get; set; }
        public CreatePisCofinsDto PisCofins { get; set; }
        public CreateRetencoesDto Retencoes { get; set; }
        public List<CreateClassificacaoDto> Classificacoes { get; set; }
        public List<CreateCampoRalviRiaDto> ListaRalviRia { get; set; }
    }
}
