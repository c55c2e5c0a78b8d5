using Module = Radar.API.Model.Core.Module;
using System.Text.Json;
using Radar.API.Core.JsonConverters;
using Radar.API.Model.Core;

namespace Radar.API.Connection;

/// <summary>
/// Base of every Domain* class: record access of one domain type for one signed-in session.
/// <para>
/// Design (to follow for new domains): a domain class only says what is its own -
/// <c>OnGetDomainType()</c> (its type code, the same as its case in the module's
/// <c>DomainFactory.GetDomain(uint)</c>) and, where it has optional details, <c>OnGetFlags(fields)</c>.
/// This base does the rest through the ERP core (stubs/RadarCore stands in for it): Write/Read/
/// Delete/Find on the table of (company of the profiler, domain type). A domain whose records do
/// not go through that path overrides <c>OnRead</c>/<c>OnFindIds</c> (returning null: Find then
/// answers an empty list) and offers its own search methods, reaching other domains of the same
/// session with <c>GetDomain(type, module)</c>.
/// </para>
/// <para>
/// Domains are created by <c>Radar.API.Factory.WKDomainFactory</c> (per request thread), started with
/// <c>Inicializa(profiler)</c> and disposed by the factory.
/// </para>
/// </summary>
public abstract class WKDomainBase : WKBaseParaRotinas, IWKDomain<WKBaseParaDados>
{
    /// <summary>
    /// One core at a time: every access waits its turn (30 s at most, then WKAPIException).
    /// </summary>
    private static readonly Mutex _MutexNucleo = new();

    /// <summary>
    /// Records are kept as JSON with the converters of the models' own types (MonthYear is a
    /// readonly struct that the serializer can't rebuild by itself), so each field reads back as written.
    /// </summary>
    private static readonly JsonSerializerOptions _JsonOptions = new() { Converters = { new MonthYearJsonConverter(), new NullableMonthYearJsonConverter() } };

    private int m_nCurrentReadLevel;

    /// <summary>
    /// Integrator id of the caller's credentials (0 when none), set by the factory.
    /// </summary>
    protected WKDMC IdIntegrador { get; private set; }

    #region Overrides of the domains

    /// <summary>
    /// Type code of the domain (its case in the module's DomainFactory).
    /// </summary>
    protected abstract uint OnGetDomainType();

    /// <summary>
    /// Load flags of the optional details that the requested fields need (null = all fields).
    /// Domains without optional details load everything: 0.
    /// </summary>
    protected virtual ulong OnGetFlags(string[] fields)
    {
        return 0;
    }

    /// <summary>
    /// Records of the ids, in the same order; null where the id has no record.
    /// </summary>
    protected virtual WKBaseParaDados[] OnRead(WKDMC[] vecId, ulong ullFlags)
    {
        var empresa = GetEmpresa();
        var tipo = OnGetDomainType();
        var vecData = new WKBaseParaDados[vecId.Length];
        using var trava = new RAII_Mutex(_MutexNucleo);
        trava.WaitDomain();
        for (int i = 0; i < vecId.Length; i++)
        {
            var id = vecId[i]?.GetId() ?? 0;
            if (id == 0 || !RadarCore.Registros.Le(empresa, tipo, id, out var tipoDado, out var json))
                continue;
            var data = (WKBaseParaDados)JsonSerializer.Deserialize(json, Type.GetType(tipoDado, throwOnError: true)!, _JsonOptions);
            data.Id = id.ToString();
            vecData[i] = data;
        }
        return vecData;
    }

    /// <summary>
    /// Ids of the records that match the filter (the core compares the filter's set fields with
    /// the records' fields of the same name).
    /// </summary>
    protected virtual WKDMC[] OnFindIds(WKBaseFiltro data)
    {
        var nomeRegistro = data.GetType().Name;
        if (nomeRegistro.EndsWith("Filtro", StringComparison.Ordinal))
            nomeRegistro = nomeRegistro.Substring(0, nomeRegistro.Length - "Filtro".Length);
        var json = JsonSerializer.Serialize(data, data.GetType(), _JsonOptions);
        using var trava = new RAII_Mutex(_MutexNucleo);
        trava.WaitDomain();
        return RadarCore.Registros.BuscaIds(GetEmpresa(), OnGetDomainType(), json, nomeRegistro)
            .Select(id => new WKDMC(id))
            .ToArray();
    }

    /// <summary>
    /// Writes one record: a new one (no Id) gets its Id; an existing one is replaced. Returns the
    /// error when the Id names no record.
    /// </summary>
    protected virtual WKDadosErro OnWrite(WKBaseParaDados data)
    {
        var id = WKDMC.ToId(data.Id);
        if (!string.IsNullOrEmpty(data.Id) && id == 0)
            return new WKDadosErro($"Id inválido: {data.Id}.");
        var json = JsonSerializer.Serialize(data, data.GetType(), _JsonOptions);
        using var trava = new RAII_Mutex(_MutexNucleo);
        trava.WaitDomain();
        var idGravado = RadarCore.Registros.Grava(GetEmpresa(), OnGetDomainType(), id, data.GetType().AssemblyQualifiedName, json);
        if (idGravado == 0)
            return new WKDadosErro($"Registro {data.Id} não encontrado.");
        data.Id = idGravado.ToString();
        return new WKDadosErro();
    }

    protected virtual void OnDelete(WKDMC id)
    {
        using var trava = new RAII_Mutex(_MutexNucleo);
        trava.WaitDomain();
        RadarCore.Registros.Exclui(GetEmpresa(), OnGetDomainType(), id.GetId());
    }

    /// <summary>
    /// Native resources of the domain; the domains that own some release them in their own.
    /// </summary>
    protected void ReleaseUnmanaged()
    {
    }

    #endregion

    /// <summary>
    /// Type code of the domain.
    /// </summary>
    public uint GetDomainType()
    {
        return OnGetDomainType();
    }

    public void SetIdIntegrador(WKDMC idIntegrador)
    {
        IdIntegrador = idIntegrador;
    }

    #region IWKDomain

    /// <summary>
    /// Writes every record; the errors are gathered by index and thrown together
    /// (WKDadosErroAcumulado) after the others are written.
    /// </summary>
    public void Write(ref WKBaseParaDados[] vecData)
    {
        var erros = new WKDadosErroAcumulado();
        for (long i = 0; i < vecData.Length; i++)
        {
            var erro = OnWrite(vecData[i]);
            if (erro.TemErro())
                erros.AdicionaErro(i, erro);
        }
        if (erros.TemErro())
            throw erros;
    }

    public void Write(ref WKBaseParaDados data)
    {
        var erro = OnWrite(data);
        if (erro.TemErro())
            throw erro;
    }

    public WKBaseParaDados[] Read(WKDMC[] vecId, string[] fields)
    {
        return OnRead(vecId, OnGetFlags(fields)) ?? Array.Empty<WKBaseParaDados>();
    }

    public WKBaseParaDados[] Read(UInt64[] vecId)
    {
        return Read(vecId.Select(id => new WKDMC(id)).ToArray(), null);
    }

    public WKBaseParaDados[] Read(String[] vecId)
    {
        return Read(vecId.Select(id => new WKDMC(id)).ToArray(), null);
    }

    /// <summary>
    /// Null when the id has no record.
    /// </summary>
    public WKBaseParaDados Read(WKDMC id)
    {
        return Read(new[] { id }, null).FirstOrDefault();
    }

    public WKBaseParaDados Read(UInt64 id)
    {
        return Read(new WKDMC(id));
    }

    public WKBaseParaDados Read(String id)
    {
        return Read(new WKDMC(id));
    }

    /// <summary>
    /// Deletes the records CanDelete allows; the refusals are thrown together
    /// (WKDadosErroAcumulado, by index) after the others are deleted.
    /// </summary>
    public void Delete(WKDMC[] vecId)
    {
        var erros = new WKDadosErroAcumulado();
        for (long i = 0; i < vecId.Length; i++)
        {
            var erro = CanDelete(vecId[i]);
            if (erro.TemErro())
            {
                erros.AdicionaErro(i, erro);
                continue;
            }
            OnDelete(vecId[i]);
        }
        if (erros.TemErro())
            throw erros;
    }

    public void Delete(UInt64[] vecId)
    {
        Delete(vecId.Select(id => new WKDMC(id)).ToArray());
    }

    public void Delete(String[] vecId)
    {
        Delete(vecId.Select(id => new WKDMC(id)).ToArray());
    }

    public void Delete(String id)
    {
        Delete(new[] { new WKDMC(id) });
    }

    public void Delete(UInt64 id)
    {
        Delete(new[] { new WKDMC(id) });
    }

    public void Delete(WKDMC id)
    {
        Delete(new[] { id });
    }

    /// <summary>
    /// Records that match the filter, reading only the fields it asks for; empty when the domain
    /// finds no ids.
    /// </summary>
    public WKBaseParaDados[] Find(WKBaseFiltro filtro)
    {
        var vecId = OnFindIds(filtro);
        if (vecId == null || vecId.Length == 0)
            return Array.Empty<WKBaseParaDados>();
        return Read(vecId, filtro.Fields);
    }

    public WKDMC[] FindIds(WKBaseFiltro filtro)
    {
        return OnFindIds(filtro);
    }

    /// <summary>
    /// Called back by the core before it writes a record of this domain; the base domain has no
    /// objection (an error without TemErro).
    /// </summary>
    public unsafe virtual WKDadosErro CanWrite(VALTANODadosCR_UniqueKey* pDataUniqueKey, TWKBaseParaDados* pDataCpp)
    {
        return new WKDadosErro();
    }

    /// <summary>
    /// A record can be deleted when it exists.
    /// </summary>
    public virtual WKDadosErro CanDelete(WKDMC id)
    {
        var existe = false;
        if (id != null && id.GetId() != 0)
        {
            using var trava = new RAII_Mutex(_MutexNucleo);
            trava.WaitDomain();
            existe = RadarCore.Registros.Existe(GetEmpresa(), OnGetDomainType(), id.GetId());
        }
        return existe ? new WKDadosErro() : new WKDadosErro($"Registro {id?.ToStringId()} não encontrado.");
    }

    public void SetCurrentReadLevel(int currentReadLevel)
    {
        m_nCurrentReadLevel = currentReadLevel;
    }

    #endregion

    /// <summary>
    /// Another domain of this session, from the domain factory of the current thread (Consts
    /// names it: Radar.API.Factory.WKDomainFactory.GetDomainFactoryFromThread). The factory owns and
    /// disposes the domain.
    /// </summary>
    protected WKDomainBase GetDomain(uint tipo, Module modulo)
    {
        var profiler = new WKProfilerEmpresa();
        profiler.SetProfiler(this);
        var factory = Radar.API.Factory.WKDomainFactory.GetDomainFactoryFromThread(profiler);
        return (WKDomainBase)factory.GetDomain(tipo, modulo, IdIntegrador ?? new WKDMC(0UL));
    }
}
