/*
 * Contact data on top of WKBaseParaDados. It holds code, email, name, department and role, and a
 * postal address with a municipality id. Phone and fax are each split into an area code and a
 * number, and there is a birth date.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Contato;

public class ContatoModel : WKBaseParaDados
{
    public string? Codigo { get; set; }
    public string? Email { get; set; }
    public string? Nome { get; set; }
    public string? Endereco { get; set; }
    public string? Departamento { get; set; }
    public string? Funcao { get; set; }
    public string? Complemento { get; set; }
    public string? Bairro { get; set; }
    public string? Cep { get; set; }
    /// <summary>
    /// Unsigned, so it cannot hold a negative number. SemNumero, a separate boolean below, flags an
    /// address with no number.
    /// </summary>
    public uint Numero { get; set; }
    public string? IdMunicipio { get; set; }
    public string? TelefoneDDD { get; set; }
    public string? TelefoneNumero { get; set; }
    public string? FaxDDD { get; set; }
    public string? FaxNumero { get; set; }
    public DateOnly DataNascimento { get; set; }
    public bool SemNumero { get; set; }
}
