/*
 * Person module over ulong; 0 is none, 1 is Gerenciador.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.Pessoa
{
    public enum PessoaModuloDto : ulong
    {
        Nenhum = 0,
        Gerenciador = 1
    }
}
