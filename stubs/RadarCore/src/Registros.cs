// Stand-in for the native ERP core's record storage behind the connection layer's domains.
// Design: records live in memory for the life of the process, one table per (company, domain
// type), each record as the JSON of the managed record plus its type name; ids are numbered
// 1, 2, 3... per table. Searching compares the filter's set properties with the record's
// properties of the same name (see BuscaIds).
using System.Text.Json;

namespace RadarCore;

public static class Registros
{
    private sealed class Tabela
    {
        public ulong Proximo = 1;
        public readonly SortedDictionary<ulong, (string TipoDado, string Json)> Linhas = new();
    }

    private static readonly object _Trava = new();
    private static readonly Dictionary<(string Empresa, uint Tipo), Tabela> _Tabelas = new();

    private static Tabela GetTabela(string empresa, uint tipoDominio)
    {
        var chave = (empresa ?? string.Empty, tipoDominio);
        if (!_Tabelas.TryGetValue(chave, out var tabela))
        {
            tabela = new Tabela();
            _Tabelas[chave] = tabela;
        }
        return tabela;
    }

    /// <summary>
    /// Writes a record. Id 0 inserts it under a new id; another id replaces that record. Returns
    /// the record's id, or 0 when the id to replace does not exist.
    /// </summary>
    public static ulong Grava(string empresa, uint tipoDominio, ulong id, string tipoDado, string json)
    {
        lock (_Trava)
        {
            var tabela = GetTabela(empresa, tipoDominio);
            if (id == 0)
                id = tabela.Proximo++;
            else if (!tabela.Linhas.ContainsKey(id))
                return 0;
            tabela.Linhas[id] = (tipoDado, json);
            return id;
        }
    }

    public static bool Le(string empresa, uint tipoDominio, ulong id, out string tipoDado, out string json)
    {
        lock (_Trava)
        {
            if (GetTabela(empresa, tipoDominio).Linhas.TryGetValue(id, out var linha))
            {
                (tipoDado, json) = linha;
                return true;
            }
        }
        tipoDado = null;
        json = null;
        return false;
    }

    public static bool Existe(string empresa, uint tipoDominio, ulong id)
    {
        lock (_Trava)
            return GetTabela(empresa, tipoDominio).Linhas.ContainsKey(id);
    }

    public static bool Exclui(string empresa, uint tipoDominio, ulong id)
    {
        lock (_Trava)
            return GetTabela(empresa, tipoDominio).Linhas.Remove(id);
    }

    /// <summary>
    /// Ids of the records that match the filter (a JSON object), in id order. "Ids" and
    /// "CodigosIntegrador" keep the records whose Id / CodigoIntegrador is listed; "Fields" is
    /// ignored. Every other filter property that is set (not null, "", 0, false, an empty date
    /// or an object/array) must equal the record's property of the same name (text ignoring
    /// case); a property "Id" + <paramref name="nomeRegistro"/> is compared with the record's Id.
    /// Filter properties the record does not have are ignored.
    /// </summary>
    public static ulong[] BuscaIds(string empresa, uint tipoDominio, string filtroJson, string nomeRegistro)
    {
        List<(ulong Id, string Json)> linhas;
        lock (_Trava)
            linhas = GetTabela(empresa, tipoDominio).Linhas.Select(l => (l.Key, l.Value.Json)).ToList();

        using var filtro = JsonDocument.Parse(string.IsNullOrEmpty(filtroJson) ? "{}" : filtroJson);
        var resultado = new List<ulong>();
        foreach (var (id, json) in linhas)
        {
            using var registro = JsonDocument.Parse(json);
            if (Atende(filtro.RootElement, registro.RootElement, id, nomeRegistro))
                resultado.Add(id);
        }
        return resultado.ToArray();
    }

    private static bool Atende(JsonElement filtro, JsonElement registro, ulong id, string nomeRegistro)
    {
        foreach (var propriedade in filtro.EnumerateObject())
        {
            var nome = propriedade.Name;
            var valor = propriedade.Value;
            if (Igual(nome, "Fields"))
                continue;
            if (Igual(nome, "Ids") || Igual(nome, "CodigosIntegrador"))
            {
                if (valor.ValueKind != JsonValueKind.Array || valor.GetArrayLength() == 0)
                    continue;
                var campo = Igual(nome, "Ids") ? "Id" : "CodigoIntegrador";
                var texto = Igual(campo, "Id") ? id.ToString() : Texto(Propriedade(registro, campo));
                if (!valor.EnumerateArray().Any(v => v.ValueKind == JsonValueKind.String && Igual(v.GetString(), texto)))
                    return false;
                continue;
            }
            if (!Definido(valor))
                continue;
            if (!string.IsNullOrEmpty(nomeRegistro) && Igual(nome, "Id" + nomeRegistro) && Propriedade(registro, nome) is null)
            {
                if (!Igual(Texto(valor), id.ToString()))
                    return false;
                continue;
            }
            var doRegistro = Propriedade(registro, nome);
            if (doRegistro is null)
                continue;
            if (!Igual(Texto(valor), Texto(doRegistro.Value)))
                return false;
        }
        return true;
    }

    private static JsonElement? Propriedade(JsonElement objeto, string nome)
    {
        foreach (var p in objeto.EnumerateObject())
        {
            if (Igual(p.Name, nome))
                return p.Value;
        }
        return null;
    }

    private static bool Definido(JsonElement valor)
    {
        switch (valor.ValueKind)
        {
            case JsonValueKind.String:
                var s = valor.GetString();
                return !string.IsNullOrEmpty(s) && !(valor.TryGetDateTime(out var data) && data == default);
            case JsonValueKind.Number:
                return valor.GetDecimal() != 0;
            case JsonValueKind.True:
                return true;
            default:
                return false;
        }
    }

    private static string Texto(JsonElement? valor)
    {
        if (valor is null)
            return null;
        return valor.Value.ValueKind switch
        {
            JsonValueKind.String => valor.Value.GetString(),
            JsonValueKind.Null or JsonValueKind.Undefined => null,
            _ => valor.Value.GetRawText(),
        };
    }

    private static bool Igual(string a, string b)
    {
        return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }
}
