/*
 * Driver record derived from WKBaseParaDados that keeps contact and identity data as strings, with
 * the phone split into DddTelefone and Telefone. The Rg and Cnh details sit in nested objects,
 * which are null until assigned.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Motorista;

public class MotoristaModel : WKBaseParaDados
{
    public string Codigo { get; set; }
    public string Nome { get; set; }
    public string Email { get; set; }
    public string Cpf { get; set; }
    public string DddTelefone { get; set; }
    public string Telefone { get; set; }
    public string IdVeiculo { get; set; }
    public MotoristaRgModel Rg { get; set; }
    public MotoristaCnhModel Cnh { get; set; }
    public bool Inativo { get; set; }
}
