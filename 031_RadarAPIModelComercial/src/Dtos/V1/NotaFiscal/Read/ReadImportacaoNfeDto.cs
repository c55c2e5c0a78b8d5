/*
 * Read record holding integer totals for processed, successful, partially successful and failed
 * items, plus a nullable list of per-item results.
 */
using System.Collections.Generic;

namespace Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;

public record ReadImportacaoNfeDto
{
    public int TotalProcessado { get; set; }
    public int Sucesso { get; set; }
    public int SucessoParcial { get; set; }
    public int Erro { get; set; }
    public List<ReadImportacaoNfeResultadoDto>? Resultados { get; set; }
}
