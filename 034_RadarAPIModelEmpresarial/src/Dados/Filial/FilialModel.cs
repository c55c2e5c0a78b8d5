/*
 * Branch data: a ushort code, identification, legal and trade names, and CPF/CNPJ. It also holds
 * situation and establishment type, the head-office id, UF, an optional FilialEnderecoModel
 * address, and state and municipal registrations.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Filial;

public class FilialModel : WKBaseParaDados
{
    public ushort Codigo { get; set; }
    public string? Identificacao { get; set; }
    public string? RazaoSocial { get; set; }
    public string? NomeFantasia { get; set; }
    public string? CpfCnpj { get; set; }
    public TipoSituacao Situacao { get; set; }
    public TipoEstabelecimento Estabelecimento { get; set; }
    public string? IdMatriz { get; set; }
    public string? UF { get; set; }
    public FilialEnderecoModel? Endereco { get; set; }
    public string? InscricaoEstadual { get; set; }
    public string? InscricaoMunicipal { get; set; }
}
