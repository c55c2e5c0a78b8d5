namespace Radar.API.Model.Empresarial.Dtos.V1.Filial
{
    /// <summary>
    /// Endereço da filial, como é lido de FilialEnderecoModel.
    /// </summary>
    public record ReadFilialEnderecoDto
    {
        /// <summary>
        /// Endereço da filial
        /// </summary>
        public string Endereco { get; set; }

        /// <summary>
        /// Número do endereço da filial
        /// </summary>
        public string Numero { get; set; }

        /// <summary>
        /// Complemento do endereço da filial
        /// </summary>
        public string Complemento { get; set; }

        /// <summary>
        /// Bairro do endereço da filial
        /// </summary>
        public string Bairro { get; set; }

        /// <summary>
        /// ID do município da filial
        /// </summary>
        public string IdMunicipio { get; set; }
    }
}
