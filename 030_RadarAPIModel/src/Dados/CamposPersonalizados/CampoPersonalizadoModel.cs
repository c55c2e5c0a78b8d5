/*
 * Has the same shape as CadastroCampoPersonalizadoModel plus Valor, so it carries a custom field's
 * definition together with its string value.
 */
namespace Radar.API.Model.Dados.CamposPersonalizados
{
    public class CampoPersonalizadoModel
    {
        public uint Posicao { get; set; }
        public TipoCampo Campo { get; set; }
        public string? Descricao { get; set; }
        public string? Valor { get; set; }
        public string? IdGrupoInformacaoComplementar { get; set; }
        public bool Obrigatorio { get; set; }
    }
}
