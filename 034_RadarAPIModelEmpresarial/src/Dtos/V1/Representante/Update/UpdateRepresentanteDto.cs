/*
 * Carries the fields of a Representante update request by extending UpdateRalviRiaDtoBase with
 * flat fields and nested update records. String lengths are capped with MaxLength attributes,
 * which DataAnnotations validation checks only when a value is present, so a null string passes.
 * Flags, dates, arrays, lists and nested records are nullable or reference types, so a caller may
 * leave any of them out. Related fields are grouped under Detalhes, InformacoesExtras2 and
 * InformacoesFinanceiras.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Update;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;

namespace Radar.API.Model.Empresarial.Dtos.V1.Representante.Update
{
    public record UpdateRepresentanteDto : UpdateRalviRiaDtoBase
    {
        [MaxLength(28)]
        public string ClassificacaoParalela { get; set; }

        [MaxLength(80)]
        public string RazaoSocial { get; set; }

        [MaxLength(50)]
        public string NomeFantasia { get; set; }

        /// <summary>
        /// The Id fields here and below have no MaxLength, so validation puts no length limit on
        /// them.
        /// </summary>
        public string IdEmpresaGrupo { get; set; }

        [MaxLength(30)]
        public string Contato { get; set; }

        [MaxLength(1000)]
        public string Email { get; set; }

        [MaxLength(64)]
        public string Homepage { get; set; }

        public bool? Inativo { get; set; }

        public DateOnly? AtivoInativoDesde { get; set; }

        public CaracteristicasDto[] Caracteristicas { get; set; }

        public string IdCategoria1 { get; set; }

        public string IdCategoria2 { get; set; }

        public string IdCategoria3 { get; set; }

        /// <summary>
        /// Enderecos and Contatos are lists while Caracteristicas is an array, and any of the three
        /// may be null.
        /// </summary>
        public List<UpdateEnderecoDto> Enderecos { get; set; }

        public UpdateInformacoesExtrasDto InformacoesExtras { get; set; }

        public UpdateRepresentanteInformacoesExtras2Dto InformacoesExtras2 { get; set; }

        public UpdateInformacoesCadastraisDto InformacoesCadastrais { get; set; }

        public UpdateInscricoesLegaisDto InscricoesLegais { get; set; }

        public UpdateRepresentanteInformacoesFinanceirasDto InformacoesFinanceiras { get; set; }

        public UpdateRepresentanteDetalhesDto Detalhes { get; set; }

        public List<UpdateContatoDto> Contatos { get; set; }
    }
}
