namespace Radar.API.Model.Financeiro.Dtos.V1.Pix
{
    /// <summary>
    /// Credenciais para pagamento de duplicatas via pix
    /// </summary>
    public record ReadPixPagamentoDto
    {
        /// <summary>
        /// Chave pix CPF, CNPJ, Celular, Email e Aleatório
        /// </summary>
        public string IdChavePix { get; set; } = null!;
        /// <summary>
        /// Link do QrCode Pix
        /// </summary>
        public string URLQRCodePix { get; set; } = null!;
        /// <summary>
        /// Identificador do pagamento
        /// </summary>
        public string IdentificacaoDoPagamentoPix { get; set; } = null!;
    };
}
