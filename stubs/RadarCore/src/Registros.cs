// Stand-in for the native ERP core's record storage behind the connection layer's domains.
// Design: records live in memory for the life of the process, one table per (company, domain
// type), each record as the JSON of the managed record plus its type name; ids are numbered
// 1, 2, 3... per table. Searching applies what the filter classes declare: a value for a field of
// the record, an XInicial/XFinal range and a list of values (see BuscaIds).
using System.Globalization;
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
    /// or an object, or a non-empty array) names a field of the record, X (or X with or without
    /// the record's name, see <see cref="Campo"/>):
    /// <list type="bullet">
    /// <item>XInicial / XFinal: the record's X is at least / at most the value (numbers, dates
    /// and months compared as such); X "Id" is the record's Id, and a bound whose X is no field
    /// takes the field that its filter class's comment names (<see cref="_CamposDosLimites"/>);</item>
    /// <item>a list (Situacoes, IdClientes, IdsFilial; or a flags number, as PedidoFiltro.Situacoes):
    /// the record's singular field (Situacao, IdCliente, IdFilial) is one of its values;</item>
    /// <item>any other value equals the record's X (text ignoring case); "Id" +
    /// <paramref name="nomeRegistro"/> is compared with the record's Id.</item>
    /// </list>
    /// Filter properties that name no field of the record are ignored.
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
            var limite = nome.EndsWith("Inicial", StringComparison.OrdinalIgnoreCase) ? "Inicial"
                : nome.EndsWith("Final", StringComparison.OrdinalIgnoreCase) ? "Final" : null;
            if (limite != null)
            {
                var campo = nome.Substring(0, nome.Length - limite.Length);
                var doCampo = Igual(campo, "Id") ? JsonSerializer.SerializeToElement(id)
                    : Campo(registro, campo, nomeRegistro) ?? CampoDoLimite(filtro, registro, nomeRegistro, campo);
                if (doCampo is null)
                    continue;
                var ordem = Compara(doCampo.Value, valor);
                if (ordem is null || (limite == "Inicial" ? ordem < 0 : ordem > 0))
                    return false;
                continue;
            }
            var doRegistro = Propriedade(registro, nome);
            if (doRegistro is null && valor.ValueKind is JsonValueKind.Array or JsonValueKind.Number)
            {
                var singular = Singular(registro, nome);
                if (singular is not null)
                {
                    if (!UmDosValores(valor, singular.Value))
                        return false;
                    continue;
                }
            }
            doRegistro ??= Campo(registro, nome, nomeRegistro);
            if (doRegistro is null || valor.ValueKind == JsonValueKind.Array)
                continue;
            if (!Igual(Texto(valor), Texto(doRegistro.Value)))
                return false;
        }
        return true;
    }

    /// <summary>
    /// The record's field X, else X + the record's name (Codigo: CodigoCotacao), else X without
    /// the record's name (ChaveOrdemProducao: Chave, DataPedidoEntrega: DataEntrega).
    /// </summary>
    private static JsonElement? Campo(JsonElement registro, string nome, string nomeRegistro)
    {
        if (string.IsNullOrEmpty(nomeRegistro))
            return Propriedade(registro, nome);
        var semRegistro = nome.Replace(nomeRegistro, string.Empty, StringComparison.OrdinalIgnoreCase);
        return Propriedade(registro, nome) ?? Propriedade(registro, nome + nomeRegistro)
            ?? (semRegistro.Length > 0 ? Propriedade(registro, semRegistro) : null);
    }

    /// <summary>
    /// Bounds XInicial/XFinal whose X is no field of the record: the field that the filter
    /// class's comment names ("Registro.X"), or one field per value of the filter property that
    /// picks it ("Registro.X" -> (property, fields by its value); a dotted field is nested).
    /// </summary>
    private static readonly Dictionary<string, (string Seletor, string[] Campos)> _CamposDosLimites = new(StringComparer.OrdinalIgnoreCase)
    {
        // PedidoFiltro: "Data de Pedido" is the order's date, DataEmissao
        ["Pedido.DataPedido"] = (null, new[] { "DataEmissao" }),
        // OrdemProducaoFiltro: the period's date is the one TipoPeriodo names (Emissao when unset)
        ["OrdemProducao.PeriodoData"] = ("TipoPeriodo", new[] { "DataEmissao", "Datas.Liberacao", "Datas.Inicio", "Previsao.Inicio" }),
    };

    private static JsonElement? CampoDoLimite(JsonElement filtro, JsonElement registro, string nomeRegistro, string campo)
    {
        if (!_CamposDosLimites.TryGetValue(nomeRegistro + "." + campo, out var limite))
            return null;
        var indice = limite.Seletor is null ? 0 : Propriedade(filtro, limite.Seletor)?.GetInt32() ?? 0;
        if (indice < 0 || indice >= limite.Campos.Length)
            return null;
        JsonElement? valor = registro;
        foreach (var parte in limite.Campos[indice].Split('.'))
            valor = valor?.ValueKind == JsonValueKind.Object ? Propriedade(valor.Value, parte) : valor;
        return valor;
    }

    /// <summary>
    /// The record's field that a list names in the singular: IdsFilial IdFilial, Situacoes
    /// Situacao, IdVendedores IdVendedor, IdClientes IdCliente.
    /// </summary>
    private static JsonElement? Singular(JsonElement registro, string nome)
    {
        var nomes = new List<string>();
        if (nome.StartsWith("Ids", StringComparison.Ordinal))
            nomes.Add("Id" + nome.Substring(3));
        if (nome.EndsWith("oes", StringComparison.OrdinalIgnoreCase))
            nomes.Add(nome.Substring(0, nome.Length - 3) + "ao");
        if (nome.EndsWith("es", StringComparison.OrdinalIgnoreCase))
            nomes.Add(nome.Substring(0, nome.Length - 2));
        if (nome.EndsWith("s", StringComparison.OrdinalIgnoreCase))
            nomes.Add(nome.Substring(0, nome.Length - 1));
        return nomes.Select(n => Propriedade(registro, n)).FirstOrDefault(p => p is not null);
    }

    /// <summary>
    /// Whether the record's value is one of the list's values; a number is a set of flags.
    /// </summary>
    private static bool UmDosValores(JsonElement lista, JsonElement doRegistro)
    {
        if (lista.ValueKind == JsonValueKind.Number)
            return doRegistro.ValueKind == JsonValueKind.Number && lista.TryGetInt64(out var flags)
                && doRegistro.TryGetInt64(out var valor) && (flags & valor) != 0;
        return lista.EnumerateArray().Any(v => Igual(Texto(v), Texto(doRegistro)));
    }

    /// <summary>
    /// Order of the record's value against the filter's (null when they don't compare): numbers,
    /// dates (a date alone against a date and time compares the day), months ("MM/yyyy"), else text.
    /// </summary>
    private static int? Compara(JsonElement doRegistro, JsonElement valor)
    {
        var a = Texto(doRegistro);
        var b = Texto(valor);
        if (a is null || b is null)
            return null;
        if (decimal.TryParse(a, NumberStyles.Number, CultureInfo.InvariantCulture, out var na) &&
            decimal.TryParse(b, NumberStyles.Number, CultureInfo.InvariantCulture, out var nb))
            return na.CompareTo(nb);
        if (doRegistro.ValueKind == JsonValueKind.String && doRegistro.TryGetDateTime(out var da) &&
            valor.ValueKind == JsonValueKind.String && valor.TryGetDateTime(out var db))
            return (b.Length == 10 ? da.Date : da).CompareTo(db);
        if (DateTime.TryParseExact(a, "MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var ma) &&
            DateTime.TryParseExact(b, "MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var mb))
            return ma.CompareTo(mb);
        return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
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
            case JsonValueKind.Array:
                return valor.GetArrayLength() > 0;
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
