/*
 * Defines a custom field's position, type, description, group id and required flag, without
 * holding a value.
 */
namespace Radar.API.Model.Dados.CamposPersonalizados
{
    public class CadastroCampoPersonalizadoModel
    {
        public uint Posicao { get; set; }
        public TipoCampo Campo { get; set; }
        public string? Descricao { get; set; }
        public string? IdGrupoInformacaoComplementar { get; set; }
        public bool Obrigatorio { get; set; }
    }
}
