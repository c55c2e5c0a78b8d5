/*
 * Holds the input for creating a supplier: identity and classification fields checked by
 * data-annotation attributes, plus nested DTOs for addresses, extra, registration, legal and
 * financial details, and contacts. The limits apply only when a DataAnnotations validator runs,
 * and MaxLength lets null through.
 */
using AutoMapper;
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Create;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Create
{
    /// <summary>
    /// Record equality compares each property, but the List and array properties compare by
    /// reference, so two copies with equal address lists are unequal.
    /// </summary>
    public record CreateFornecedorDto : CreateRalviRiaDtoBase
    {

        [MaxLength(10)] public string Codigo { get; set; }
        [MaxLength(19)] public string? CpfCnpj { get; set; }
        [Required] public TipoPessoaDto TipoPessoa { get; set; }

        [MaxLength(28)] public string? ClassificacaoParalela { get; set; }
        [MaxLength(28)] public string? Classificacao { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text despite the nullable type.
        /// </summary>
        [Required, MaxLength(80)] public string? RazaoSocial { get; set; }
        [MaxLength(50)] public string? NomeFantasia { get; set; }
        public string? IdEmpresaGrupo { get; set; }
        [MaxLength(30)] public string? Contato { get; set; }
        [MaxLength(1000)] public string? Email { get; set; }
        [MaxLength(64)] public string? Homepage { get; set; }
        public bool Inativo { get; set; } = false;
        /// <summary>
        /// Without an initializer, this keeps DateOnly's default when the caller omits it.
        /// </summary>
        public DateOnly AtivoInativoDesde { get; set; }
        public CaracteristicasDto[] Caracteristicas { get; set; }
        public string? IdCategoria1 { get; set; }
        public string? IdCategoria2 { get; set; }
        public string? IdCategoria3 { get; set; }

        public List<CreateEnderecoDto>? Enderecos { get; set; }
        public CreateInformacoesExtrasDto InformacoesExtras { get; set; }
        public CreateFornecedorInformacoesExtras2Dto? InformacoesExtras2 { get; set; }
        public CreateInformacoesCadastraisDto InformacoesCadastrais { get; set; }
        public CreateInscricoesLegaisDto InscricoesLegais { get; set; }
        public CreateFornecedorInformacoesFinanceirasDto InformacoesFinanceiras { get; set; }

        public List<CreateContatoDto>? Contatos { get; set; }
    }
}
