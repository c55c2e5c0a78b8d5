/*
 * Checks the Radar API model's AutoMapper profiles and validation attributes. Mapper is built once
 * from every module's Register call, and each test maps a DTO to a model or back, asserting the
 * enum conversions, nested collections and fields that must carry over. The update tests map into
 * an existing model to show that fields the request leaves out survive. Erros runs DataAnnotations
 * validation and returns the failing member or, when none is named, the message, so the validation
 * tests compare plain string arrays. One test builds a configuration from ProfileProduto alone to
 * catch a map registered twice.
 */
using System.ComponentModel.DataAnnotations;
using AutoMapper;
using Radar.API.Model.Comercial.Dados.NotaFiscal;
using Radar.API.Model.Comercial.Dados.Pedido;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Create;
using Radar.API.Model.Comercial.Dtos.V1.NotaFiscal.Read;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Create;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Enums;
using Radar.API.Model.Comercial.Dtos.V1.Pedido.Read;
using Radar.API.Model.Compras.Dados.PreRegistroNotas;
using Radar.API.Model.Compras.Dtos.V1.PreRegistroNota;
using Radar.API.Model.Contabil.Dados.LancamentoContabil;
using Radar.API.Model.Contabil.Dtos.V1.Read;
using Radar.API.Model.Contabil.Dtos.V1.Read.Enumeradores;
using Radar.API.Model.Contabil.Dtos.V1.Update;
using Radar.API.Model.Dados.HistoricoMovimento;
using Radar.API.Model.Dtos.V1.HistoricoMovimento;
using Radar.API.Model.Dtos.V1.ProdutoServico;
using Radar.API.Model.Empresarial.Dados.Filial;
using Radar.API.Model.Empresarial.Dtos.V1.Filial;
using Radar.API.Model.Estoque.Dados.MovimentoEstoque;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Create.MotivoAjuste;
using Radar.API.Model.Estoque.Dtos.V1.MovimentoEstoque.Enums;
using Radar.API.Model.Financeiro.Dados.TituloContasPagar;
using Radar.API.Model.Financeiro.Dtos.V1.Pix;
using Radar.API.Model.Financeiro.Dtos.V1.Tesouraria;
using Radar.API.Model.Financeiro.Dtos.V1.TituloContasPagar;
using Radar.API.Model.Gerenciador.Dados.Contrato;
using Radar.API.Model.Gerenciador.Dados.Contrato.Comissao;
using Radar.API.Model.Gerenciador.Dados.Contrato.Faturamento;
using Radar.API.Model.Gerenciador.Dados.Contrato.Servicos;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato;
using Radar.API.Model.Gerenciador.Dtos.V1.Contrato.Faturamento.Update;
using Radar.API.Model.Producao.Dados.NecessidadeProducao;
using Radar.API.Model.Producao.Dados.TipoOrdemProducao;
using Radar.API.Model.Producao.Dtos.V1.NecessidadeProducao;
using Radar.API.Model.Producao.Dtos.V1.TipoOrdemProducao;
using Radar.API.Model.Types;
using Xunit;

namespace Radar.API.Model.Tests.Modulos;

public class ModuleProfilesTests
{
    /// <summary>
    /// The module registrations that the API host makes (012 ConfigureAutoMapper), in its order.
    /// </summary>
    private static readonly IMapper Mapper = new MapperConfiguration(cfg =>
    {
        Model.Profiles.CoreProfiles.Register(cfg);
        Comercial.Profiles.ComercialProfiles.Register(cfg);
        Compras.Profiles.ComprasProfiles.Register(cfg);
        Contabil.Profiles.ContabilProfiles.Register(cfg);
        Empresarial.Profiles.EmpresarialProfiles.Register(cfg);
        Estoque.Profiles.EstoqueProfiles.Register(cfg);
        Financeiro.Profiles.FinanceiroProfiles.Register(cfg);
        Gerenciador.Profiles.GerenciadorProfiles.Register(cfg);
        Producao.Profiles.ProducaoProfiles.Register(cfg);
    }).CreateMapper();

    [Fact]
    public void EveryModuleMapsThroughTheHostConfiguration()
    {
        // Each block touches one module's maps, so a module left out of the registration list
        // shows up here as a mapping error. ImportacaoNfe is mapped both ways, with the result
        // fields set on the model before the read map.
        var importacao = Mapper.Map<ImportacaoNfeModel>(new CreateImportacaoNfeDto { IdFilial = "F1", Xmls = new() { new CreateImportacaoNfeXmlDto { Xml = "<nfe/>" } } });
        Assert.Equal("<nfe/>", importacao.Xmls.Single().Xml);
        importacao.Sucesso = 1;
        importacao.Resultados = new() { new ImportacaoNfeResultado { IdNotaFiscal = "NF1" } };
        var resultado = Mapper.Map<ReadImportacaoNfeDto>(importacao);
        Assert.Equal((1, "NF1"), (resultado.Sucesso, resultado.Resultados.Single().IdNotaFiscal));

        // LancamentoManual in the model's enum must come out as the same-named member of the DTO's
        // enum.
        var preRegistro = Mapper.Map<ReadPreRegistroNotasDto>(new PreRegistroNotasModel { Id = "1", Codigo = "PR1", Tipo = TipoPreRegistroNotas.LancamentoManual });
        Assert.Equal(("1", "PR1", TipoPreRegistroNotaDto.LancamentoManual), (preRegistro.Id, preRegistro.Codigo, preRegistro.Tipo));

        // The debit's rateio list and the history's complements are nested types, so they need
        // their own maps as well for these values to arrive.
        var lancamento = Mapper.Map<ReadLancamentoContabilDto>(new LancamentoContabilModel
        {
            Id = "L1", Valor = 10.5,
            Debito = new LancamentoContaModel { IdContaContabil = "C1", Rateios = new() { new RateioContabilModel { IdContaGerencial = "G1", Valor = 10.5 } } },
            Historico = new HistoricoMovimentoModel { Id = "H1", Complementos = new() { "abc" } }
        });
        Assert.Equal("G1", lancamento.Debito.Rateios.Single().IdContaGerencial);
        Assert.Equal(new[] { "abc" }, lancamento.Historico.Complementos);

        // The branch address is a nested object, and its street, number and municipality must
        // carry over.
        var filial = Mapper.Map<ReadFilialDto>(new FilialModel { Codigo = 2, Endereco = new FilialEnderecoModel { Endereco = "Rua A", Numero = "10", IdMunicipio = "M1" } });
        Assert.Equal(("Rua A", "10", "M1"), (filial.Endereco.Endereco, filial.Endereco.Numero, filial.Endereco.IdMunicipio));

        // The automatic inventory adjustment DTO maps to the stock movement model, converting the
        // reason enum and carrying the desmonte complement's date range.
        var movimento = Mapper.Map<MovimentoEstoqueModel>(new CreateMovimentoEstoqueAjusteAutomaticoInventarioDto
        {
            MotivosAjuste = new() { new CreateMotivoAjusteMovimentoEstoqueDto
            {
                Quantidade = 3, Motivo = TipoMotivoAjusteDto.CorrecaoSaidaDesmonte,
                ComplementoMotivoCorrecaoSaidaDesmonte = new CreateSaidaDesmonteMotivoAjusteDto { DataInicial = new DateOnly(2024, 1, 1), DataFinal = new DateOnly(2024, 1, 31) }
            } }
        });
        var motivo = movimento.MotivosAjuste.Single();
        Assert.Equal(new DateOnly(2024, 1, 31), motivo.ComplementoMotivoCorrecaoSaidaDesmonte.DataFinal);
        Assert.Equal(TipoMotivoAjuste.CorrecaoSaidaDesmonte, motivo.Motivo);

        // The Pix sub-object of a payable title keeps its key id and QR code URL.
        var titulo = Mapper.Map<TituloContasPagarModel>(new CreateTituloContasPagarDto { Valor = 1, Pix = new CreatePixPagamentoDto { IdChavePix = "K1", URLQRCodePix = "qr" } });
        Assert.Equal(("K1", "qr"), (titulo.Pix.IdChavePix, titulo.Pix.URLQRCodePix));

        // The contract map reaches four levels deep: service, item, classification and rateio. The
        // commission percentage and the item's ISS rate must survive alongside them.
        var contrato = Mapper.Map<ReadContratoDto>(new ContratoModel
        {
            Codigo = "CT1",
            Comissoes = new() { new ComissaoContratoModel { IdRepresentante = "R1", PercentualFaturamento = 2.5 } },
            Servico = new ServicoContratoModel
            {
                ItensServicosContrato = new() { new ItemServicoContratoModel
                {
                    Descricao = "Suporte",
                    Retencoes = new RetencoesModel { AliquotaRetencoes = new AliquotasRetencoesModel { AliquotaISS = 5 } },
                    Classificacoes = new() { new ClassificacaoModel { IdClassificacao = "CL1", Rateios = new() { new RateioGerenciadorModel { IdContaGerencial = "G2", Valor = 7 } } } }
                } }
            }
        });
        Assert.Equal(2.5, contrato.Comissoes.Single().PercentualFaturamento);
        var item = contrato.Servico.ItensServicosContrato.Single();
        Assert.Equal(5, item.Retencoes.AliquotaRetencoes.AliquotaISS);
        Assert.Equal("G2", item.Classificacoes.Single().Rateios.Single().IdContaGerencial);

        // The Inativo flag set to true must reach the DTO along with the id, code and description.
        var tipoOrdem = Mapper.Map<ReadTipoOrdemProducaoDto>(new TipoOrdemProducaoModel { Id = "T1", Codigo = "01", Descricao = "Padrão", Inativo = true });
        Assert.Equal(("T1", "01", "Padrão", true), (tipoOrdem.Id, tipoOrdem.Codigo, tipoOrdem.Descricao, tipoOrdem.Inativo));
    }

    [Fact]
    public void PedidoGoesFromItsCreateDtoToTheModelAndBackToItsReadDto()
    {
        // Builds one create request with vendors, an item, transport with a vehicle, volume and
        // totals, so a single round trip covers each of these nested maps.
        var criar = new CreatePedidoDto
        {
            IdFilial = "F1", IdCliente = "C1", ConsumidorFinal = TipoIndicadorConsumidorFinalPedidoCreateDto.ConsumidorFinal,
            Historico = new CreateHistoricoMovimentoDto { Id = "H1", Complementos = new[] { "x" } },
            Vendedores = new() { new CreatePedidoVendedorRepresentanteDto { Id = "V1" } },
            Itens = new() { new CreatePedidoItemDto { ProdutoServico = new ProdutoServicoDto { Id = "P1" }, QuantidadeVenda = 2 } },
            Transporte = new CreatePedidoTransporteDto
            {
                FretePorConta = TipoFretePorContaPedidoDto.Destinatario, ViaTransporte = TipoViaTransportePedidoDto.Aereo,
                Veiculos = new() { new CreatePedidoTransporteVeiculoDto { PlacaVeiculo = "ABC1234", UFVeiculo = "PR" } }
            },
            Volume = new CreatePedidoVolumeDto { Quantidade = 3, PesoBruto = 1.5m },
            Total = new CreatePedidoTotalDto { ValorFrete = 12 }
        };

        // The create DTO's enum values must arrive as the same-named model members:
        // ConsumidorFinal, Aereo and Destinatario.
        var modelo = Mapper.Map<PedidoModel>(criar);

        Assert.Equal(TipoIndicadorConsumidorFinalPedido.ConsumidorFinal, modelo.ConsumidorFinal);
        Assert.Equal(TipoViaTransportePedido.Aereo, modelo.Transporte.ViaTransporte);
        Assert.Equal(TipoFretePorContaPedido.Destinatario, modelo.Transporte.FretePorConta);
        Assert.Equal("P1", modelo.Itens.Single().ProdutoServico.Id);
        Assert.Equal(new[] { "x" }, modelo.Historico.Complementos);

        // Situacao and Tributos are set directly on the model, to show that the read map carries
        // them out to the DTO.
        modelo.Situacao = TipoSituacaoPedido.Faturado;
        modelo.Tributos = new PedidoTributos { ValorIcms = 4.2 };
        var lido = Mapper.Map<ReadPedidoDto>(modelo);

        Assert.Equal(TipoSituacaoPedidoDto.Faturado, lido.Situacao);
        Assert.Equal("V1", lido.Vendedores.Single().Id);
        Assert.Equal("ABC1234", lido.Transporte.Veiculos.Single().PlacaVeiculo);
        // The tuple compares decimals, so Volume's Quantidade and PesoBruto must come back as 3m
        // and 1.5m.
        Assert.Equal((3m, 1.5m), (lido.Volume.Quantidade, lido.Volume.PesoBruto));
        Assert.Equal(12, lido.Total.ValorFrete);
        Assert.Equal(4.2, lido.Tributos.ValorIcms);
        Assert.Equal(2, lido.Itens.Single().QuantidadeVenda);
    }

    [Fact]
    public void LancamentoContabilUpdateKeepsWhatTheRequestLeavesOut()
    {
        // The stored model holds key, branch, date and note, none of which the update DTO sets.
        var guardado = new LancamentoContabilModel
        {
            Chave = "K", IdFilial = "F1", Valor = 100, Data = new DateOnly(2024, 5, 2), NotaExplicativa = "nota",
            Credito = new LancamentoContaModel { IdContaContabil = "C1" }
        };

        // Mapper.Map(source, destination) writes into the given instance rather than creating a
        // new one. This is what lets Chave, IdFilial, NotaExplicativa and Data keep their values
        // while Valor and the credit account change.
        Mapper.Map(new UpdateLancamentoContabilDto { Valor = 250, Credito = new UpdateLancamentoContaDto { IdContaContabil = "C9" } }, guardado);

        Assert.Equal(250, guardado.Valor);
        Assert.Equal("C9", guardado.Credito.IdContaContabil);
        Assert.Equal(("K", "F1", "nota", new DateOnly(2024, 5, 2)), (guardado.Chave, guardado.IdFilial, guardado.NotaExplicativa, guardado.Data));
    }

    [Fact]
    public void ContratoUpdateChangesTheFinalBillingCompetency()
    {
        var faturamento = new FaturamentoContratoModel { DataCompetenciaFaturamentoFinal = new DateOnly(2024, 12, 1) };

        // Mapping into the existing instance replaces the final billing competency with the
        // request's value.
        Mapper.Map(new UpdateFaturamentoContratoDto { DataCompetenciaFaturamentoFinal = new DateOnly(2025, 6, 1) }, faturamento);

        Assert.Equal(new DateOnly(2025, 6, 1), faturamento.DataCompetenciaFaturamentoFinal);
    }

    [Fact]
    public void FilterArraysBecomeTheModelsFlagsOrLists()
    {
        // An array of two situations becomes one flags value made by OR-ing Pendente and
        // Programada; the one-element origin array becomes MRP.
        var necessidade = Mapper.Map<NecessidadeProducaoFiltro>(new NecessidadeProducaoFiltroDto
        {
            Situacao = new[] { TipoSituacaoNecessidadeProducaoDto.Pendente, TipoSituacaoNecessidadeProducaoDto.Programada },
            Origem = new[] { TipoOrigemNecessidadeProducaoDto.MRP }
        });
        Assert.Equal(TipoSituacaoNecessidadeProducao.Pendente | TipoSituacaoNecessidadeProducao.Programada, necessidade.Situacao);
        Assert.Equal(TipoOrigemNecessidadeProducao.MRP, necessidade.Origem);

        // Here the origin list stays a list but switches to MovimentoDmc values in the order
        // given, and the single conferido value maps one to one.
        var lancamentos = Mapper.Map<LancamentoContabilFiltro>(new LancamentoContabilFiltroDto
        {
            TipoConferido = TipoConferidoDto.NaoConferido,
            OrigemLancamento = new() { OrigemLancamentoDto.MovimentoComercialPedidos, OrigemLancamentoDto.MovimentoEstoque }
        });
        Assert.Equal(TipoConferido.NaoConferido, lancamentos.TipoConferido);
        Assert.Equal(new[] { MovimentoDmc.MovimentoComercialPedidos, MovimentoDmc.MovimentoEstoque }, lancamentos.OrigemLancamento);
    }

    /// <summary>
    /// validateAllProperties set to true makes every attribute run, not only Required. Validator
    /// does not descend into nested objects, so each DTO is checked on its own.
    /// </summary>
    private static string[] Erros(object dto)
    {
        var resultados = new List<ValidationResult>();
        Validator.TryValidateObject(dto, new ValidationContext(dto), resultados, validateAllProperties: true);
        // NumeroPositivo names no member, so its message stands in for the name.
        return resultados.Select(r => r.MemberNames.FirstOrDefault() ?? r.ErrorMessage).ToArray();
    }

    [Fact]
    public void PedidoDtosRefuseWhatTheirAttributesForbid()
    {
        // An empty Itens list is refused, while one default item passes because the item's own
        // attributes are not validated from here.
        Assert.Equal(new[] { "Itens" }, Erros(new CreatePedidoDto { IdFilial = "F1", IdCliente = "C1", Itens = new() }));
        Assert.Empty(Erros(new CreatePedidoDto { IdFilial = "F1", IdCliente = "C1", Itens = new() { new CreatePedidoItemDto() } }));

        // Four vehicles are refused, so Veiculos has a limit below four.
        var quatroVeiculos = Enumerable.Range(0, 4).Select(_ => new CreatePedidoTransporteVeiculoDto()).ToList();
        Assert.Equal(new[] { "Veiculos" }, Erros(new CreatePedidoTransporteDto { Veiculos = quatroVeiculos }));

        // A negative weight is refused with a message that names PesoBruto.
        Assert.Equal(new[] { "O campo PesoBruto não pode ser negativo." }, Erros(new CreatePedidoVolumeDto { PesoBruto = -1m }));
        // A Cep written with a hyphen fails validation.
        Assert.Equal(new[] { "Cep" }, Erros(new CreatePedidoLocalEntregaDto { Cep = "80000-000" }));
    }

    [Fact]
    public void ProdutoProfileRegistersEachMapOnce()
    {
        // ListaRalviRia's map lives in the core profiles, so only a duplicate counts here.
        var configuracao = new MapperConfiguration(cfg => cfg.AddProfile<Empresarial.Profiles.ProfileProduto>());
        Assert.IsNotType<DuplicateTypeMapConfigurationException>(Record.Exception(configuracao.AssertConfigurationIsValid));
    }

    [Fact]
    public void TesourariaTakesAUtilityBillLineOf48Digits()
    {
        // A line of 48 eights must raise no CodigoBarras error on either the update or the create
        // DTO. Errors from other unset fields are allowed, hence DoesNotContain rather than Empty.
        var linha = new string('8', 48);

        Assert.DoesNotContain("CodigoBarras", Erros(new UpdateTesourariaDto { CodigoBarras = linha }));
        Assert.DoesNotContain("CodigoBarras", Erros(new CreateTesourariaDto { CodigoBarras = linha }));
    }
}
