/*
 * Side of a substitution. Substituido is 0, so it is the default.
 */
namespace Radar.API.Model.Financeiro.Dados.Ocorrencia;
public enum TipoSubstituicao : ushort
{
    Substituido,
    Substituto
}
