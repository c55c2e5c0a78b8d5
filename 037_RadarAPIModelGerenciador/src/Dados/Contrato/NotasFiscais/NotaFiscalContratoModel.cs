/*
 * Declares a subclass of WKBaseParaDados that adds no members of its own.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Gerenciador.Dados.Contrato.NotasFiscais
{
    public class NotaFiscalContratoModel : WKBaseParaDados
    {
    }
}
