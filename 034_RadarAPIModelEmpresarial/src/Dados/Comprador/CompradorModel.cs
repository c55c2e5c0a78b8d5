/*
 * Buyer data on top of WKBaseParaDados: code, name, nickname, inactive and anonymized flags, and
 * the id of a linked user.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Comprador;

public class CompradorModel : WKBaseParaDados
{
    public string? Codigo { get; set; }
    public string? Nome { get; set; }
    public string? Apelido { get; set; }
    public bool Inativo { get; set; }
    public bool RegistroAnonimizado { get; set; }
    public string? IdUsuario { get; set; }
}
