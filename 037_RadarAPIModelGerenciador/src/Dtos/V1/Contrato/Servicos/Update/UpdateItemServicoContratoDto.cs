/*
 * Carries the request data for updating one service item of a contract: identifiers as strings,
 * text capped by MaxLength, nullable amounts and flags, and nested status, PisCofins, withholding,
 * classification and RalviRia objects. Checks come only from the data annotation attributes, which
 * run when the object is validated, not when a property is set.
 */
using Radar.API.Model.Dtos.V1.RalviRia;

using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Classificacao.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.PisCofins.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Retencoes.Update;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using Radar.API.Model.Validations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Servicos.Update
{
    /// <summary>
    /// Record equality compares Classificacoes and ListaRalviRia by reference, so two instances
    /// whose lists hold equal items in separate lists are not equal.
    /// </summary>
    public record UpdateItemServicoContratoDto
    {

        public string IdTabelaPrecos { get; set; }
        public string IdGradeContabil { get; set; }
        public string IdSituacaoServico { get; set; }
        public string IdTipoRecolhimento { get; set; }
        public string IdUnidadeMedida { get; set; }
        public string IdServicoContrato { get; set; }
        /// <summary>
        /// MaxLength lets null through and fails validation only for strings longer than 2
        /// characters; Descricao uses the same rule with 1000.
        /// </summary>
        [MaxLength(2)]
        public string CodigoTributacaoISS { get; set; }
        public string CodigoServicoRPS { get; set; }
        [MaxLength(1000)]
        public string Descricao { get; set; }

        [TamanhoCurrencyV4(14, 2)]
        [NumeroPositivo]
        public double? Quantidade { get; set; }

        /// <summary>
        /// ValorUnitario and ValorAcrescimo use (10, 8), while the other amounts use (14, 2) or
        /// (10, 2), so each pair is chosen per field.
        /// </summary>
        [TamanhoCurrencyV4(10, 8)]
        [NumeroPositivo]
        public double? ValorUnitario { get; set; }

        [TamanhoCurrencyV4(10, 2)]
        [NumeroPositivo]
        public double? ValorDesconto { get; set; }

        [TamanhoCurrencyV4(10, 2)]
        [NumeroPositivo]
        public double? ValorUnitarioExcedente { get; set; }

        [TamanhoCurrencyV4(10, 8)]
        [NumeroPositivo]
        public double? ValorAcrescimo { get; set; }
        public bool? ListarDescricaoClasseServico { get; set; }
        public bool? ListarServicoNotaFiscal { get; set; }
        public TipoDescontoDto? TipoDescontoUnitario { get; set; }
        public TipoDescontoDto? TipoAcrescimoUnitario { get; set; }
        /// <summary>
        /// This object and IdSituacaoServico are not tied together by the type, so either may be
        /// null on its own.
        /// </summary>
        public UpdateSituacaoServicoContratoDto SituacaoServico { get; set; }
        public UpdatePisCofinsDto PisCofins { get; set; }
        public UpdateRetencoesDto Retencoes { get; set; }
        /// <summary>
        /// A with-expression copies the list reference, so the copy and the original share one
        /// list.
        /// </summary>
        public List<UpdateClassificacaoDto> Classificacoes { get; set; }
        public List<UpdateCampoRalviRiaDto> ListaRalviRia { get; set; }
    }
}
