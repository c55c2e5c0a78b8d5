using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace Radar.API.Model.Empresarial.Dtos.V1.PlanoContabil;

/// <summary>
/// Codigo, Classificacao and Caracteristicas line up with PlanoContabilFiltroDto. Nome and Inativo
/// exist only on this read side.
/// </summary>
public record ReadPlanoContabilDto : ReadDtoBase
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
    public TipoPlanoContabilDto Tipo { get; set; }

    /// <summary>
    /// Número no plano de contas.
    /// </summary>
    /// 
    [MaxLength(28)]
    public string Classificacao { get; set; }

    /// <summary>
    /// Nome do plano de contas.
    /// </summary>
    /// 
    [MaxLength(80)]
    public string Nome { get; set; }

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
    public CaracteristicasPlanoContabilDto[] Caracteristicas { get; set; }

    /// <summary>
    /// Indica se o registro está inativo ou não.
    /// </summary>
    /// 
    public bool Inativo { get; set; }

    #region Override
    public override string ToString()
    {
        var builder = new StringBuilder();

        builder.Append("ReadPlanoContabilDto");
        builder.Append(" { ");

        // The return value of PrintMembers decides whether a space goes before "}". Here it is
        // always true.
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }

        builder.Append('}');

        return builder.ToString();
    }

    protected override bool PrintMembers(StringBuilder builder)
    {
        // If the base writes nothing, no separator is added, so "Codigo = " comes directly after
        // the opening brace.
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
        builder.Append(", Nome = ");
        builder.Append((object?)this.Nome);
        builder.Append(", Caracteristicas = ");
        // Only the array's type name reaches the text. To log the individual characteristics they
        // would have to be appended one by one.
        builder.Append((object?)this.Caracteristicas);
        builder.Append(", Inativo = ");
        builder.Append((object?)this.Inativo);

        return true;
    }
    #endregion
}
