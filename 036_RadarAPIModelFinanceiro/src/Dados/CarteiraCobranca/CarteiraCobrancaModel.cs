/*
 * A collection portfolio. It has codes, ids for the linked bank account, collection type and
 * bearer, bill and remittance layouts, a charge, a float choice and flags.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core;

namespace Radar.API.Model.Financeiro.Dados.CarteiraCobranca;
public class CarteiraCobrancaModel : WKBaseParaDados
{
    /// <summary>
    /// MaxLength is checked only when DataAnnotations validation runs, so assigning a longer string
    /// raises no error.
    /// </summary>
    [MaxLength(10)]
    public string Codigo { get; set; }
    [MaxLength(10)]
    public string Sigla { get; set; }
    public string IdContaBanco { get; set; }
    public string IdTipoCobranca { get; set; }
    public string IdPortador { get; set; }
    [MaxLength(30)]
    public string LeiauteBoleto { get; set; }
    [MaxLength(30)]
    public string LeiauteRemessa { get; set; }
    [MaxLength(30)]
    public string Descricao { get; set; }
    public double ValorDespesaCobranca { get; set; }
    public TipoFloatCarteiraCobranca Float { get; set; }
    public bool StatusAceite { get; set; }
    public bool EmissaoQRCodePix { get; set; }
    public bool Inativa { get; set; }
}
