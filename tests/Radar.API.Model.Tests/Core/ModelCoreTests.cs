/*
 * Exercises the model library's helpers without a host: AutoMapper maps declared in a WKProfile
 * subclass, ShapeData field selection, the numeric and string validation attributes, the
 * ConsumptionData request counter and MonthYear. One mapper is built from Perfil and shared by the
 * mapping tests. Erro runs a validation attribute on a value with the display name "Valor" and
 * returns its message, or null when the value passes.
 */
using System.ComponentModel.DataAnnotations;
using AutoMapper;
using Radar.API.Model.Core;
using Radar.API.Model.Extensions;
using Radar.API.Model.Types;
using Radar.API.Model.Validations;
using Xunit;

namespace Radar.API.Model.Tests.Core;

public class ModelCoreTests
{
    /// <summary>
    /// Flag bits match DiaDto's values, except Domingo = 64, which has no counterpart here and must
    /// make the map throw.
    /// </summary>
    [Flags] public enum Dias { Nenhum = 0, Segunda = 1, Terca = 2, Quarta = 4 }
    public enum DiaDto { Segunda = 1, Terca = 2, Quarta = 4, Domingo = 64 }
    /// <summary>
    /// A plain, non-flags enum, used to show that a map from flags refuses it.
    /// </summary>
    public enum Simples { Um = 1, Dois = 2 }

    public class Origem { public int? Quantidade { get; set; } public string? Nome { get; set; } public DiaDto[]? Dias { get; set; } }
    public class Destino { public int Quantidade { get; set; } public string? Nome { get; set; } public Dias Dias { get; set; } }

    private class Perfil : WKProfile
    {
        public Perfil()
        {
            CreateFlagEnumMap<DiaDto, Dias>();
            CreateMapFromFlagEnum<Simples, DiaDto>();
            // IgnoreNullsOnSource lets null members of Origem leave Destino's existing values in
            // place.
            CreateMap<Origem, Destino>().IgnoreNullsOnSource();
        }
    }

    private static readonly IMapper Mapper = new MapperConfiguration(cfg => cfg.AddProfile<Perfil>()).CreateMapper();

    [Fact]
    public void NullSourceKeepsDestinationAndFlagsMapBothWays()
    {
        var destino = new Destino { Quantidade = 5, Nome = "antigo", Dias = Dias.Quarta };

        // The null Quantidade and Nome keep 5 and "antigo". The array Segunda, Terca becomes 1 | 2
        // and replaces Quarta rather than adding to it.
        Mapper.Map(new Origem { Quantidade = null, Nome = null, Dias = new[] { DiaDto.Segunda, DiaDto.Terca } }, destino);

        Assert.Equal(5, destino.Quantidade);
        Assert.Equal("antigo", destino.Nome);
        Assert.Equal(Dias.Segunda | Dias.Terca, destino.Dias);
        // A null int? mapped onto an existing 5 also keeps the 5.
        Assert.Equal(5, Mapper.Map<int?, int>(null, 5));
        // Back from flags, 1 | 4 splits into the array Segunda, Quarta, and an empty array maps to
        // Nenhum (0).
        Assert.Equal(new[] { DiaDto.Segunda, DiaDto.Quarta }, Mapper.Map<DiaDto[]>(Dias.Segunda | Dias.Quarta));
        Assert.Equal(Dias.Nenhum, Mapper.Map<Dias>(Array.Empty<DiaDto>()));
    }

    [Fact]
    public void FlagMapsRefuseUnknownValuesAndNonFlagEnums()
    {
        Assert.ThrowsAny<Exception>(() => Mapper.Map<Dias>(new[] { DiaDto.Domingo }));
        Assert.ThrowsAny<Exception>(() => Mapper.Map<DiaDto[]>(Simples.Dois));
    }

    public record Pessoa(string Nome, int Idade, string Cidade);

    [Fact]
    public void ShapeDataKeepsOnlyTheAskedFieldsUnderTheirDeclaredNames()
    {
        var pessoas = new[] { new Pessoa("Ana", 30, "Curitiba") };

        // Asked names are trimmed and matched without case. " nome" and "Nome" both name Nome but
        // give one key, the empty entry is skipped, and keys take the declared spelling in the
        // order asked, so IDADE gives Idade.
        var formado = pessoas.ShapeData(new[] { " nome", "Nome", "", "IDADE" }).Cast<IDictionary<string, object>>().Single();

        Assert.Equal(new[] { "Nome", "Idade" }, formado.Keys);
        Assert.Equal("Ana", formado["Nome"]);
        // When no usable name is left, the same sequence instance comes back. An unknown field
        // throws an ArgumentException whose message names that field.
        Assert.Same(pessoas, pessoas.ShapeData(new[] { " " }));
        var erro = Assert.Throws<ArgumentException>(() => pessoas.ShapeData(new[] { "Nome", "Salario" }).ToList());
        Assert.Contains("Salario", erro.Message);
    }

    private static string? Erro(ValidationAttribute atributo, object? valor) =>
        atributo.GetValidationResult(valor, new ValidationContext(new object()) { DisplayName = "Valor" })?.ErrorMessage;

    /// <summary>
    /// The wording follows the limit: 1 reads "casa decimal", 0 reads "não aceita casas decimais",
    /// and 1.23 within 2 places passes.
    /// </summary>
    [Theory]
    [InlineData(2, 1.234, "O campo Valor não pode ter mais de 2 casas decimais.")]
    [InlineData(1, 1.23, "O campo Valor não pode ter mais de 1 casa decimal.")]
    [InlineData(0, 1.5, "O campo Valor não aceita casas decimais.")]
    [InlineData(2, 1.23, null)]
    public void MaxCasasDecimaisCountsDigitsAfterThePoint(int maximo, double valor, string? esperado) =>
        Assert.Equal(esperado, Erro(new MaxCasasDecimais(maximo), valor));

    /// <summary>
    /// -1234.5 has 4 integer digits and fails a limit of 3. -123.456 has 3 and passes, since the
    /// minus sign is not counted.
    /// </summary>
    [Theory]
    [InlineData(3, -1234.5, "O campo Valor não pode ter mais de 3 casas inteiras.")]
    [InlineData(3, -123.456, null)]
    public void MaxCasasInteirasIgnoresTheSign(int maximo, double valor, string? esperado) =>
        Assert.Equal(esperado, Erro(new MaxCasasInteiras(maximo), (decimal)valor));

    [Fact]
    public void TinyDecimalsAndNearlyWholeDoublesAreCountedAsWritten()
    {
        // 0.0000001m has 7 decimal places and fails a limit of 2, while its integer part stays
        // within 2. 99.99 as a double still counts 2 integer digits. TamanhoCurrencyV4 with no
        // arguments allows 4 decimals and V8 allows 8.
        Assert.Equal("O campo Valor não pode ter mais de 2 casas decimais.", Erro(new MaxCasasDecimais(2), 0.0000001m));
        Assert.Null(Erro(new MaxCasasInteiras(2), 0.0000001m));
        Assert.Null(Erro(new MaxCasasInteiras(2), 99.99));
        Assert.Equal("O campo Valor não pode ter mais de 4 casas decimais.", Erro(new TamanhoCurrencyV4(), 0.00001m));
        Assert.Null(Erro(new TamanhoCurrencyV8(), 0.0000001m));
    }

    [Fact]
    public void NumeroPositivoAndStringNumericaRefuseWhatTheyName()
    {
        Assert.Equal("O campo Valor não pode ser negativo.", Erro(new NumeroPositivo(), -1L));
        Assert.Null(Erro(new NumeroPositivo(), 0m));
        Assert.Equal("O campo Valor deve conter apenas caracteres numéricos.", Erro(new StringNumerica(), "12a"));
        Assert.Null(Erro(new StringNumerica(), "0123"));
    }

    [Fact]
    public void CurrencySizesClampTheirLimits()
    {
        // Built with (20, 9), TamanhoCurrencyV4 still refuses a 5th decimal and a 15-digit integer
        // part, so its limits stop at 14 and 4. V8 refuses 9 decimals and 11 integer digits, so it
        // stops at 10 and 8. A null value passes.
        Assert.Equal("O campo Valor não pode ter mais de 4 casas decimais.", Erro(new TamanhoCurrencyV4(20, 9), 1.23456m));
        Assert.Equal("O campo Valor não pode ter mais de 14 casas inteiras.", Erro(new TamanhoCurrencyV4(20, 9), 123456789012345m));
        Assert.Null(Erro(new TamanhoCurrencyV4(), 12345678901234.5678m));
        Assert.Equal("O campo Valor não pode ter mais de 8 casas decimais.", Erro(new TamanhoCurrencyV8(), 0.123456789m));
        Assert.Equal("O campo Valor não pode ter mais de 10 casas inteiras.", Erro(new TamanhoCurrencyV8(), 12345678901m));
        Assert.Null(Erro(new TamanhoCurrencyV8(), null));
    }

    [Fact]
    public void ConsumptionDataCountsUpToTheMaximumAndWraps()
    {
        // Called with 60 and a maximum of 3: after one increment not every request is used, and
        // after a second one all are. With 0 in place of 60 it reports not consumed, and a third
        // increment wraps the count back to 1.
        var consumo = new ConsumptionData();
        consumo.IncrementaRequisicao(3);
        Assert.False(consumo.ConsumiuTodasRequisicoes(60, 3));
        consumo.IncrementaRequisicao(3);
        Assert.True(consumo.ConsumiuTodasRequisicoes(60, 3));
        Assert.False(consumo.ConsumiuTodasRequisicoes(0, 3));
        consumo.IncrementaRequisicao(3);
        Assert.Equal(1, consumo.QuantidadeRequisicoes);
    }

    [Fact]
    public void MonthYearAlwaysStandsOnTheFirstDay()
    {
        // Any day is moved to the first of its month, and the month/year constructor gives the
        // same date. ToString is compared after turning "-" or "." into "/", so the check holds
        // whatever date separator the culture uses.
        var mes = new MonthYear(new DateOnly(2024, 3, 17));

        Assert.Equal(new DateOnly(2024, 3, 1), mes.Date);
        Assert.Equal(new MonthYear(3, 2024).Date, mes.Date);
        Assert.Equal("03/2024", mes.ToString().Replace('-', '/').Replace('.', '/'));
    }
}
