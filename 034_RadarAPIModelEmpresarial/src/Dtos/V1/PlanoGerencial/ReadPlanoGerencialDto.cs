using Radar.API.Model.Core.Dto;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace Radar.API.Model.Empresarial.Dtos.V1.PlanoGerencial;

/// <summary>
/// Tipo uses TipoPlanoGerencialDto, which is a separate type from the filter's
/// TipoPlanoGerencialFiltroDto, so one cannot be assigned directly to the other.
/// </summary>
public record ReadPlanoGerencialDto : ReadDtoBase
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
    public TipoPlanoGerencialDto Tipo { get; set; }

    /// <summary>
    /// (A) ou (R) = DRE; (D) ou (C) = Contas.
    /// </summary>
    /// 
    [MaxLength(28)]
    public string Classificacao { get; set; }

    /// <summary>
    /// Nome do plano gerencial.
    /// </summary>
    /// 
    [MaxLength(80)]
    public string Nome { get; set; }

    /// <summary>
    /// Informa se o item está inativo no sistema.
    /// </summary>
    /// 
    public bool Inativo { get; set; }

    #region Override
    public override string ToString()
    {
        var builder = new StringBuilder();

        // The header is a literal and must be kept in step with the record name.
        builder.Append("ReadPlanoGerencialDto");
        builder.Append(" { ");

        if (PrintMembers(builder))
        {
            builder.Append(' ');
        }

        builder.Append('}');

        return builder.ToString();
    }

    protected override bool PrintMembers(StringBuilder builder)
    {
        // Base members come first, followed by a single ", ". This matches the layout the compiler
        // would generate for a record.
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
        builder.Append(", Inativo = ");
        // The boxed bool is written as True or False.
        builder.Append((object?)this.Inativo);

        return true;
    }
    #endregion
}
