/*
 * Issues and reads HMAC-SHA256 JWTs that carry a caller's empresa, user id, session number and
 * integrator id as claims named by the CLAIM_ constants. GenerateToken signs those claims with the
 * key from GetSecurityKey. The static readers take a raw token or a request's Bearer header and
 * validate it against GetValidationParameters, which uses the same key. They then copy the claims
 * back into WKCredentials.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Microsoft.IdentityModel.Tokens;
using Radar.API.Model.Dados;
using Radar.API.Model.Dados.Token;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using System.Runtime.InteropServices;

namespace Radar.API.Core.Services
{
    public class TokenService : ITokenService
    {
        private const string CLAIM_EMPRESA = "empresa";
        private const string CLAIM_ID_USUARIO = "id_usuario";
        private const string CLAIM_NUMERO_SESSAO = "numero_sessao";
        private const string CLAIM_ID_INTEGRADOR = "id_integrador";

        private readonly IWebHostEnvironment _environment;

        public TokenService(IWebHostEnvironment environment)
        {
            _environment = environment;
        }

        public WKToken GenerateToken(WKCredentials credentials)
        {
            var handler = new JwtSecurityTokenHandler();

            var now = DateTime.UtcNow;
            // Lifetime is 30 minutes in Development and 15 elsewhere, so ExpiresIn below is 1800
            // or 900 seconds.
            var expires = now.AddMinutes(_environment.IsDevelopment() ? 30 : 15);

            // Claim rejects a null value, so credentials.Empresa must be set.
            var tokenDescriptor = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity([
                    new Claim(CLAIM_EMPRESA, credentials.Empresa),
                    new Claim(CLAIM_ID_USUARIO, credentials.IdUsuario.ToString()),
                    new Claim(CLAIM_NUMERO_SESSAO, credentials.NumeroSessao.ToString()),
                    new Claim(CLAIM_ID_INTEGRADOR, credentials.IdIntegrador.ToString())
                ]),
                NotBefore = now,
                Expires = expires,
                SigningCredentials = new SigningCredentials(GetSecurityKey(), SecurityAlgorithms.HmacSha256Signature)
            };

            var token = handler.CreateToken(tokenDescriptor);

            // Windows and other systems name the São Paulo zone differently, so the ID is picked
            // by OS; the lookup throws if the zone is absent.
            var timeZone = TimeZoneInfo.FindSystemTimeZoneById(
                RuntimeInformation.IsOSPlatform(OSPlatform.Windows)
                    ? "E. South America Standard Time"
                    : "America/Sao_Paulo");

            var expirationLocal = TimeZoneInfo.ConvertTimeFromUtc(expires, timeZone);

            // Expiration stays UTC; ExpirationBrazil is the same instant in São Paulo local time.
            return new WKToken
            {
                Token = handler.WriteToken(token),
                Expiration = expires,
                ExpirationBrazil = expirationLocal,
                ExpiresIn = (int)(expires - now).TotalSeconds,
                Type = "Bearer"
            };
        }

        /// <summary>
        /// Returns empty credentials (null Empresa, zero ids) for a blank or expired token, since
        /// Convert turns a missing claim's null into 0; other validation failures, such as a bad
        /// signature, throw out of ValidateToken.
        /// </summary>
        public static WKCredentials GetCredentialsFromToken(string token)
        {
            var credentials = new WKCredentials();
            var claimsIdentity = GetClaimsIdentityFromToken(token);

            if (claimsIdentity != null)
            {
                var claims = claimsIdentity.Claims;
                credentials.Empresa = claims.FirstOrDefault(c => c.Type == CLAIM_EMPRESA)?.Value;
                credentials.IdUsuario = Convert.ToUInt32(claims.FirstOrDefault(c => c.Type == CLAIM_ID_USUARIO)?.Value);
                credentials.NumeroSessao = Convert.ToUInt64(claims.FirstOrDefault(c => c.Type == CLAIM_NUMERO_SESSAO)?.Value);
                credentials.IdIntegrador = Convert.ToUInt64(claims.FirstOrDefault(c => c.Type == CLAIM_ID_INTEGRADOR)?.Value);
            }

            return credentials;
        }

        public static WKCredentials GetCredentialsFromToken(HttpRequest request)
        {
            // A missing or unparsable header, or a scheme other than exactly "Bearer"
            // (case-sensitive), returns null rather than empty credentials.
            if (!AuthenticationHeaderValue.TryParse(request.Headers.Authorization, out var authHeader) ||
                authHeader.Scheme != "Bearer")
                return default!;

            return GetCredentialsFromToken(authHeader.Parameter!);
        }

        /// <summary>
        /// Reads the iat claim straight from the Bearer token's payload and returns it as text in
        /// the current culture; a missing header or other scheme gives null.
        /// </summary>
        public static string GetIssuedAtToken(HttpRequest request)
        {
            if (!AuthenticationHeaderValue.TryParse(request.Headers.Authorization, out var authHeader) ||
               authHeader.Scheme != "Bearer")
                return default!;

            var handler = new JwtSecurityTokenHandler();

            var jwtToken = handler.ReadJwtToken(authHeader.Parameter);

            return jwtToken.IssuedAt.ToString();
        }

        private static ClaimsIdentity? GetClaimsIdentityFromToken(string sToken)
        {
            if (string.IsNullOrEmpty(sToken))
                return null;

            var handler = new JwtSecurityTokenHandler();

            try
            {
                var claimsIdentity = handler
                    .ValidateToken(sToken, GetValidationParameters(), out _)
                    .Identity as ClaimsIdentity;

                if (claimsIdentity == null)
                    return null;

                return claimsIdentity;
            }
            catch (SecurityTokenExpiredException)
            {
                return null;
            }
        }

        /// <summary>
        /// Only the signing key and the lifetime are checked, the latter with the library's default
        /// clock skew; issuer and audience are not, and GenerateToken sets neither.
        /// </summary>
        public static TokenValidationParameters GetValidationParameters()
        {
            return new TokenValidationParameters
            {
                ValidateIssuerSigningKey = true,
                IssuerSigningKey = GetSecurityKey(),
                ValidateIssuer = false,
                ValidateAudience = false,
                ValidateLifetime = true
            };
        }

        /// <summary>
        /// Signing and validation both build the key here from the same text, one byte per ASCII
        /// character; HMAC-SHA256 signing in the library needs at least 32 bytes.
        /// </summary>
        private static SymmetricSecurityKey GetSecurityKey() => new(Encoding.ASCII.GetBytes(_SecretKey));

        private static readonly string _SecretKey = "REPLACE_WITH_JWT_SIGNING_KEY_32_CHARS_MIN";
    }
}
