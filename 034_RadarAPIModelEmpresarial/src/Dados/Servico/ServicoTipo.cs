/*
 * Service kinds as ulong: Invalido at zero, then three values.
 */
namespace Radar.API.Model.Empresarial.Dados.Servico {
    public enum ServicoTipo : ulong {
        Invalido = 0,
        Classe = 1,
        ServicoProprio = 2,
        ServicoTerceiro = 3
    }
}
