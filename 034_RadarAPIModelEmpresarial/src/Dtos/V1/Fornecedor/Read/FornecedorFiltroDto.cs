/*
 * Holds the criteria a supplier search accepts beyond those of FiltroDtoBase; MaxLength attributes
 * let data-annotation validation reject over-long text.
 */
using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Read;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Read
{
    /// <summary>
    /// Modelo de filtro para registros de fornecedores
    /// </summary>
    public record FornecedorFiltroDto : FiltroDtoBase
    {
        public TipoPessoaFiltroDto TipoPessoa { get; set; }
        public FiltroAtivoInativoDto Situacao { get; set; }
        [MaxLength(50)]
        public string RazaoSocial { get; set; }
        [MaxLength(50)]
        public string NomeFantasia { get; set; }
        [MaxLength(10)]
        public string Codigo { get; set; }
        public string IdMunicipio { get; set; }
        /// <summary>
        /// Two characters, matching a state abbreviation.
        /// </summary>
        [MaxLength(2)]
        public string UF { get; set; }
        public InformacoesExtrasFiltroDto InformacoesExtras { get; set; }
        /// <summary>
        /// Both bounds are non-nullable, so an omitted value arrives as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime DataHoraGravacaoInicial { get; set; }
        public DateTime DataHoraGravacaoFinal { get; set; }
        /// <summary>
        /// Eighteen characters fits a CNPJ written with its dots, slash and hyphen.
        /// </summary>
        [MaxLength(18)]
        public string CpfCnpj { get; set; }
    }
}
