using System.Reflection;
using Radar.API.Connection;
using Radar.API.Model.Core;
using Module = Radar.API.Model.Core.Module;

namespace Radar.API.Factory;

/// <summary>
/// Domain factory of the current thread: one per request, bound to the caller's profiler
/// (company, user, session). GetDomain asks the module's connection assembly
/// ("Radar.API.Connection." + module, class DomainFactory, static GetDomain(uint)) for the domain
/// of a type code, starts it on this factory's profiler and keeps it until the factory is removed
/// from the thread, which disposes the domains and the profiler.
/// </summary>
public class WKDomainFactory : IDisposable
{
    [ThreadStatic]
    private static WKDomainFactory? t_DomainFactory;

    private readonly WKProfilerEmpresa _Profiler;
    private readonly List<WKDomainBase> _Domains = new();

    private WKDomainFactory(WKProfilerEmpresa profiler)
    {
        _Profiler = profiler;
    }

    /// <summary>
    /// The factory of the current thread for this profiler's session, created when the thread has
    /// none or has one of another session (that one is disposed). The factory takes ownership of
    /// the profiler handed to it (it is disposed when not needed).
    /// </summary>
    public static WKDomainFactory GetDomainFactoryFromThread(IWKProfilerEmpresa profiler)
    {
        var atual = t_DomainFactory;
        if (atual != null && MesmaSessao(atual._Profiler, profiler))
        {
            if (!ReferenceEquals(atual._Profiler, profiler))
                (profiler as IDisposable)?.Dispose();
            return atual;
        }

        RemoveDomainFactoryFromThread();
        var proprio = profiler as WKProfilerEmpresa;
        if (proprio == null)
        {
            proprio = new WKProfilerEmpresa();
            proprio.SetProfiler(profiler);
        }
        t_DomainFactory = new WKDomainFactory(proprio);
        return t_DomainFactory;
    }

    /// <summary>
    /// Disposes the current thread's factory (its domains and profiler), if any.
    /// </summary>
    public static void RemoveDomainFactoryFromThread()
    {
        var atual = t_DomainFactory;
        t_DomainFactory = null;
        atual?.Dispose();
    }

    private static bool MesmaSessao(IWKProfilerEmpresa a, IWKProfilerEmpresa b)
    {
        return string.Equals(a.GetEmpresa(), b.GetEmpresa(), StringComparison.Ordinal)
            && a.GetUsuario() == b.GetUsuario()
            && a.GetNumeroSessao() == b.GetNumeroSessao();
    }

    /// <summary>
    /// Domain of a type code of a module, started on this factory's profiler; null when the
    /// module has no connection assembly or the code no domain.
    /// </summary>
    public IWKDomain<WKBaseParaDados> GetDomain(uint domainType, Module module, WKDMC idIntegrador)
    {
        var domain = CreateDomain(domainType, module);
        if (domain == null)
            return null;

        var ret = domain.Inicializa(_Profiler);
        if (ret != 0)
        {
            domain.Dispose();
            throw new WKAPIException(ret);
        }
        domain.SetIdIntegrador(idIntegrador);
        _Domains.Add(domain);
        return domain;
    }

    private static WKDomainBase? CreateDomain(uint domainType, Module module)
    {
        var nomeAssembly = $"{typeof(WKDomainBase).Namespace}.{module}";
        Assembly assembly;
        try
        {
            assembly = Assembly.Load(nomeAssembly);
        }
        catch (FileNotFoundException)
        {
            return null;
        }
        var getDomain = assembly.GetType($"{nomeAssembly}.DomainFactory")
            ?.GetMethod("GetDomain", BindingFlags.Public | BindingFlags.Static, new[] { typeof(uint) });
        return getDomain?.Invoke(null, new object[] { domainType }) as WKDomainBase;
    }

    public void Dispose()
    {
        foreach (var domain in _Domains)
            domain.Dispose();
        _Domains.Clear();
        _Profiler.Dispose();
        GC.SuppressFinalize(this);
    }
}
