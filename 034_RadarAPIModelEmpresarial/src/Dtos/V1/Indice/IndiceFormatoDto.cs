/*
 * Index format over ushort: value or percentage; zero is invalid.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Indice
{
    public enum IndiceFormatoDto : ushort
    {
        Invalido = 0,
        Valor = 1,
        Percentual = 2
    }
}
