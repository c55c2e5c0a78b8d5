namespace Radar.API.Model.Financeiro.Dados;
/// <summary>
/// No member is 0, so an unset field holds 0, which matches neither Boleto nor Concessionaria.
/// </summary>
public enum TipoCodigoBarras : ushort
{
    Boleto = 1,
    Concessionaria = 2
}
