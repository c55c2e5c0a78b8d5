using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace Radar.API.Model.Empresarial.Dtos.V1.PlanoContabil;
/// <summary>
/// Unlike the gerencial filter, this filter takes Caracteristicas as an array, so one query can
/// name several characteristics.
/// </summary>
public record PlanoContabilFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Código do plano contábil.
    /// </summary>
    /// 
    [MaxLength(10)]
    public string Codigo { get; set; }

    /// <summary>
    /// Tipo do registro - Agrupador(A) / Referencial(R).
    /// </summary>
    /// 
    public TipoPlanoContabilFiltroDto Tipo { get; set; }

    /// <summary>
    /// Número no plano de contas.
    /// </summary>
    /// 
    [MaxLength(28)]
    public string Classificacao { get; set; }

    /// <summary>
    /// Tipo de saldo da conta de acordo com a resolução do BACEN 2.723 de 31/05/2000.
    /// Diferença de operação:
    /// Devedor(D): Débitos > Créditos.
    /// Credor(C): Créditos > Débitos.
    /// </summary>
    /// 
    /// <remarks>
    /// Identifica quais são as características do plano contábil como Sintética(S), 
    /// Analítica(S), Devedora(D), Credora(C), Todas as Contas(M), Resultado(R) ou Qualquer(Q).
    /// </remarks>
    /// 
    public CaracteristicasPlanoContabilFiltroDto[] Caracteristicas { get; set; }

    /// <summary>
    /// Situação do registro - Ativo / Inativo.
    /// </summary>
    /// 
    public FiltroAtivoInativoDto Situacao { get; set; }

    #region Override
    public override string ToString()
    {
        var builder = new StringBuilder();

        builder.Append("PlanoContabilFiltroDto");
        builder.Append(" { ");

        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }

        builder.Append('}');

        return builder.ToString();
    }

    /// <summary>
    /// Members are appended in declaration order. A new property needs its own Append here, or
    /// ToString leaves it out without any error.
    /// </summary>
    protected override bool PrintMembers(StringBuilder builder)
    {
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }

        builder.Append("Codigo = ");
        builder.Append((object?)this.Codigo);
        builder.Append(", Tipo = ");
        builder.Append((object?)this.Tipo);
        builder.Append(", Classificacao = ");
        builder.Append((object?)this.Classificacao);
        builder.Append(", Caracteristicas = ");
        // Appending an array writes its type name, not the chosen characteristics. A null array
        // writes nothing after "Caracteristicas = ".
        builder.Append((object?)this.Caracteristicas);
        builder.Append(", Situacao = ");
        builder.Append((object?)this.Situacao);

        return true;
    }
    #endregion
}
