/*
 * An advance category with a code of up to 11 characters, a description, an account id and an
 * icon. An unset icon is Hotel.
 */
using System.ComponentModel.DataAnnotations;
using Radar.API.Model.Core;

namespace Radar.API.Model.Financeiro.Dados.CategoriaAdiantamento;
public class CategoriaAdiantamentoModel :  WKBaseParaDados
{
    [MaxLength(11)]
    public string Codigo { get; set; }
    public string Descricao { get; set; }
    public string IdConta { get; set; }
    public TipoIcone TipoIcone { get; set; }
}
