namespace Radar.API.Model.Financeiro.Dados;
/// <summary>
/// Invalido (0) is what an unset field holds: neither Boleto nor Concessionaria.
/// </summary>
public enum TipoCodigoBarras : ushort
{
    Invalido = 0,
    Boleto = 1,
    Concessionaria = 2,
    TipoCodigoBarras_Formatado = 3,
    TipoCodigoBarras_Numerico = 4,
}
