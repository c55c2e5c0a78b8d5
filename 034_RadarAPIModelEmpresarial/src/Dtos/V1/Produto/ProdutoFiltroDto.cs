namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    using Radar.API.Model.Core.Dto;
    using Radar.API.Model.Dtos.V1.Filtro;
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// DTO para efetuar a consulta de um mais produtos.
    /// </summary>
    public record ProdutoFiltroDto : FiltroDtoBase
    {
        #region Propriedades
        /// <summary>
        /// Tipo de produto.
        /// </summary>
        public TipoProdutoFiltroDto[] Tipo { get; set; }

        /// <summary>
        /// Situação do produto.
        /// </summary>
        public FiltroAtivoInativoDto Situacao { get; set; }

        /// <summary>
        /// Código do produto.
        /// </summary>
        [MaxLength(60)]
        public string Codigo { get; set; }

        /// <summary>
        /// Nome do produto.
        /// </summary>
        [MaxLength(60)]
        public string Nome { get; set; }

        /// <summary>
        /// Descrição do produto.
        /// </summary>
        [MaxLength(1500)]
        public string Descricao { get; set; }

        /// <summary>
        /// Código de barras EAN/GTIN do produto.
        /// </summary>
        [MaxLength(100)]
        public string GTIN { get; set; }

        /// <summary>
        /// Código referência do produto.
        /// E o código que fornecedor utiliza para identificar o produto.
        /// </summary>
        [MaxLength(60)]
        public string Referencia { get; set; }

        /// <summary>
        /// Referência utilizada na estrutura série-2 (id_produto2).
        /// Isto indica que o produto pode ter outra forma de estruturação, porém o sistema não implementa este modelo.
        /// </summary>
        [MaxLength(100)]
        public string ReferenciaGrade { get; set; }

        /// <summary>
        /// Data e hora em que produto foi alterado
        /// </summary>
        public DateTime DataHoraAlteracao { get; set; }

        /// <summary>
        /// Desconsidera a caracteristica RWWS do produto ao consultar os dados.
        /// </summary>
        public bool DesconsiderarCaracteristicaRWWS { get; set; }

        /// <summary>
        /// Nome da classificação na qual se enquadra o produto.
        /// </summary>
        public string Classificacao { get; set; }
        #endregion
	}
}
