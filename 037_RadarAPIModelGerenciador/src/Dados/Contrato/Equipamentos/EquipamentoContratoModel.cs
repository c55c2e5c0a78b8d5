using Radar.API.Model.Dados.ProdutoServico;
using Radar.API.Model.Gerenciador.Dados.Enums;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.Equipamentos
{
    /// <summary>
    /// Dados de equipamentos do contrato
    /// </summary>
    public class EquipamentoContratoModel
    {
        /// <summary>
        /// Tipo de equipamento
        /// </summary>
        public TipoEquipamento Tipo { get; set; }

        /// <summary>
        /// Produto
        /// </summary>
        public ProdutoGradeModel Produto { get; set; }

        /// <summary>
        /// Identificador do equipamento
        /// </summary>
        public string IdEquipamento { get; set; }

        /// <summary>
        /// Identificador da marca
        /// </summary>
        public string IdMarca { get; set; }

        /// <summary>
        /// Identificador do modelo
        /// </summary>
        public string IdModelo { get; set; }

        /// <summary>
        /// Identificador do tipo
        /// </summary>
        public string IdTipo { get; set; }

        /// <summary>
        /// Número de série
        /// </summary>
        public string NumeroSerie { get; set; }

        /// <summary>
        /// Número patrimonial
        /// </summary>
        public string NumeroPatrimonial { get; set; }

        /// <summary>
        /// Data de garantia
        /// </summary>
        public DateOnly DataGarantia { get; set; }

        /// <summary>
        /// Data de garantia estendida
        /// </summary>
        public DateOnly DataGarantiaEstendida { get; set; }

        /// <summary>
        /// Identificador da situação do equipamento
        /// </summary>
        public string IdSituacaoEquipamento { get; set; }

        /// <summary>
        /// Comentário
        /// </summary>
        public string Comentario { get; set; }

        /// <summary>
        /// Cep
        /// </summary>
        public string Cep { get; set; }

        /// <summary>
        /// Sem número?
        /// </summary>
        public bool SemNumero { get; set; }

        /// <summary>
        /// Número
        /// </summary>
        public string Numero { get; set; }

        /// <summary>
        /// Complemento
        /// </summary>
        public string Complemento { get; set; }

        /// <summary>
        /// Endereço
        /// </summary>
        public string Endereco { get; set; }

        /// <summary>
        /// Bairro
        /// </summary>
        public string Bairro { get; set; }

        /// <summary>
        /// Identificador do município
        /// </summary>
        public string IdMunicipio { get; set; }

        /// <summary>
        /// Identificador do estado
        /// </summary>
        public string IdEstado { get; set; }

        /// <summary>
        /// DDD telefone
        /// </summary>
        public string DDDTelefone { get; set; }

        /// <summary>
        /// E-mail
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// Contato
        /// </summary>
        public string Contato { get; set; }

        /// <summary>
        /// Inativo
        /// </summary>
        public bool Inativo { get; set; }
    }
}
