/*
 * Loss or defect kind where Todas is 0, Perda 1 and Defeito 2.
 */
namespace Radar.API.Model.Producao.Dados.MotivoPerdaDefeito
{
    public enum TipoEspeciePerdaDefeito : ushort
    {
        Todas = 0, Perda, Defeito
    }
}
