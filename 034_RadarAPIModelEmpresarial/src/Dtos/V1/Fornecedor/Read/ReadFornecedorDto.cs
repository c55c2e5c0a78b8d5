/*
 * Describes one supplier in full as returned by reads, extending ReadDtoBaseRalviRia with
 * identification, classification and status fields plus nested DTOs for addresses, legal
 * registrations, registration, financial and extra details, contacts and labutas. The MaxLength
 * attributes bound the text fields for data-annotation validation; the nested objects and
 * collections are plain references, so any of them may be null unless the code filling the record
 * sets them.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Read
{
    /// <summary>
    /// Modelo de registro completo de fornecedores.
    /// </summary>
    public record ReadFornecedorDto : ReadDtoBaseRalviRia
    {
        [MaxLength(10)]
        public string Codigo { get; set; }
        /// <summary>
        /// Same 18-character limit as the filter's CpfCnpj, enough for a formatted CNPJ.
        /// </summary>
        [MaxLength(18)]
        public string CpfCnpj { get; set; }
        public TipoPessoaDto TipoPessoa { get; set; }
        [MaxLength(28)]
        public string ClassificacaoParalela { get; set; }
        [MaxLength(28)]
        public string Classificacao { get; set; }
        [MaxLength(80)]
        public string RazaoSocial { get; set; }
        [MaxLength(50)]
        public string NomeFantasia { get; set; }
        public string IdEmpresaGrupo { get; set; }
        [MaxLength(30)]
        public string Contato { get; set; }
        [MaxLength(1000)]
        public string Email { get; set; }
        [MaxLength(64)]
        public string Homepage { get; set; }
        /// <summary>
        /// Unlike the filter's Situacao, status here is a plain boolean, and AtivoInativoDesde is a
        /// DateOnly with no time part.
        /// </summary>
        public bool Inativo { get; set; }
        public DateOnly AtivoInativoDesde { get; set; }
        public CaracteristicasDto[] Caracteristicas { get; set; }
        public string IdCategoria1 { get; set; }
        public string IdCategoria2 { get; set; }
        public string IdCategoria3 { get; set; }
        public List<ReadEnderecoDto> Enderecos { get; set; }
        public ReadInscricoesLegaisDto InscricoesLegais { get; set; }
        public ReadInformacoesCadastraisDto InformacoesCadastrais { get; set; }
        public ReadFornecedorInformacoesFinanceirasDto InformacoesFinanceiras { get; set; }
        public ReadInformacoesExtrasDto InformacoesExtras { get; set; }
        public ReadFornecedorInformacoesExtras2Dto InformacoesExtras2 { get; set; }
        public List<ReadContatoDto> Contatos { get; set; }
        public List<ReadLabutaDto> Labutas { get; set; }
    }
}
