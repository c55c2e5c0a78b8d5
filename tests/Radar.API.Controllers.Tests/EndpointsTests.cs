/*
 * Drives the endpoints against the in-memory host that ApiFixture shares across this class, so
 * every test uses the same signed-in client and the same store. Records made by one test stay
 * visible to the others. For that reason searches assert Contains or DoesNotContain on the ids
 * just created instead of exact counts, and codes or comments that must match alone come from a
 * Guid. Get is a short GET through Envia. Cria is used wherever a creation must answer 201 before
 * the rest of a test can go on.
 */
using System.Net;
using System.Text.Json.Nodes;
using Xunit;

namespace Radar.API.Controllers.Tests;

/// <summary>
/// The jobs of the Comercial, Compras, Contabil, Estoque, Gerenciador and Producao endpoints, as a
/// user does them against the host: records created through the API, then read, searched, changed.
/// </summary>
public class EndpointsTests : IClassFixture<ApiFixture>
{
    /// <summary>
    /// Product reference reused in the bodies of the pre-calculation and production-order tests.
    /// </summary>
    private const string Item = """{"Tipo":"Produto","Id":"5"}""";
    private readonly ApiFixture _api;

    public EndpointsTests(ApiFixture api)
    {
        _api = api;
    }

    /// <summary>
    /// Going through Envia means reads also get the retry on 429.
    /// </summary>
    private Task<(HttpStatusCode Status, JsonNode Corpo)> Get(string rota) => _api.Envia(HttpMethod.Get, rota);

    /// <summary>
    /// Each row gives the controller route, an extra path suffix (only the production order has
    /// one, /produto) and a minimal body that the create must accept.
    /// </summary>
    [Theory]
    [InlineData("comercial/v1/pedido", "", """{"IdFilial":"1","IdCliente":"7","Itens":[{"ProdutoServico":{"Tipo":"Produto","Id":"5"},"QuantidadeVenda":2,"ValorUnitario":10}]}""")]
    [InlineData("comercial/v1/nota-fiscal", "", """{"IdFilial":"1","IdClienteFornecedor":"7","Itens":[{"ProdutoServico":{"Tipo":"Produto","Id":"5"}}]}""")]
    [InlineData("compras/v1/cotacao", "", """{"IdFilial":"1"}""")]
    [InlineData("compras/v1/ordem-compra", "", """{"IdFilialEmitente":"1","IdFilialFaturamento":"1","IdFornecedorTransportador":"8","Itens":[]}""")]
    [InlineData("compras/v1/registro-entrada", "", """{"IdFilial":"1","IdDocumento":"2","IdFornecedorCliente":"8","Itens":[]}""")]
    [InlineData("contabil/v1/lancamento-contabil", "", """{"IdFilial":"1","Valor":10,"Historico":{"Id":"3"}}""")]
    [InlineData("gerenciador/v1/faixa", "", """{"Codigo":"F1","Nome":"Faixa","IdServico":"3","Itens":[]}""")]
    [InlineData("gerenciador/v1/situacao-equipamento", "", """{"Codigo":"S1","Nome":"Ativo"}""")]
    [InlineData("gerenciador/v1/equipamento", "", """{"Codigo":"E1","Nome":"Impressora","Classificacao":"01"}""")]
    [InlineData("gerenciador/v1/defeito", "", """{"Codigo":"D1","Defeito":"Atolamento","Classificacao":"01"}""")]
    [InlineData("gerenciador/v1/tipo", "", """{"Codigo":"T1","Nome":"Laser"}""")]
    [InlineData("gerenciador/v1/marca", "", """{"Codigo":"M1","Nome":"Marca"}""")]
    [InlineData("gerenciador/v1/modelo", "", """{"Codigo":"MO1","Nome":"Modelo"}""")]
    [InlineData("gerenciador/v1/contrato", "", """{"Numero":"100","Descricao":"Locacao","IdCliente":"7"}""")]
    [InlineData("gerenciador/v1/medicao", "", """{"IdContrato":"1","Itens":[]}""")]
    [InlineData("producao/v1/ordem-producao", "/produto", """{"Item":{"Tipo":"Produto","Id":"5"},"Atendimentos":[]}""")]
    public async Task CriaLeEBuscaComFiltro(string controller, string sufixo, string corpo)
    {
        var rota = $"/api/{controller}{sufixo}";
        var id = await _api.Cria(rota, corpo);

        // The read by id answers with the camelCase key "id". The search with Fields=Id answers
        // with the key "Id", spelled as it was asked. The two checks therefore use different
        // casing.
        var (status, lido) = await Get($"{rota}/{id}");
        Assert.Equal(HttpStatusCode.OK, status);
        Assert.Equal(id, lido!["id"]!.GetValue<string>());

        var (statusBusca, achados) = await Get($"{rota}?Fields=Id");
        Assert.Equal(HttpStatusCode.OK, statusBusca);
        Assert.Contains(achados!.AsArray(), a => a!["Id"]!.GetValue<string>() == id);

        // A large id that these tests don't create must give 404 rather than an empty 200.
        Assert.Equal(HttpStatusCode.NotFound, (await Get($"{rota}/999999")).Status);
    }

    /// <summary>
    /// Controllers without a create: the ERP's own records (written here straight into the core
    /// stand-in's store) are read by id and found by their code.
    /// </summary>
    [Theory]
    [InlineData("comercial/v1/acompanhamento-pedido-situacao", 1003u, "Radar.API.Model.Comercial.Dados.AcompanhamentoPedidoSituacao.AcompanhamentoPedidoSituacaoModel, Radar.API.Model.Comercial")]
    [InlineData("compras/v1/pre-registro-notas", 2001u, "Radar.API.Model.Compras.Dados.PreRegistroNotas.PreRegistroNotasModel, Radar.API.Model.Compras")]
    [InlineData("estoque/v1/local-armazenagem", 7001u, "Radar.API.Model.Estoque.Dados.LocalArmazenagem.LocalArmazenagemModel, Radar.API.Model.Estoque")]
    [InlineData("gerenciador/v1/projeto", 12001u, "Radar.API.Model.Gerenciador.Dados.Projeto.ProjetoModel, Radar.API.Model.Gerenciador")]
    [InlineData("producao/v1/escala", 18002u, "Radar.API.Model.Producao.Dados.Escala.EscalaModel, Radar.API.Model.Producao")]
    public async Task LeEBuscaRegistrosDoErp(string controller, uint tipoDominio, string tipoModelo)
    {
        // "C" plus the first 8 hex digits of a Guid gives a code that is new on each run, so the
        // search by Codigo can expect a single match in the shared store.
        var codigo = "C" + Guid.NewGuid().ToString("N")[..8];
        // throwOnError makes a misspelled model name fail here instead of writing a record under
        // an unknown type.
        var tipo = Type.GetType(tipoModelo, throwOnError: true)!;
        // Written straight into the core store under the fixture's company, with the domain number
        // from the row and the model's assembly-qualified name. The second record, coded "outro",
        // is there to be left out by the search.
        var id = RadarCore.Registros.Grava(ApiFixture.Empresa, tipoDominio, 0, tipo.AssemblyQualifiedName, $$"""{"Codigo":"{{codigo}}"}""");
        RadarCore.Registros.Grava(ApiFixture.Empresa, tipoDominio, 0, tipo.AssemblyQualifiedName, """{"Codigo":"outro"}""");

        // The controller must return the stored code under the camelCase key "codigo".
        var (status, lido) = await Get($"/api/{controller}/{id}");
        Assert.Equal(HttpStatusCode.OK, status);
        Assert.Equal(codigo, lido!["codigo"]!.GetValue<string>());

        var achados = (await Get($"/api/{controller}?Codigo={codigo}")).Corpo!.AsArray();
        // Assert.Single checks that exactly one record matched and returns it. The numeric id from
        // Grava is compared with the JSON id as text.
        Assert.Equal(id.ToString(), Assert.Single(achados)!["id"]!.GetValue<string>());
    }

    [Fact]
    public async Task PreCalculoDoPedidoSomaItensComDesconto()
    {
        var (status, corpo) = await _api.Envia(HttpMethod.Post, "/api/comercial/v1/pedido/precalculo", $$"""
            [{"IdFilial":"1","IdCliente":"7","Total":{"ValorFrete":5},"Itens":[
              {"ProdutoServico":{{Item}},"QuantidadeVenda":3,"ValorUnitario":10,"PercentualDesconto":10},
              {"ProdutoServico":{{Item}},"QuantidadeVenda":2,"ValorUnitario":10,"ValorDescontoUnitario":1},
              {"ProdutoServico":{"Tipo":"Servico","Id":"6"},"QuantidadeVenda":1,"ValorUnitario":50}]}]
            """);

        Assert.Equal(HttpStatusCode.OK, status);
        var pedido = corpo![0]!;
        // Worked totals: the first line is 3 × 10 less 10% = 27, the second is 2 × (10 − 1) = 18
        // and the service line is 1 × 50 = 50. Products add up to 27 + 18 = 45 and services to 50.
        // The pre-calculation total of 100 is 45 + 50 plus the freight of 5.
        Assert.Equal(new[] { 27d, 18d, 50d }, pedido["itens"]!.AsArray().Select(i => i!["valorTotal"]!.GetValue<double>()));
        Assert.Equal(45d, pedido["total"]!["valorTotalProdutos"]!.GetValue<double>());
        Assert.Equal(50d, pedido["total"]!["valorTotalServicos"]!.GetValue<double>());
        Assert.Equal(100d, pedido["total"]!["valorTotalPreCalculo"]!.GetValue<double>());
        // an empty pre-calculation is refused
        Assert.Equal(HttpStatusCode.BadRequest, (await _api.Envia(HttpMethod.Post, "/api/comercial/v1/pedido/precalculo", "[]")).Status);
    }

    [Fact]
    public async Task CancelarPedido()
    {
        // Items without ProdutoServico: a minimal order is enough to exercise the cancel.
        var id = await _api.Cria("/api/comercial/v1/pedido", """{"IdFilial":"1","IdCliente":"7","Itens":[{"QuantidadeVenda":1}]}""");

        // Cancelling without discarding the quote keeps the order. It then reads as Cancelado,
        // with its item flagged as cancelled.
        Assert.Equal(HttpStatusCode.NoContent, (await _api.Envia(HttpMethod.Post, $"/api/comercial/v1/pedido/{id}/cancelar", """{"DescartarOrcamento":false}""")).Status);
        var pedido = (await Get($"/api/comercial/v1/pedido/{id}")).Corpo!;
        Assert.Equal("Cancelado", pedido["situacao"]!.ToString());
        Assert.True(pedido["itens"]![0]!["cancelado"]!.GetValue<bool>());

        // A non-numeric id gives 400. An unknown numeric id also gives 400, not 404, with a
        // message that contains "não encontrado".
        Assert.Equal(HttpStatusCode.BadRequest, (await _api.Envia(HttpMethod.Post, "/api/comercial/v1/pedido/x/cancelar", "{}")).Status);
        var (status, erro) = await _api.Envia(HttpMethod.Post, "/api/comercial/v1/pedido/999999/cancelar", "{}");
        Assert.Equal(HttpStatusCode.BadRequest, status);
        // The relaxed encoder keeps "ã" as written in the JSON text. The default encoder escapes
        // non-ASCII letters, and the Contains would then miss.
        Assert.Contains("não encontrado", erro!.ToJsonString(new() { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
    }

    [Fact]
    public async Task CancelarPedidoDescartandoOrcamentoExcluiOPedido()
    {
        var id = await _api.Cria("/api/comercial/v1/pedido", """{"IdFilial":"1","IdCliente":"7","Itens":[{"QuantidadeVenda":1}]}""");

        // With DescartarOrcamento true the order itself is removed, so the later read must give
        // 404. The status of the cancel call is not checked here.
        await _api.Envia(HttpMethod.Post, $"/api/comercial/v1/pedido/{id}/cancelar", """{"DescartarOrcamento":true}""");

        Assert.Equal(HttpStatusCode.NotFound, (await Get($"/api/comercial/v1/pedido/{id}")).Status);
    }

    [Fact]
    public async Task AcompanhamentoDoPedidoApontaEDesfaz()
    {
        var id = await _api.Cria("/api/comercial/v1/pedido", """{"IdFilial":"1","IdCliente":"7","Itens":[{"QuantidadeVenda":1}]}""");
        var rota = $"/api/comercial/v1/pedido/{id}/acompanhamento";

        // Apontar marks situation 4 of process 3 on the order's tracking and stores the
        // observation. Desfazer on the same pair later clears the mark.
        Assert.Equal(HttpStatusCode.NoContent, (await _api.Envia(HttpMethod.Patch, rota, """{"Apontamentos":[{"IdProcesso":"3","IdSituacao":"4","Operacao":"Apontar","Observacoes":"ok"}]}""")).Status);
        // The single pair marked is expected as the first situation of the first process.
        var situacao = (await Get($"/api/comercial/v1/pedido/{id}")).Corpo!["acompanhamento"]!["processos"]![0]!["situacoes"]![0]!;
        Assert.True(situacao["apontado"]!.GetValue<bool>());
        Assert.Equal("ok", situacao["observacoes"]!.GetValue<string>());

        await _api.Envia(HttpMethod.Patch, rota, """{"Apontamentos":[{"IdProcesso":"3","IdSituacao":"4","Operacao":"Desfazer"}]}""");
        situacao = (await Get($"/api/comercial/v1/pedido/{id}")).Corpo!["acompanhamento"]!["processos"]![0]!["situacoes"]![0]!;
        Assert.False(situacao["apontado"]!.GetValue<bool>());

        // an item tracking that the order doesn't have is refused
        Assert.Equal(HttpStatusCode.BadRequest, (await _api.Envia(HttpMethod.Patch, rota, """{"ApontamentosItens":[{"NumeroAcompanhamento":9,"IdProcesso":"3","IdSituacao":"4"}]}""")).Status);
    }

    /// <summary>
    /// A filter by range (XInicial/XFinal), by list of values or by a field under another name
    /// keeps the first record and leaves out the second.
    /// </summary>
    [Theory]
    [InlineData("comercial/v1/pedido", """{"IdFilial":"1","IdCliente":"7","DataEmissao":"2030/02/01","Itens":[{"QuantidadeVenda":1}]}""", """{"IdFilial":"1","IdCliente":"7","DataEmissao":"2026/01/10","Itens":[{"QuantidadeVenda":1}]}""", "DataPedidoInicial=2030-01-01")]
    [InlineData("comercial/v1/pedido", """{"IdFilial":"1","IdCliente":"901","Itens":[{"QuantidadeVenda":1}]}""", """{"IdFilial":"1","IdCliente":"902","Itens":[{"QuantidadeVenda":1}]}""", "IdClientes=901&IdClientes=903")]
    [InlineData("contabil/v1/lancamento-contabil", """{"IdFilial":"1","Documento":101,"Valor":1,"Historico":{"Id":"3"}}""", """{"IdFilial":"1","Documento":102,"Valor":1,"Historico":{"Id":"3"}}""", "DocumentoInicial=101&DocumentoFinal=101")]
    [InlineData("compras/v1/cotacao", """{"IdFilial":"1","CodigoCotacao":"COT-A"}""", """{"IdFilial":"1","CodigoCotacao":"COT-B"}""", "Codigo=COT-A")]
    public async Task BuscaPorFaixaOuListaDeValores(string controller, string registro, string outro, string filtro)
    {
        // Both records exist before the search, and the filter must keep the first and drop the
        // second. Row by row: the emission date falls after DataPedidoInicial; client 901 is in
        // the list 901/903 while 902 is not; document 101 is inside the range 101 to 101 while 102
        // is outside; and Codigo matches the field CodigoCotacao.
        var rota = $"/api/{controller}";
        var id = await _api.Cria(rota, registro);
        var idOutro = await _api.Cria(rota, outro);

        // Only Id is requested, so each result is read by that exact key.
        var achados = (await Get($"{rota}?{filtro}&Fields=Id")).Corpo!.AsArray().Select(a => a!["Id"]!.GetValue<string>()).ToList();
        Assert.Contains(id, achados);
        Assert.DoesNotContain(idOutro, achados);
    }

    /// <summary>
    /// Builds a minimal processed NF-e for the given key. When autorizada is false the protocol
    /// block is left out, which the import handles differently from an authorized note.
    /// </summary>
    private static string Nfe(string chave, bool autorizada) => $"""
        <nfeProc xmlns="http://www.portalfiscal.inf.br/nfe" versao="4.00"><NFe><infNFe Id="NFe{chave}" versao="4.00">
        <ide><serie>1</serie><nNF>123</nNF><dhEmi>2024-01-10T10:00:00-03:00</dhEmi><tpNF>0</tpNF></ide>
        <total><ICMSTot><vProd>100.00</vProd><vNF>110.00</vNF></ICMSTot></total></infNFe></NFe>
        {(autorizada ? "<protNFe><infProt><cStat>100</cStat><nProt>135240000000001</nProt></infProt></protNFe>" : "")}</nfeProc>
        """;

    [Fact]
    public async Task ImportacaoNfe()
    {
        // Random suffixes give keys that change from run to run and differ from each other.
        var chave = "3524011234567800019055001" + Random.Shared.NextInt64(1_000_000_000_000_000_000, 9_000_000_000_000_000_000);
        var chave2 = "3524011234567800019055001" + Random.Shared.NextInt64(1_000_000_000_000_000_000, 9_000_000_000_000_000_000);
        // Four documents in this order: an authorized note, the same note again, an unauthorized
        // note with another key, and XML that is not an NF-e.
        var corpo = new JsonObject
        {
            ["IdFilial"] = "1",
            ["IdDocumento"] = "2",
            ["Xmls"] = new JsonArray(
                new JsonObject { ["Xml"] = Nfe(chave, true) },
                new JsonObject { ["Xml"] = Nfe(chave, true) },
                new JsonObject { ["Xml"] = Nfe(chave2, false) },
                new JsonObject { ["Xml"] = "<nota/>" }),
        };

        var (status, resultado) = await _api.Envia(HttpMethod.Post, "/api/comercial/v1/nota-fiscal/importacao-nfe", corpo.ToJsonString());

        // All four are counted, with one full success, one partial success and two errors. The
        // first result holds the created note, which is read back with number 123 taken from nNF.
        // The second result, the repeat of the same key, ends in Erro.
        Assert.Equal(HttpStatusCode.OK, status);
        Assert.Equal(4, resultado!["totalProcessado"]!.GetValue<int>());
        Assert.Equal(1, resultado["sucesso"]!.GetValue<int>());
        Assert.Equal(1, resultado["sucessoParcial"]!.GetValue<int>());
        Assert.Equal(2, resultado["erro"]!.GetValue<int>());
        var idNota = resultado["resultados"]![0]!["idNotaFiscal"]!.GetValue<string>();
        var nota = (await Get($"/api/comercial/v1/nota-fiscal/{idNota}")).Corpo!;
        Assert.Equal(123, nota["numero"]!.GetValue<int>());
        Assert.Equal("Erro", resultado["resultados"]![1]!["statusImportacaoNfe"]!.ToString());
    }

    [Fact]
    public async Task CancelarEDesfazerCancelamentoDaOrdemCompra()
    {
        var id = await _api.Cria("/api/compras/v1/ordem-compra", """
            {"IdFilialEmitente":"1","IdFilialFaturamento":"1","IdFornecedorTransportador":"8",
             "Itens":[{"ProdutoServico":{"Tipo":"Produto","Id":"5"},"Complemento":"x","QuantidadeSolicitada":4,"ValorUnitario":2}]}
            """);
        var rota = $"/api/compras/v1/ordem-compra/{id}";

        // Undoing a cancellation on an order that was never cancelled is refused with 400. A
        // cancel with a justification then moves the whole requested 4 to quantidadeCancelada, and
        // a second cancel is refused.
        Assert.Equal(HttpStatusCode.BadRequest, (await _api.Envia(HttpMethod.Post, $"{rota}/desfazer-cancelamento")).Status);
        Assert.Equal(HttpStatusCode.NoContent, (await _api.Envia(HttpMethod.Post, $"{rota}/cancelar", """{"Justificativa":"sem estoque"}""")).Status);
        var ordem = (await Get(rota)).Corpo!;
        Assert.Equal("Cancelada", ordem["situacaoAtendimento"]!.ToString());
        Assert.Equal(4d, ordem["itens"]![0]!["quantidadeCancelada"]!.GetValue<double>());
        Assert.Equal(HttpStatusCode.BadRequest, (await _api.Envia(HttpMethod.Post, $"{rota}/cancelar", """{"Justificativa":"de novo"}""")).Status);

        // Undoing brings the situation back to Pendente and the quantity of 4 back to pending.
        Assert.Equal(HttpStatusCode.NoContent, (await _api.Envia(HttpMethod.Post, $"{rota}/desfazer-cancelamento")).Status);
        ordem = (await Get(rota)).Corpo!;
        Assert.Equal("Pendente", ordem["situacaoAtendimento"]!.ToString());
        Assert.Equal(4d, ordem["itens"]![0]!["quantidadePendente"]!.GetValue<double>());
    }

    [Theory]
    [InlineData("compras/v1/cotacao", """{"IdFilial":"1"}""")]
    [InlineData("compras/v1/ordem-compra", """{"IdFilialEmitente":"1","IdFilialFaturamento":"1","IdFornecedorTransportador":"8","Itens":[]}""")]
    public async Task ExcluiCotacaoEOrdemCompra(string controller, string corpo)
    {
        var rota = $"/api/{controller}";
        var id = await _api.Cria(rota, corpo);

        // After a delete the read gives 404, but a second delete of the same id answers 400, not
        // 404.
        Assert.Equal(HttpStatusCode.NoContent, (await _api.Envia(HttpMethod.Delete, $"{rota}/{id}")).Status);
        Assert.Equal(HttpStatusCode.NotFound, (await Get($"{rota}/{id}")).Status);
        Assert.Equal(HttpStatusCode.BadRequest, (await _api.Envia(HttpMethod.Delete, $"{rota}/{id}")).Status);
    }

    [Theory]
    [InlineData("contabil/v1/lancamento-contabil", """{"IdFilial":"1","Valor":150.5,"Historico":{"Id":"3","Complementos":["aluguel"]}}""", """{"Valor":200,"NotaExplicativa":"corrigido"}""", "valor", "200")]
    [InlineData("gerenciador/v1/contrato", """{"Numero":"100","Descricao":"Locacao","IdCliente":"7"}""", """{"Descricao":"Locacao revisada"}""", "descricao", "Locacao revisada")]
    public async Task CriaAlteraEExclui(string controller, string corpo, string alteracao, string campo, string esperado)
    {
        var rota = $"/api/{controller}";
        var id = await _api.Cria(rota, corpo);

        // The patch carries only the fields to change. The read-back compares the field as text:
        // "200" for valor, and the new description for the contract. Patching an absent id gives
        // 404.
        Assert.Equal(HttpStatusCode.NoContent, (await _api.Envia(HttpMethod.Patch, $"{rota}/{id}", alteracao)).Status);
        Assert.Equal(esperado, (await Get($"{rota}/{id}")).Corpo![campo]!.ToString());
        Assert.Equal(HttpStatusCode.NotFound, (await _api.Envia(HttpMethod.Patch, $"{rota}/999999", alteracao)).Status);

        Assert.Equal(HttpStatusCode.NoContent, (await _api.Envia(HttpMethod.Delete, $"{rota}/{id}")).Status);
        Assert.Equal(HttpStatusCode.NotFound, (await Get($"{rota}/{id}")).Status);
    }

    [Fact]
    public async Task MedicaoGuardaOMesAno()
    {
        // MesAno is sent as "MM/yyyy" text and must come back in the same form.
        var id = await _api.Cria("/api/gerenciador/v1/medicao", """{"MesAno":"11/2026","IdContrato":"1","Itens":[]}""");

        Assert.Equal("11/2026", (await Get($"/api/gerenciador/v1/medicao/{id}")).Corpo!["mesAno"]!.GetValue<string>());
    }

    [Fact]
    public async Task MovimentosDeEstoqueEAjusteDeInventario()
    {
        const string rota = "/api/estoque/v1/movimento-estoque";
        var item = """{"Tipo":"Produto","Id":"77"}""";
        // Item 77 moves through locations A and B: 10 enter A, 2 leave A, and 3 move from A to B.
        await _api.Cria($"{rota}/entrada", $$"""{"IdFilial":"1","Item":{{item}},"Quantidade":10,"ValorUnitario":2.5,"IdLocalDestino":"A"}""");
        await _api.Cria($"{rota}/saida", $$"""{"IdFilial":"1","Item":{{item}},"Quantidade":2,"IdLocalOrigem":"A"}""");
        await _api.Cria($"{rota}/transferencia-locais", $$"""{"Item":{{item}},"Quantidade":3,"IdLocalOrigem":"A","IdLocalDestino":"B"}""");

        // counted 4 in A, where the movements leave 10 - 2 - 3 = 5: a negative adjustment of 1
        var idAjuste = await _api.Cria($"{rota}/ajuste-inventario", $$"""{"IdFilial":"1","Item":{{item}},"Quantidade":4,"IdLocalOrigem":"A","IdContaEstoque":"9"}""");
        var ajuste = (await Get($"{rota}/{idAjuste}")).Corpo!;
        Assert.Equal("AjusteNegativoDeInventario", ajuste["operacao"]!.ToString());
        Assert.Equal(1d, ajuste["quantidade"]!.GetValue<double>());

        // counted 5 in B, which holds the 3 transferred: a positive adjustment of 2
        idAjuste = await _api.Cria($"{rota}/ajuste-inventario", $$"""{"IdFilial":"1","Item":{{item}},"Quantidade":5,"IdLocalOrigem":"B","IdContaEstoque":"9"}""");
        ajuste = (await Get($"{rota}/{idAjuste}")).Corpo!;
        Assert.Equal("AjustePositivoInventario", ajuste["operacao"]!.ToString());
        Assert.Equal(2d, ajuste["quantidade"]!.GetValue<double>());

        // A search by location A asking for Id and Quantidade. The entry of 10 must be among the
        // results, which can also hold the other movements that touch A.
        var entradas = (await Get($"{rota}?IdLocal=A&Fields=Id&Fields=Quantidade")).Corpo!.AsArray();
        Assert.Contains(entradas, e => e!["Quantidade"]!.GetValue<double>() == 10);
    }

    [Theory]
    [InlineData("processo-intermediario", """{"IdOrdemProducao":"1","IdProcesso":"2","IdOperacao":"3","Quantidade":4}""")]
    [InlineData("processo-final", """{"IdOrdemProducao":"1","IdOperacao":"3","Quantidade":6}""")]
    public async Task ApontamentoDeProducao(string processo, string corpo)
    {
        // Posted through Envia rather than Cria, so the test can check the 201 and a non-empty id
        // itself.
        var (status, criados) = await _api.Envia(HttpMethod.Post, $"/api/producao/v1/apontamento/produto/{processo}", $"[{corpo}]");

        Assert.Equal(HttpStatusCode.Created, status);
        Assert.False(string.IsNullOrEmpty(criados![0]!["id"]!.GetValue<string>()));
    }

    [Fact]
    public async Task ApontamentosFicamComoApontamentosEfetuadosDaOrdem()
    {
        // A new production order, whose id ties both apontamentos below to it.
        var ordem = await _api.Cria("/api/producao/v1/ordem-producao/produto", $$"""{"IdFilial":"1","Item":{{Item}},"Atendimentos":[]}""");
        // The Guid comment tells these two apontamentos apart from every other one in the shared
        // store.
        var comentario = Guid.NewGuid().ToString();
        // Fields common to both apontamentos. The JSON object is left open so that each call
        // appends its own fields and the closing brace.
        var comum = $$"""{"IdOrdemProducao":"{{ordem}}","IdOperacao":"3","IdHorario":"7","Comentarios":"{{comentario}}","InformacoesSuplementares":{"IdInformacaoSuplementar1":"11","IdInformacaoSuplementar2":"12","IdInformacaoSuplementar3":"13"}""";
        await _api.Cria("/api/producao/v1/apontamento/produto/processo-intermediario", comum + ""","IdProcesso":"2","Quantidade":4}""");
        await _api.Cria("/api/producao/v1/apontamento/produto/processo-final", comum + ""","Quantidade":6}""");

        // the filter of apontamentos efetuados has no order: the order's are picked, by their comment, from the branch's list
        var efetuados = (await Get("/api/producao/v1/apontamento-efetuado/produto?IdsFilial=1")).Corpo!.AsArray()
            .Where(a => a!["comentario"]?.GetValue<string>() == comentario)
            .Select(a => (a!["tipo"]!.ToString(), a["quantidade"]!.GetValue<double>(), a["idOrdemProducao"]!.GetValue<string>(), a["idHorario"]!.GetValue<string>(),
                $"{a["idInfoSuplementar1"]} {a["idInfoSuplementar2"]} {a["idInfoSuplementar3"]}"));
        // Sequence equality also checks order: intermediate first, then final. Each keeps its
        // quantity, the order id, the horario and the three supplementary ids, which come back as
        // idInfoSuplementar1 to 3.
        Assert.Equal(new[] { ("ProcessoIntermediario", 4d, ordem, "7", "11 12 13"), ("ProcessoFinal", 6d, ordem, "7", "11 12 13") }, efetuados);
    }
}
