/*
 * Checks that the JSON data classes map to the field names of the external services, using
 * Newtonsoft.Json in both directions. Serialised requests must carry the declared names and write
 * unset values as explicit null. Deserialised replies must fill renamed and nested members, and
 * sections absent from the input must come out empty, not null. The last test builds a category
 * and an IPI rate from unsafe pointers to structs.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

public class JsonFormTests
{
    [Fact]
    public void RequestSerialisesToTheDeclaredNames()
    {
        // mainDebitAccount is set through Portuguese-named properties that must serialise as
        // branch and number; barCodePaymentsActive is left unset and must appear as null rather
        // than be omitted.
        var pedido = new DadosCreateWorkspace
        {
            type = "PAYMENTS",
            covenants = new List<DadosWorkspaceSantander_Covenants> { new DadosWorkspaceSantander_Covenants { code = "123" } },
            mainDebitAccount = new DadosWorkspaceSantander_AccountInfo { numeroAgencia = "0001", numeroConta = "99" },
            pixPaymentsActive = true
        };

        // Parsing the output into a JObject lets the test check the names on the wire rather than
        // the C# property names.
        var json = JObject.Parse(JsonConvert.SerializeObject(pedido));

        Assert.Equal("0001", (string)json["mainDebitAccount"]["branch"]);
        Assert.Equal("99", (string)json["mainDebitAccount"]["number"]);
        Assert.Equal("123", (string)json["covenants"][0]["code"]);
        Assert.True((bool)json["pixPaymentsActive"]);
        Assert.Equal(JTokenType.Null, json["barCodePaymentsActive"].Type);
    }

    [Fact]
    public void ReplyParsesBackThroughRenamedKeys()
    {
        // expires_in and not-before-policy arrive as numbers and bind to int members; the
        // hyphenated key lands on notBeforePolicy.
        var token = JsonConvert.DeserializeObject<DadosConsultaTokenSantander>(
            "{\"access_token\":\"abc\",\"expires_in\":900,\"not-before-policy\":7}");
        // Keys containing spaces map to saldoAnterior and ultimosLancamentos, and lancamentosDia,
        // absent from the input, must still be an empty list.
        var extrato = JsonConvert.DeserializeObject<ListaLancamentos>(
            "{\"Saldo Anterior\":[{\"valorLancamento\":\"10,00\"}],\"Ultimos Lancamentos\":[]}");

        Assert.Equal("abc", token.access_token);
        Assert.Equal(900, token.expires_in);
        Assert.Equal(7, token.notBeforePolicy);
        Assert.Equal("10,00", extrato.saldoAnterior[0].valorLancamento);
        Assert.Empty(extrato.ultimosLancamentos);
        Assert.Empty(extrato.lancamentosDia);
    }

    [Fact]
    public void RegistryReplyFillsEachPartner()
    {
        // One entry in qsa must give exactly one partner, with its name and qualification copied
        // as they are.
        var empresa = JsonConvert.DeserializeObject<DadosReceitaWSNet>(
            "{\"nome\":\"PADARIA EXEMPLO LTDA\",\"qsa\":[{\"nome\":\"JOSE DA SILVA\",\"qual\":\"49-Sócio-Administrador\"}]}");

        var socio = Assert.Single(empresa.qsa);
        Assert.Equal("JOSE DA SILVA", socio.nome);
        Assert.Equal("49-Sócio-Administrador", socio.qual);
    }

    [Fact]
    public void CollectionQueryReplyFillsEachSlipAndKeepsMissingSectionsEmpty()
    {
        // Nested objects are filled from the matching snake_case keys. acoes_permitidas,
        // instrucao_cobranca and pagination.links are absent from the input, so the asserts rely
        // on them being created with defaults: false, an empty list and an empty next link.
        var consulta = JsonConvert.DeserializeObject<Consulta.DadosConsultaCobrancaItauCLI>(
            "{\"data\":[{\"etapa_processo_boleto\":\"efetiva\",\"beneficiario\":{\"id_beneficiario\":\"150000052061\"}," +
            "\"dado_boleto\":{\"codigo_carteira\":\"109\",\"protesto\":{\"codigo_tipo_protesto\":1,\"quantidade_dias_protesto\":5}," +
            "\"pagador\":{\"pessoa\":{\"nome_pessoa\":\"Ana\",\"tipo_pessoa\":{\"codigo_tipo_pessoa\":\"F\"}}}}}]," +
            "\"pagination\":{\"page\":1,\"total_pages\":3}}");

        var boleto = consulta.data[0];
        Assert.Equal("efetiva", boleto.etapa_processo_boleto);
        Assert.Equal("150000052061", boleto.beneficiario.id_beneficiario);
        Assert.Equal("109", boleto.dado_boleto.codigo_carteira);
        Assert.Equal(5, boleto.dado_boleto.protesto.quantidade_dias_protesto);
        Assert.Equal("F", boleto.dado_boleto.pagador.pessoa.tipo_pessoa.codigo_tipo_pessoa);
        Assert.False(boleto.acoes_permitidas.emitir_segunda_via);
        Assert.Empty(boleto.dado_boleto.instrucao_cobranca);
        Assert.Equal(3, consulta.pagination.total_pages);
        Assert.Equal("", consulta.pagination.links.next);
    }

    [Fact]
    public void SlipRegistrationSendsItsProtestAndPayer()
    {
        // A new DadosBoletoCLI already has pagador, pessoa and tipo_pessoa created, so the nested
        // assignment below needs no setup; juros stays unset and must serialise as null.
        var boleto = new Geracao.DadosBoletoCLI();
        // The registration payload uses the protest type from the Consulta namespace together with
        // instructions from Geracao.
        boleto.protesto = new Consulta.DadosProtestoCLI { codigo_tipo_protesto = 1, quantidade_dias_protesto = 3 };
        boleto.instrucao_cobranca = new List<Geracao.DadosInstrucaoCLI> { new Geracao.DadosInstrucaoCLI { dia_util = true } };
        boleto.pagador.pessoa.tipo_pessoa.codigo_tipo_pessoa = "J";

        var json = JObject.Parse(JsonConvert.SerializeObject(boleto));

        Assert.Equal(3, (int)json["protesto"]["quantidade_dias_protesto"]);
        Assert.True((bool)json["instrucao_cobranca"][0]["dia_util"]);
        Assert.Equal("J", (string)json["pagador"]["pessoa"]["tipo_pessoa"]["codigo_tipo_pessoa"]);
        Assert.Equal(JTokenType.Null, json["juros"].Type);
    }

    [Fact]
    public unsafe void ProductDataFillsCategoryAndIpiRate()
    {
        var produto = new VALTANODadosDF_Produto();
        // Categoria is a character buffer filled one character at a time, and the rest of it stays
        // zero; the serialised nome must be exactly Ferragens, without that zeroed tail.
        for (int i = 0; i < "Ferragens".Length; i++)
            produto.Categoria[i] = "Ferragens"[i];
        // npr 1250 must give ipi 12.5, which is 1250 / 100, with tipo_ipi set to P.
        var aliquota = new VALTANODadosDF_AliquotaIPI { npr = 1250 };
        var item = new DadosJsonProdutoNet();

        // Both calls take the address of a local struct, and 42 becomes categoria_pai_id in the
        // output.
        var categoria = new DadosJsonCategoriaProdutoNet(&produto, 42);
        item.SetAliquotaIPI(&aliquota);

        var json = JObject.Parse(JsonConvert.SerializeObject(categoria));
        Assert.Equal("Ferragens", (string)json["nome"]);
        Assert.Equal(42UL, (ulong)json["categoria_pai_id"]);
        Assert.Equal(12.5, item.ipi);
        Assert.Equal("P", item.tipo_ipi);
    }
}
