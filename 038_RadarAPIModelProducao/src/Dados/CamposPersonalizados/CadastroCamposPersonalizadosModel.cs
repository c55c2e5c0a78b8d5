/*
 * A registration of custom fields: a code, a description, details, and an Inativo flag. It holds a
 * nullable list of field definitions, and each entry uses the shared
 * CadastroCampoPersonalizadoModel.
 */
using Radar.API.Model.Core;
using Radar.API.Model.Dados.CamposPersonalizados;

namespace Radar.API.Model.Producao.Dados.CamposPersonalizados
{
    public class CadastroCamposPersonalizadosModel : WKBaseParaDados
    {
        public string? Codigo { get; set; }
        public string? Descricao { get; set; }
        public string? Detalhamento { get; set; }
        public bool Inativo { get; set; }
        public List<CadastroCampoPersonalizadoModel>? Campos { get; set; }
    }
}
