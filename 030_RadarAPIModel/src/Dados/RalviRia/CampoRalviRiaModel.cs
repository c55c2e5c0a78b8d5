/*
 * One positioned field with a name, a string value, a TipoCampo type, a group id and a required
 * flag; ListaRalviRia holds these.
 */
namespace Radar.API.Model.Dados.RalviRia
{
    public class CampoRalviRiaModel
    {
        public uint Posicao { get; set; }
        public string? Nome { get; set; }
        public string? Valor { get; set; }
        public TipoCampo Tipo { get; set; }
        public string? IdGrupo { get; set; }
        public bool Obrigatorio { get; set; }
    }
}
