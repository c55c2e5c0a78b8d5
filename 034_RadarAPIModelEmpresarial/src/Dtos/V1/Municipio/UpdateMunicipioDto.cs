/*
 * Holds the values for updating a municipality, as a record derived from UpdateDtoBase, with the
 * same fields as ReadMunicipioDto and plain pass-through properties. Every numeric field here is
 * nullable, so an instance can hold no value for a field, which is distinct from holding 0; the
 * read DTO cannot express that.
 */
using System.ComponentModel.DataAnnotations;

using AutoMapper;

using Radar.API.Model.Core.Dto;

namespace Radar.API.Model.Empresarial.Dtos.V1.Municipio;

/// <summary>
/// DTO de atualização de Municipio
/// </summary>
public record UpdateMunicipioDto : UpdateDtoBase
{
    /// <summary>
    /// Nome keeps the MaxLength(40) rule of the read DTO: when validated, a null passes, and a
    /// 41-character name fails.
    /// </summary>
    private string? _nome;
    /// <summary>
    /// A null uint? holds no number, while 0 is a real value, so code reading these fields must
    /// check HasValue before using Value.
    /// </summary>
    private uint? _codigoIbge;
    private uint? _cep;
    private double? _aliquotaIss;
    private uint? _codigoMunicipio;
    private uint? _codigoEstadual;
    private string? _idEstado;
    private uint? _codigoFederal;

    /// <inheritdoc cref="Radar.API.Model.Empresarial.Entities.Municipio.Nome"/>
    [MaxLength(40)]
    public string? Nome { get => _nome; set => _nome = value; }

    /// <inheritdoc cref="Radar.API.Model.Empresarial.Entities.Municipio.CodigoIBGE"/>
    public uint? CodigoIBGE { get => _codigoIbge; set => _codigoIbge = value; }

    /// <inheritdoc cref="Radar.API.Model.Empresarial.Entities.Municipio.CEP"/>
    public uint? CEP { get => _cep; set => _cep = value; }

    /// <inheritdoc cref="Radar.API.Model.Empresarial.Entities.Municipio.AliquotaISS"/>
    public double? AliquotaISS { get => _aliquotaIss; set => _aliquotaIss = value; }

    /// <inheritdoc cref="Radar.API.Model.Empresarial.Entities.Municipio.CodigoMunicipio"/>
    public uint? CodigoMunicipio { get => _codigoMunicipio; set => _codigoMunicipio = value; }

    /// <inheritdoc cref="Radar.API.Model.Empresarial.Entities.Municipio.CodigoEstadual"/>
    public uint? CodigoEstadual { get => _codigoEstadual; set => _codigoEstadual = value; }

    /// <inheritdoc cref="Radar.API.Model.Empresarial.Entities.Municipio.IdEstado"/>
    public string? IdEstado { get => _idEstado; set => _idEstado = value; }

    /// <inheritdoc cref="Radar.API.Model.Empresarial.Entities.Municipio.CodigoFederal"/>
    public uint? CodigoFederal { get => _codigoFederal; set => _codigoFederal = value; }
}
