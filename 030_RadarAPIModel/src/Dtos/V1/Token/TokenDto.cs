namespace Radar.API.Model.Dtos.V1.Token
{
    /// <summary>
    /// Dtos representando o Token de Acesso
    /// </summary>
    public record TokenDto
    {

        /// <summary>
        /// Tipo de Token
        /// <value>Valor atribuido: Bearer</value>
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Token único de acesso gerado
        /// </summary>
        /// <example>TOKEN_DE_EXEMPLO</example>
        public string Token { get; set; }

        /// <summary>
        /// Data de expiração do token de acesso
        /// </summary>
        public DateTime Expiration { get; set; }

        /// <summary>
        /// Data de expiração do token de acesso
        /// </summary>
        public DateTime ExpirationBrazil { get; set; }

        /// <summary>
        /// Tempo após o qual o token expira.
        /// </summary>
        public int ExpiresIn { get; set; }
    }
}
