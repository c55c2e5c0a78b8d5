/*
 * Adds no members, so every field it holds comes from WKBaseParaDados.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Comercial.Dados.IntegracaoNotaFiscal
{
    public class IntegracaoNotaFiscalModel : WKBaseParaDados
    {
    }
}
