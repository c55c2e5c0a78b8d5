/*
 * Service kind over ulong; 0 is invalid, 1 is a class, and 2 and 3 are service origins.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Servico
{
    public enum ServicoTipoDto : ulong
    {
        Invalido = 0,
        Classe = 1,
        ServicoProprio = 2,
        ServicoTerceiro = 3
    }
}
