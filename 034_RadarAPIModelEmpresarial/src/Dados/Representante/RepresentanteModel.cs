/*
 * Representative model that extends TELVOZOModel with three optional sections (details, financial
 * data and extra ids), each of which can be null.
 */
namespace Radar.API.Model.Empresarial.Dados.Representante
{
    public class RepresentanteModel : TELVOZO.TELVOZOModel
    {
        public RepresentanteDetalhesModel? Detalhes { get; set; }
        public RepresentanteInformacoesFinanceirasModel? InformacoesFinanceiras { get; set; }
        public RepresentanteInformacoesExtras2Model? InformacoesExtras2 { get; set; }
    }
}
