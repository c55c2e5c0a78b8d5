/*
 * Numeric codes stored in a ushort, grouped in blocks whose values match the two-digit prefix of
 * each member name: 0–7, 10–17, 70–79 and 90–97, then 99 and Nenhum at 100. In each block only the
 * first member gets an explicit value and the rest count up by one, so 8–9, 18–69, 80–89 and 98
 * have no named member.
 */
namespace Radar.API.Model.Compras.Dtos.V1.RegistroEntrada.Enums;

public enum CodigoClasseConsumidoraComunicacaoDto : ushort
{
    /// <summary>
    /// This member is implicitly 0, so the default value and any unset field hold it rather than
    /// Nenhum. Unlike the other enums here, there is no Invalido at zero.
    /// </summary>
    _00_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaAte50,

    _01_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaDe50Ate100,

    _02_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaDe100Ate200,

    _03_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaDe200Ate300,

    _04_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaDe300Ate400,

    _05_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaDe400Ate500,

    _06_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaDe500Ate1000,

    _07_01RegistroPorDocumentoFiscalPessoaFisicaAcima1000,

    /// <summary>
    /// The explicit 10 restarts the count after _07 ended at 7. Without it this member would be 8,
    /// and every later code in the block would be off by two.
    /// </summary>
    _10_01RegistroConsolidandoDocumentosConsumoComercialIndustrialAte50 = 10,

    _11_01RegistroConsolidandoDocumentosConsumoComercialIndustrialDe50Ate100,

    _12_01RegistroConsolidandoDocumentosConsumoComercialIndustrialDe100Ate200,

    _13_01RegistroConsolidandoDocumentosConsumoComercialIndustrialDe200Ate300,

    _14_01RegistroConsolidandoDocumentosConsumoComercialIndustrialDe300Ate400,

    _15_01RegistroConsolidandoDocumentosConsumoComercialIndustrialDe400Ate500,

    _16_01RegistroConsolidandoDocumentosConsumoComercialIndustrialDe500Ate1000,

    _17_01RegistroPorDocumentoFiscalComercialIndustrialAcima1000,

    /// <summary>
    /// The count jumps to 70. This block has ten members, so it runs through _79 at 79.
    /// </summary>
    _70_01RegistroConsolidandoDocumentosConsumoPoderPublicoAte50 = 70,

    _71_01RegistroConsolidandoDocumentosConsumoPoderPublicoDe50Ate100,

    _72_01RegistroConsolidandoDocumentosConsumoPoderPublicoDe100Ate200,

    _73_01RegistroConsolidandoDocumentosConsumoPoderPublicoDe200Ate300,

    _74_01RegistroConsolidandoDocumentosConsumoPoderPublicoDe300Ate400,

    _75_01RegistroConsolidandoDocumentosConsumoPoderPublicoDe400Ate500,

    _76_01RegistroConsolidandoDocumentosConsumoPoderPublicoDe500Ate1000,

    _77_01RegistroPorDocumentoFiscalOrgaoPublicoAcima1000,

    _78_01RegistroPorDocumentoFiscalOrgaoPublicoIsentoICMS,

    _79_01RegistroPorDocumentoFiscalOrgaoSemipublico,

    _90_01RegistroConsolidandoDocumentosConsumoOutroTipoAte50 = 90,

    _91_01RegistroConsolidandoDocumentosConsumoOutroTipoDe50Ate100,

    _92_01RegistroConsolidandoDocumentosConsumoOutroTipoDe100Ate200,

    _93_01RegistroConsolidandoDocumentosConsumoOutroTipoDe200Ate300,

    _94_01RegistroConsolidandoDocumentosConsumoOutroTipoDe300Ate400,

    _95_01RegistroConsolidandoDocumentosConsumoOutroTipoDe400Ate500,

    _96_01RegistroConsolidandoDocumentosConsumoOutroTipoDe500Ate1000,

    _97_01RegistroPorDocumentoFiscalOutrosTiposAcima1000,

    /// <summary>
    /// 99 is set explicitly because 98 is skipped; counting on from _97 would give 98.
    /// </summary>
    _99_01RegistroPorDocumentoFiscalEmitido = 99,

    /// <summary>
    /// Nenhum is pinned to 100, one past the highest prefixed code, so it never shares a value with
    /// any of them.
    /// </summary>
    Nenhum = 100
}
