/*
 * Tests the domain factory and the Empresarial domains through Nucleo.Domain<T>(code, module,
 * company). Each test uses its own company key ("F1", "C1", "G1" and so on), and records written
 * under one key are not visible under another, so tests do not see each other's data. Dispose
 * detaches the domain factory from the current thread after every test. The tests cover lookup by
 * code and module, write/read/find/delete round trips, error collection, grade items and the read
 * flags derived from requested field names.
 */
using Radar.API.Connection.Empresarial;
using Radar.API.Factory;
using Radar.API.Model.Core;
using Radar.API.Model.Dados.ProdutoServico;
using Radar.API.Model.Empresarial;
using Radar.API.Model.Empresarial.Dados.Cliente;
using Radar.API.Model.Empresarial.Dados.Grade;
using Radar.API.Model.Empresarial.Dados.Importacao;
using Radar.API.Model.Empresarial.Dados.ItemGrade;
using Radar.API.Model.Empresarial.Dados.Produto;
using Xunit;

namespace Radar.API.Connection.Tests;

public class DomainTests : IDisposable
{
    public void Dispose() => WKDomainFactory.RemoveDomainFactoryFromThread();

    /// <summary>
    /// Produces codes 6001 through 6053 (53 values), all of which must resolve in the Empresarial
    /// module.
    /// </summary>
    public static IEnumerable<object[]> CodigosEmpresarial() => Enumerable.Range(6001, 53).Select(c => new object[] { (uint)c });

    [Theory]
    [MemberData(nameof(CodigosEmpresarial))]
    public void Factory_da_o_domain_registrado_com_o_mesmo_codigo(uint codigo)
    {
        // The domain reports the same code it was requested with.
        var domain = Nucleo.Domain<WKDomainBase>(codigo, Module.Empresarial, "F1");

        Assert.NotNull(domain);
        Assert.Equal(codigo, domain.GetDomainType());
    }

    /// <summary>
    /// Codes belong to one module: 6017 exists in Empresarial but yields null under Comercial.
    /// Codes 6000 and 6054, just outside the range, yield null too.
    /// </summary>
    [Theory]
    [InlineData(18011u, Module.Producao, true)]
    [InlineData(18014u, Module.Producao, true)]
    [InlineData(18021u, Module.Producao, false)]
    [InlineData(6000u, Module.Empresarial, false)]
    [InlineData(6054u, Module.Empresarial, false)]
    [InlineData(6017u, Module.Comercial, false)]
    public void Factory_por_modulo_e_codigo(uint codigo, Module module, bool existe)
    {
        var domain = Nucleo.Domain<WKDomainBase>(codigo, module, "F2");

        Assert.Equal(existe, domain != null);
        if (existe)
            Assert.Equal(codigo, domain.GetDomainType());
    }

    [Fact]
    public void Cliente_gravado_e_lido_buscado_alterado_e_excluido()
    {
        var domain = Nucleo.Domain<DomainCliente>((uint)DomainType.Cliente, Module.Empresarial, "C1");
        var vecData = new WKBaseParaDados[] { new ClienteModel { RazaoSocial = "Alfa Ltda", Codigo = "A1" }, new ClienteModel { RazaoSocial = "Beta SA", Codigo = "B1" } };

        // Write takes the array by reference and fills in an Id for each new record, and the two
        // Ids differ.
        domain.Write(ref vecData);
        var id = vecData[0].Id;
        Assert.NotNull(id);
        Assert.NotEqual(id, vecData[1].Id);

        Assert.Equal("Alfa Ltda", ((ClienteModel)domain.Read(id)).RazaoSocial);
        // The filter matches "Beta SA" from "beta sa", so the razão social comparison ignores
        // case.
        var encontrados = domain.Find(new ClienteFiltro { RazaoSocial = "beta sa" });
        Assert.Equal(vecData[1].Id, Assert.Single(encontrados).Id);
        Assert.Empty(domain.Find(new ClienteFiltro { Codigo = "Z9" }));
        // An empty filter returns every record of this company.
        Assert.Equal(2, domain.Find(new ClienteFiltro()).Length);

        var cliente = domain.Read(id);
        ((ClienteModel)cliente).RazaoSocial = "Alfa Comércio";
        // Writing a record that already has an Id updates it in place.
        domain.Write(ref cliente);
        Assert.Equal("Alfa Comércio", ((ClienteModel)domain.Read(id)).RazaoSocial);

        domain.Delete(id);
        // After Delete, Read returns null, and Find no longer lists the record.
        Assert.Null(domain.Read(id));
        Assert.Single(domain.Find(new ClienteFiltro()));
    }

    [Fact]
    public void Registros_inexistentes_dao_o_erro_do_codigo()
    {
        var domain = Nucleo.Domain<DomainEstado>((uint)DomainType.Estado, Module.Empresarial, "C2");

        // Reading an unknown id returns null instead of throwing.
        Assert.Null(domain.Read("999"));
        WKBaseParaDados estado = new Model.Empresarial.Dados.Estado.EstadoModel { Id = "999", Nome = "X" };
        // Writing an Id that does not exist throws WKDadosErro, and the message names the id.
        var erro = Assert.Throws<WKDadosErro>(() => domain.Write(ref estado));
        Assert.Contains("999", erro.GetMensagem());

        // Deleting several ids collects every failure into one exception, each paired with its
        // index in the input: "998" at 0 and "abc" at 1.
        var erros = Assert.Throws<WKDadosErroAcumulado>(() => domain.Delete(new[] { "998", "abc" }));
        Assert.Equal(new long[] { 0, 1 }, erros.GetErros().Select(e => e.Item1));
    }

    [Fact]
    public void Registros_de_uma_empresa_nao_aparecem_em_outra()
    {
        var domain = Nucleo.Domain<DomainEstado>((uint)DomainType.Estado, Module.Empresarial, "E1");
        WKBaseParaDados estado = new Model.Empresarial.Dados.Estado.EstadoModel { Nome = "Paraná", SiglaUF = "PR" };
        domain.Write(ref estado);

        var outra = Nucleo.Domain<DomainEstado>((uint)DomainType.Estado, Module.Empresarial, "E2");

        // The record written under company "E1" cannot be read through company "E2".
        Assert.Null(outra.Read(estado.Id));
    }

    [Fact]
    public void Itens_da_grade_por_grade_e_por_produto()
    {
        var grades = Nucleo.Domain<DomainGrade>((uint)DomainType.Grade, Module.Empresarial, "G1");
        // Grade with one active item ("11", AZ) and one inactive item ("12", VM).
        WKBaseParaDados grade = new GradeModel
        {
            Codigo = 1,
            Descricao = "Cor",
            Itens = new[]
            {
                new ItemGradeModel { Id = "11", Codigo = "AZ", Descricao = "Azul" },
                new ItemGradeModel { Id = "12", Codigo = "VM", Descricao = "Vermelho", Inativo = true },
            },
        };
        grades.Write(ref grade);
        WKBaseParaDados produto = new ProdutoModel { IdGrade1 = grade.Id };
        Nucleo.Domain<DomainProduto>((uint)DomainType.Produto, Module.Empresarial, "G1").Write(ref produto);
        var domain = Nucleo.Domain<DomainItemGrade>((uint)DomainType.ItemGrade, Module.Empresarial, "G1");

        // The default filter returns only active items, while SomenteInativos returns only
        // inactive ones.
        Assert.Equal("AZ", Assert.Single(domain.BuscaItensGrade(new ItemGradeFiltro { IdGrade = grade.Id })).Codigo);
        Assert.Equal("VM", Assert.Single(domain.BuscaItensGrade(new ItemGradeFiltro { IdGrade = grade.Id, SomenteInativos = true })).Codigo);

        // Results come one per input entry, in order. Known product plus item 12 returns Vermelho
        // even though it is inactive. Product "999" is unknown, so its list is empty.
        var porProduto = domain.BuscaItensGradeFromProduto(new ItemGradeProdutoFiltro
        {
            ProdutosItensGrade = new[]
            {
                new ProdutoGradeModel { IdProduto = produto.Id, IdItemGrade1 = "12" },
                new ProdutoGradeModel { IdProduto = "999", IdItemGrade1 = "11" },
            },
        });
        Assert.Equal("Vermelho", Assert.Single(porProduto[0].ItensGradeProduto).Descricao);
        Assert.Empty(porProduto[1].ItensGradeProduto);
        // The base read path is not this domain's: it finds nothing.
        Assert.Empty(domain.Find(new ItemGradeFiltro()));
    }

    [Fact]
    public void Importacao_registrada_e_buscada_pelo_id()
    {
        var domain = Nucleo.Domain<DomainImportacao>((uint)DomainType.Importacao, Module.Empresarial, "I1");
        var importacao = new ImportacaoModel { NomeArquivo = "clientes.csv", ArquivoImportacao = new byte[] { 1, 2, 3 } };

        domain.ImportaArquivo(importacao);

        Assert.NotNull(importacao.Id);
        Assert.Equal(StatusImportacao.Inicializando, importacao.StatusImportacao);
        var lida = (ImportacaoModel)Assert.Single(domain.Find(new ImportacaoFiltro { IdImportacao = importacao.Id }));
        Assert.Equal(new byte[] { 1, 2, 3 }, lida.ArquivoImportacao);
        Assert.Empty(domain.Find(new ImportacaoFiltro { IdImportacao = "999" }));
    }

    /// <summary>
    /// These subclasses exist only to reach the protected OnGetFlags.
    /// </summary>
    private sealed class Produto : DomainProduto { public ulong Flags(string[] f) => OnGetFlags(f); }
    private sealed class Fornecedor : DomainFornecedor { public ulong Flags(string[] f) => OnGetFlags(f); }
    private sealed class InformacaoBancaria : DomainInformacaoBancaria { public ulong Flags(string[] f) => OnGetFlags(f); }

    /// <summary>
    /// A null field list gives the full flag set, and an empty list gives only 0x10000000. Names
    /// match regardless of case. Names the domain does not know, such as "Banco", add no bit. For
    /// Fornecedor, "Nome" alone gives 8, and adding "anotacoesgerais" gives 9, the same as null.
    /// </summary>
    [Theory]
    [InlineData("Produto", null, 0x1FB63003uL)]
    [InlineData("Produto", new string[0], 0x10000000uL)]
    [InlineData("Produto", new[] { "descricao", "GradesInformacoesExtras", "Dimensoes" }, 0x10800083uL)]
    [InlineData("Fornecedor", null, 9uL)]
    [InlineData("Fornecedor", new[] { "anotacoesgerais", "Nome" }, 9uL)]
    [InlineData("Fornecedor", new[] { "Nome" }, 8uL)]
    [InlineData("InformacaoBancaria", new[] { "agencia", "ContaBancaria" }, 3uL)]
    [InlineData("InformacaoBancaria", new[] { "Banco" }, 0uL)]
    public void Campos_pedidos_dao_os_flags_de_leitura(string domain, string[]? fields, ulong flags)
    {
        // Any domain name other than "Produto" or "Fornecedor" is handled by InformacaoBancaria.
        ulong obtido = domain switch
        {
            "Produto" => new Produto().Flags(fields),
            "Fornecedor" => new Fornecedor().Flags(fields),
            _ => new InformacaoBancaria().Flags(fields),
        };

        Assert.Equal(flags, obtido);
    }
}
