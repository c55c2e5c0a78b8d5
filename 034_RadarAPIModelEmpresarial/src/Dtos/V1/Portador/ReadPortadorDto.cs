using Radar.API.Model.Core.Dto;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text;

namespace Radar.API.Model.Empresarial.Dtos.V1.Portador;

/// <summary>
/// ToString and PrintMembers are written by hand in the record's default text form. A property
/// added below appears in ToString only if PrintMembers appends it too.
/// </summary>
public record ReadPortadorDto : ReadDtoBase
{
    /// <summary>
    /// Nome do portador.
    /// </summary>
    /// 
    [MaxLength(50)]
    public string RazaoSocial { get; set; }

    /// <summary>
    /// Número identificador da Câmara interbancária.
    /// </summary>
    /// 
    [MaxLength(3)]
    public string Numero { get; set; }

    /// <summary>
    /// Nome fantasia do portador.
    /// </summary>
    /// 
    [MaxLength(20)]
    public string NomeFantasia { get; set; }

    /// <summary>
    /// Número do cadastro do Banco Central por instituição.
    /// </summary>
    ///
    [MaxLength(8)]
    public string CodigoISPB { get; set; }

    /// <summary>
    /// Informa se o registro está inativo ou não.
    /// </summary>
    /// 
    public bool Inativo { get; set; }

    /// <summary>
    /// Lista de ocorrências vinculadas ao portador.
    /// </summary>
    ///
    public List<ReadPortadorOcorrenciaDto> Ocorrencias { get; set; }

    #region Override
    public override string ToString()
    {
        var builder = new StringBuilder();

        // The type name is a literal, so renaming the record leaves this text unchanged.
        builder.Append("ReadPortadorDto");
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
        // The ", " separator is added only when the base wrote members, so the text never starts
        // with a comma.
        if (base.PrintMembers(builder))
        {
            builder.Append(", ");
        }

        builder.Append("RazaoSocial = ");
        builder.Append((object?)this.RazaoSocial);
        builder.Append(", Numero = ");
        builder.Append((object?)this.Numero);
        builder.Append(", NomeFantasia = ");
        builder.Append((object?)this.NomeFantasia);
        builder.Append(", CodigoISPB = ");
        builder.Append((object?)this.CodigoISPB);
        builder.Append(", Inativo = ");
        builder.Append((object?)this.Inativo);
        builder.Append(", Ocorrencias = ");
        // Appending a list writes its type name, not the occurrences, and a null list writes
        // nothing after "Ocorrencias = ".
        builder.Append((object?)this.Ocorrencias);

        return true;
    }
    #endregion
}
