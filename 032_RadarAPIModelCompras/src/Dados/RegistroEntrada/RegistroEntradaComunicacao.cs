/*
 * Record holding a TipoAssinante and a CodigoClasseConsumidoraComunicacao. Its accessors pass
 * values straight through, and record equality compares both fields using their types' default
 * equality.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada;

public record RegistroEntradaComunicacao
{
    private TipoAssinante _tipoAssinante;
    public TipoAssinante TipoAssinante
    {
        get => _tipoAssinante;
        set => _tipoAssinante = value;
    }

    private CodigoClasseConsumidoraComunicacao _codigoClasseConsumidora;
    public CodigoClasseConsumidoraComunicacao CodigoClasseConsumidora
    {
        get => _codigoClasseConsumidora;
        set => _codigoClasseConsumidora = value;
    }
}
