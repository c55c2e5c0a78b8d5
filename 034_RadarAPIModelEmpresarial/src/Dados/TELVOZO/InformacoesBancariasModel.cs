/*
 * Holds one set of bank account data as mutable fields exposed through plain get/set properties,
 * with no validation or formatting of what is stored. As a record, two instances compare equal
 * when all seven fields are equal.
 */
namespace Radar.API.Model.Empresarial.Dados.TELVOZO;

public sealed record InformacoesBancariasModel
{
    /// <summary>
    /// Account and agency numbers are kept as strings, so leading zeros are preserved; any field
    /// never set stays null.
    /// </summary>
    string idPortador, contaCorrente, digitoConta, digitoAgencia, numeroAgencia, codigoDebitoAutomatico;
    TipoContaBancaria tipoContaBanco;

    public string IdPortador { get => idPortador; set => idPortador = value; }

    public string ContaCorrente { get => contaCorrente; set => contaCorrente = value; }

    public string DigitoConta { get => digitoConta; set => digitoConta = value; }

    public string DigitoAgencia { get => digitoAgencia; set => digitoAgencia = value; }

    public string NumeroAgencia { get => numeroAgencia; set => numeroAgencia = value; }

    public string CodigoDebitoAutomatico { get => codigoDebitoAutomatico; set => codigoDebitoAutomatico = value; }

    public TipoContaBancaria TipoContaBanco { get => tipoContaBanco; set => tipoContaBanco = value; }
}
