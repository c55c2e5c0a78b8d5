/*
 * Todas is declared last but is 0, so it is the default and comes first in Enum.GetValues.
 */
namespace Radar.API.Model.Producao.Dtos.V1.MotivoPerdaDefeito
{
    public enum TipoEspeciePerdaDefeitoDto : ushort
    {
        Perda = 0x0001,
        Defeito = 0x0002,
        Todas = 0x0000
    }
}
