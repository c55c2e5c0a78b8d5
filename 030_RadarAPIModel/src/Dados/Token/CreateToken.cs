/*
 * Mutable record grouping the Empresa, NomeUsuario, Senha and IdIntegrador strings, compared by
 * value.
 */
namespace Radar.API.Model.Dados.Token
{
    public record CreateToken
    {
        public string Empresa { get; set; }
        public string NomeUsuario { get; set; }
        public string Senha { get; set; }
        public string IdIntegrador { get; set; }
    }
}
