using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Gerenciador.Dtos.V1.Enums;
using System;
using System.ComponentModel.DataAnnotations;

namespace Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Equipamentos.Create
{
    /// <summary>
    /// Record equality and the hash code cover every property, so changing a property changes the
    /// hash; don't mutate an instance while it is held in a hash set or used as a dictionary key.
    /// MaxLength limits apply only when DataAnnotations validation runs. They count characters and
    /// accept null. Fields without the attribute have no length limit here. The DateOnly fields are
    /// not nullable, so an omitted warranty date arrives as DateOnly.MinValue (0001-01-01) and
    /// cannot be told apart from that date sent on purpose. SemNumero and Inativo likewise become
    /// false when absent, and nothing here ties SemNumero to Numero.
    /// </summary>
    public record CreateEquipamentoContratoDto
    {
        /// <summary>
        /// Tipo do Equipamento da relação com base no produto.
        /// </summary>
        public TipoEquipamentoDto Tipo { get; set; }

        /// <summary>
        /// Produto Grade do contrato.
        /// </summary>
        public ProdutoGradeDto Produto { get; set; }

        /// <summary>
        /// Id do equipamento do contrato.
        /// </summary>
        public string IdEquipamento { get; set; }

        /// <summary>
        /// Id da marca de equipamento do contrato.
        /// </summary>
        public string IdMarca { get; set; }

        /// <summary>
        /// Id do modelo de equipamento do contrato.
        /// </summary>
        public string IdModelo { get; set; }

        /// <summary>
        /// Id do tipo de equipamento do contrato.
        /// </summary>
        public string IdTipo { get; set; }

        /// <summary>
        /// Número de série do equipamento do contrato.
        /// </summary>
        [MaxLength(50)]
        public string NumeroSerie { get; set; }

        /// <summary>
        /// Número de patrimônio do equipamento.
        /// </summary>
        public string NumeroPatrimonial { get; set; }

        /// <summary>
        /// Data de vencimento da garantia do equipamento do contrato.
        /// </summary>
        public DateOnly DataGarantia { get; set; }

        /// <summary>
        /// Data de vencimento da garantia estendida do equipamento do contrato.
        /// </summary>
        public DateOnly DataGarantiaEstendida { get; set; }

        /// <summary>
        /// Id situação do equipamento do contrato.
        /// </summary>
        public string IdSituacaoEquipamento { get; set; }

        /// <summary>
        /// Comentário do equipamento do contrato
        /// </summary>
        [MaxLength(30000)]
        public string Comentario { get; set; }

        /// <summary>
        /// CEP do endereço do equipamento do contrato.
        /// </summary>
        [MaxLength(10)]
        public string Cep { get; set; }

        /// <summary>
        /// Indica se o endereço possui númeração.
        /// </summary>
        public bool SemNumero { get; set; }

        /// <summary>
        /// Número do endereço do equipamento do contrato.
        /// </summary>
        public string Numero { get; set; }

        /// <summary>
        /// Complemento do endereço do equipamento do contrato.
        /// </summary>
        [MaxLength(60)]
        public string Complemento { get; set; }

        /// <summary>
        /// Endereço do equipamento do contrato.
        /// </summary>
        [MaxLength(40)]
        public string Endereco { get; set; }

        /// <summary>
        /// Bairro do endereço do equipamento do contrato.
        /// </summary>
        [MaxLength(60)]
        public string Bairro { get; set; }

        /// <summary>
        /// Id municipio do endereço do equipamento do contrato.
        /// </summary>
        public string IdMunicipio { get; set; }

        /// <summary>
        /// Id estado do endereço do equipamento do contrato.
        /// </summary>
        public string IdEstado { get; set; }

        /// <summary>
        /// DDD + Telefone do endereço do equipamento do contrato.
        /// </summary>
        [MaxLength(17)]
        public string DDDTelefone { get; set; }

        /// <summary>
        /// Email do endereço do equipamento do contrato.
        /// </summary>
        [MaxLength(30000)]
        public string Email { get; set; }

        /// <summary>
        /// Nome do contato do endereço do equipamento do contrato.
        /// </summary>
        [MaxLength(50)]
        public string Contato { get; set; }

        /// <summary>
        /// Indica se o registro está inativo.
        /// </summary>
        public bool Inativo { get; set; }
    }
}
