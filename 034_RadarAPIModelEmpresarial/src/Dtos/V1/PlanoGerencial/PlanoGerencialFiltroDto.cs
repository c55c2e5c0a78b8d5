using Radar.API.Model.Core.Dto;
using Radar.API.Model.Dtos.V1.Filtro;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace Radar.API.Model.Empresarial.Dtos.V1.PlanoGerencial;

/// <summary>
/// Codigo and Classificacao allow the same lengths as in ReadPlanoGerencialDto (10 and 28), so
/// values read from that record fit these filter limits.
/// </summary>
public record PlanoGerencialFiltroDto : FiltroDtoBase
{
    /// <summary>
    /// Código do plano gerencial.
    /// </summary>
    /// 
    [MaxLength(10)]
    public string Codigo { get; set; }

    /// <summary>
    /// Tipo de registro - Agrupador(A) / Título(T).
    /// </summary>
    /// 
    public TipoPlanoGerencialFiltroDto Tipo { get; set; }

    /// <summary>
    /// Classificação do tipo do registro - (A) ou (R) = DRE; (D) ou (C) = Contas.
    /// </summary>
    /// 
    [MaxLength(28)]
    public string Classificacao { get; set; }

    /// <summary>
    /// Situação do registro - Ativo / Inativo.
    /// </summary>
    /// 
    public FiltroAtivoInativoDto Situacao { get; set; }

    #region Override
    public override string ToString()
    {
        var builder = new StringBuilder();

        builder.Append("PlanoGerencialFiltroDto");
        builder.Append(" { ");

        // PrintMembers here always returns true, so a space always comes before the closing brace.
        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }

        builder.Append('}');

        return builder.ToString();
    }

    protected override bool PrintMembers(StringBuilder builder)
    {
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }

        builder.Append("Codigo = ");
        // Appending a null string writes nothing, so an unset filter shows as "Codigo = " with no
        // value.
        builder.Append((object?)this.Codigo);
        builder.Append(", Tipo = ");
        builder.Append((object?)this.Tipo);
        builder.Append(", Classificacao = ");
        builder.Append((object?)this.Classificacao);
        builder.Append(", Situacao = ");
        builder.Append((object?)this.Situacao);

        return true;
    }
    #endregion
}
