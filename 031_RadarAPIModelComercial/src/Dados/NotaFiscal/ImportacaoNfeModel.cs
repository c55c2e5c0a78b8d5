using Radar.API.Model.Core;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal;

/// <summary>
/// Importação de NF-e por XML: entra com a filial, o documento, as contas e os XMLs; volta com as
/// contagens e o resultado de cada XML.
/// </summary>
public class ImportacaoNfeModel : WKBaseParaDados
{
    public string? IdFilial { get; set; }
    public string? IdDocumento { get; set; }
    public string? IdPlanoContabil { get; set; }
    public List<ImportacaoNfeRelacionamentoGerencial>? RelacionamentosGerenciais { get; set; }
    public string? IdLocalArmazenagem { get; set; }
    public List<ImportacaoNfeXml> Xmls { get; set; }

    public int TotalProcessado { get; set; }
    public int Sucesso { get; set; }
    public int SucessoParcial { get; set; }
    public int Erro { get; set; }
    public List<ImportacaoNfeResultado>? Resultados { get; set; }
}
