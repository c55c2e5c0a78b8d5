/*
 * Nested under MotoristaModel.Cnh, it holds the Habilitacao and Numero strings and three DateOnly
 * dates that carry no time part.
 */
using Radar.API.Model.Core;

namespace Radar.API.Model.Empresarial.Dados.Motorista;

public class MotoristaCnhModel : WKBaseParaDados
{
    public string Habilitacao { get; set; }
    public DateOnly DataValidade { get; set; }
    public string Numero { get; set; }
    public DateOnly DataEmissao { get; set; }
    public DateOnly DataPrimeiraHabilitacao { get; set; }
}
