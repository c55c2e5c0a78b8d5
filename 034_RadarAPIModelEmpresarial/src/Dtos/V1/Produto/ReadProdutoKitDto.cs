namespace Radar.API.Model.Empresarial.Dtos.V1.Produto
{
    /// <summary>
    /// Entidade de leitura sobre um padrão de kit.
    /// </summary>
    public record ReadProdutoKitDto
    {
        /// <summary>
        /// Filial a ser aplicado.
        /// </summary>
        public string IdFilial { get; set; }

        /// <summary>
        /// Id do primeiro item do kit.
        /// </summary>
        public string IdItemGrade1 { get; set; }

        /// <summary>
        /// Id do segundo item do kit.
        /// </summary>
        public string IdItemGrade2 { get; set; }

        /// <summary>
        /// Id do terceiro item do kit.
        /// </summary>
        public string IdItemGrade3 { get; set; }

        /// <summary>
        /// Indica se ao efetuar venda do kit permite-se apenas entregá-lo, ou, se deve ser entregue no mínimo mais de um item da composição.
        /// </summary>
        public bool PermiteAlterarComposicao { get; set; }

        /// <summary>
        /// Relacionados dos itens que compõe o kit.
        /// </summary>
        public ReadProdutoItemKitDto[] ItemKit { get; set; }
    }
}
