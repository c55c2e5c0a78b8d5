/*
 * Groups PIS/COFINS rate values as a mutable record whose properties pass straight through to
 * private fields. Each property carries a TwoWayPropertyMapping attribute with the property's own
 * name, and the System import serves only DateOnly.
 */
using System;
using Radar.API.Model.TwoWayMapping;

namespace Radar.API.Model.Empresarial.Dtos.V1.Produto;

public record ReadProdutoPISCOFINSDto
{
    private string _idFilial;
    private string _tipoImposto;
    private TipoAliquotaPISCOFINSDto _tipoAliquota;
    private string _cst;
    private double _aliquotaIncidencia;
    /// <summary>
    /// Both validity dates are nullable and independent: null means no date was given, and nothing
    /// checks that the start falls on or before the end.
    /// </summary>
    private DateOnly? _dataInicioVigencia;
    private DateOnly? _dataFimVigencia;

    [TwoWayPropertyMapping("IdFilial")]
    public string IdFilial
    {
        get => _idFilial;
        set => _idFilial = value;
    }
        
    [TwoWayPropertyMapping("TipoImposto")]
    public string TipoImposto
    {
        get => _tipoImposto;
        set => _tipoImposto = value;
    }
        
    [TwoWayPropertyMapping("TipoAliquota")]
    public TipoAliquotaPISCOFINSDto TipoAliquota
    {
        get => _tipoAliquota;
        set => _tipoAliquota = value;
    }
        
    [TwoWayPropertyMapping("CST")]
    public string CST
    {
        get => _cst;
        set => _cst = value;
    }
        
    /// <summary>
    /// Kept as any double with no range check, and it is 0 when never set.
    /// </summary>
    [TwoWayPropertyMapping("AliquotaIncidencia")]
    public double AliquotaIncidencia
    {
        get => _aliquotaIncidencia;
        set => _aliquotaIncidencia = value;
    }
        
    [TwoWayPropertyMapping("DataInicioVigencia")]
    public DateOnly? DataInicioVigencia
    {
        get => _dataInicioVigencia;
        set => _dataInicioVigencia = value;
    }
        
    [TwoWayPropertyMapping("DataFimVigencia")]
    public DateOnly? DataFimVigencia
    {
        get => _dataFimVigencia;
        set => _dataFimVigencia = value;
    }
}
