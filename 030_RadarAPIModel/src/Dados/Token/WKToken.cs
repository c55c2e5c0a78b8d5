/*
 * Record that holds a token string, its type, two expiration timestamps and a lifetime in
 * ExpiresIn.
 */
namespace Radar.API.Model.Dados.Token
{
    public record WKToken
    {
        public string Type { get; set; }
        public string Token { get; set; }
        public DateTime Expiration { get; set; }
        public DateTime ExpirationBrazil { get; set; }
        public int ExpiresIn { get; set; }
    }
}
