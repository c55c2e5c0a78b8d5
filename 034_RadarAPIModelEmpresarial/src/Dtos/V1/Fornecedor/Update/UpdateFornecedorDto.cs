using Radar.API.Model.Core.Dto;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Update;
using Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums;
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Empresarial.Dtos.V1.Contato;

namespace Radar.API.Model.Empresarial.Dtos.V1.Fornecedor.Update
{

    /// <summary>
    /// The `new` modifier hides a Contato member declared on UpdateRalviRiaDtoBase. Code that reads
    /// or writes Contato through a base-typed reference reaches the base member, not this one.
    /// MaxLength(30) applies only to this declaration. MaxLength counts characters, treats null as
    /// valid, and is checked only when DataAnnotations validation actually runs. Record equality
    /// compares Caracteristicas, Enderecos and Contatos by reference, so two instances holding
    /// identical items are still unequal. Email holds several addresses in one string, and the
    /// 1000-character limit includes the semicolon separators. Every member is nullable, so an
    /// instance with nothing set passes validation.
    /// </summary>
    public record UpdateFornecedorDto : UpdateRalviRiaDtoBase
    {

        /// <summary>
        /// Campo paralelo da identificação
        /// </summary>
        [MaxLength(28)]
        public string? ClassificacaoParalela { get; set; }

        /// <summary>
        /// Razão social da empresa
        /// </summary>
        [MaxLength(80)]
        public string? RazaoSocial { get; set; }

        /// <summary>
        /// Nome fantasia da empresa
        /// </summary>
        [MaxLength(50)]
        public string? NomeFantasia { get; set; }

        /// <summary>
        /// Identificador da pessoa/empresa para vinculação
        /// </summary>
        public string? IdEmpresaGrupo { get; set; }

        /// <summary>
        /// Nome da pessoa de contato da empresa
        /// </summary>
        [MaxLength(30)]
        public new string? Contato { get; set; } // Ocultado

        /// <summary>
        /// E-mail de contato da empresa.
        /// Pode conter mais de um e deve ser separado por ponto e vírgula
        /// </summary>
        [MaxLength(1000)]
        public string? Email { get; set; }

        /// <summary>
        /// Informações de homepage da empresa
        /// </summary>
        [MaxLength(64)]
        public string? Homepage { get; set; }

        /// <summary>
        /// Indica se o cliente encontra-se na situação ativo ou inativo, sendo:
        /// 1: Ativo
        /// 0: Inativo
        /// </summary>
        public bool? Inativo { get; set; }

        /// <summary>
        /// Representa a data da mudança de ativo para inativo e vice e versa
        /// </summary>
        public DateOnly? AtivoInativoDesde { get; set; }

        /// <summary>
        /// Campo que representam características do cliente
        /// </summary>
        public CaracteristicasDto[]? Caracteristicas { get; set; }

        /// <summary>
        /// Campo de seleção da categoria N1 para a qual o cliente está enquadrado
        /// </summary>
        public string? IdCategoria1 { get; set; }

        /// <summary>
        /// Campo de seleção da categoria N2 para a qual o cliente está enquadrado
        /// </summary>
        public string? IdCategoria2 { get; set; }

        /// <summary>
        /// Campo de seleção da categoria N3 para a qual o cliente está enquadrado
        /// </summary>
        public string? IdCategoria3 { get; set; }

        /// <summary>
        /// Endereços do fornecedor
        /// </summary>
        public List<UpdateEnderecoDto>? Enderecos { get; set; }

        /// <summary>
        /// Informações extras do fornecedor
        /// </summary>
        public UpdateInformacoesExtrasDto? InformacoesExtras { get; set; }

        /// <summary>
        /// Segunda parte das informações extras do fornecedor
        /// </summary>
        public UpdateFornecedorInformacoesExtras2Dto? InformacoesExtras2 { get; set; }

        /// <summary>
        /// Informações cadastrais do fornecedor
        /// </summary>
        public UpdateInformacoesCadastraisDto? InformacoesCadastrais { get; set; }

        /// <summary>
        /// Inscrições legais do fornecedor
        /// </summary>
        public UpdateInscricoesLegaisDto? InscricoesLegais { get; set; }

        /// <summary>
        /// Informações financeiras do fornecedor
        /// </summary>
        public UpdateFornecedorInformacoesFinanceirasDto? InformacoesFinanceiras { get; set; }

        /// <summary>
        /// Contato
        /// </summary>
        public List<UpdateContatoDto>? Contatos { get; set; }
    }

}
