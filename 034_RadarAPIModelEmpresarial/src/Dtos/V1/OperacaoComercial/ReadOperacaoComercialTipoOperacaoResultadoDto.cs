/*
 * Carries the result of an operation type: string identifiers and CST codes, and for several tax
 * items a bool flag beside a double value. The record keeps no link between a flag and its number,
 * so setting one never changes the other. Nothing checks the sign or range of the doubles.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.OperacaoComercial;

public record ReadOperacaoComercialTipoOperacaoResultadoDto
{
    /// <summary>
    /// Every string field here starts as null, and two results compare equal only when each string
    /// matches ordinally.
    /// </summary>
    private string _idNaturezaOperacao;
    private string _idMensagem;
    private string _cstIcms;
    private string _cstIpi;
    /// <summary>
    /// A new instance starts with every flag false and every double at 0.0, so reading AliquotaIcms
    /// on an untouched result gives 0 rather than an error.
    /// </summary>
    private bool _possuiAliquotaIcms;
    /// <summary>
    /// Doubles hold binary approximations: a value such as 0.1 assigned here reads back as the
    /// nearest double. Record equality treats two NaN values as equal because it uses
    /// double.Equals.
    /// </summary>
    private double _aliquotaIcms;
    private bool _possuiReducaoBaseCalculoIcms;    
    private double _reducaoBaseCalculoIcms;
    private bool _possuiAliquotaIcmsSt;
    private double _aliquotaIcmsSt;
    private bool _possuiAcrescimoIcmsSt;
    private double _acrescimoIcmsSt;
    private string _cstPis;
    /// <summary>
    /// This flag and FatorIncidenciaPis are separate fields, and the type does not interpret the
    /// factor differently when the flag changes.
    /// </summary>
    private bool _fatorIncidenciaPisEmPercentual;
    private double _fatorIncidenciaPis;
    private string _cstCofins;
    /// <summary>
    /// Mirrors the Pis pair: this flag and FatorIncidenciaCofins are stored separately, and neither
    /// setter reads the other.
    /// </summary>
    private bool _fatorIncidenciaCofinsEmPercentual;
    private double _fatorIncidenciaCofins;

    public string IdNaturezaOperacao
    {
        get => _idNaturezaOperacao;
        set
        {
            _idNaturezaOperacao = value;
        }
    }

    public string IdMensagem
    {
        get => _idMensagem;
        set
        {
            _idMensagem = value;
        }
    }

    public string CstIcms
    {
        get => _cstIcms;
        set
        {
            _cstIcms = value;
        }
    }

    public string CstIpi
    {
        get => _cstIpi;
        set
        {
            _cstIpi = value;
        }
    }

    public bool PossuiAliquotaIcms
    {
        get => _possuiAliquotaIcms;
        set
        {
            _possuiAliquotaIcms = value;
        }
    }

    public double AliquotaIcms
    {
        get => _aliquotaIcms;
        set
        {
            _aliquotaIcms = value;
        }
    }

    public bool PossuiReducaoBaseCalculoIcms
    {
        get => _possuiReducaoBaseCalculoIcms;
        set
        {
            _possuiReducaoBaseCalculoIcms = value;
        }
    }

    public double ReducaoBaseCalculoIcms
    {
        get => _reducaoBaseCalculoIcms;
        set
        {
            _reducaoBaseCalculoIcms = value;
        }
    }

    public bool PossuiAliquotaIcmsSt
    {
        get => _possuiAliquotaIcmsSt;
        set
        {
            _possuiAliquotaIcmsSt = value;
        }
    }

    public double AliquotaIcmsSt
    {
        get => _aliquotaIcmsSt;
        set
        {
            _aliquotaIcmsSt = value;
        }
    }

    public bool PossuiAcrescimoIcmsSt
    {
        get => _possuiAcrescimoIcmsSt;
        set
        {
            _possuiAcrescimoIcmsSt = value;
        }
    }

    public double AcrescimoIcmsSt
    {
        get => _acrescimoIcmsSt;
        set
        {
            _acrescimoIcmsSt = value;
        }
    }

    public string CstPis
    {
        get => _cstPis;
        set
        {
            _cstPis = value;
        }
    }

    public bool FatorIncidenciaPisEmPercentual
    {
        get => _fatorIncidenciaPisEmPercentual;
        set
        {
            _fatorIncidenciaPisEmPercentual = value;
        }
    }

    public double FatorIncidenciaPis
    {
        get => _fatorIncidenciaPis;
        set
        {
            _fatorIncidenciaPis = value;
        }
    }

    public string CstCofins
    {
        get => _cstCofins;
        set
        {
            _cstCofins = value;
        }
    }

    public bool FatorIncidenciaCofinsEmPercentual
    {
        get => _fatorIncidenciaCofinsEmPercentual;
        set
        {
            _fatorIncidenciaCofinsEmPercentual = value;
        }
    }

    public double FatorIncidenciaCofins
    {
        get => _fatorIncidenciaCofins;
        set
        {
            _fatorIncidenciaCofins = value;
        }
    }
}
