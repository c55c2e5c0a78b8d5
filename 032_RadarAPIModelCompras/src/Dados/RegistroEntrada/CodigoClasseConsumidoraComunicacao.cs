/*
 * Lists ushort codes grouped in tens, where the leading number in each member name equals the
 * member's value. Only the values 0–7, 10–17, 70–79, 90–97, 99 and 100 are named; any other ushort
 * casts to an unnamed value.
 */
namespace Radar.API.Model.Compras.Dados.RegistroEntrada
{
    public enum CodigoClasseConsumidoraComunicacao : ushort
    {
        /// <summary>
        /// Value 0 is a real member here rather than an Invalido marker, so an unset field reads as
        /// this first residential code.
        /// </summary>
        _00_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaAte50 = 00,
        _01_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaDe50Ate100 = 01,
        _02_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaDe100Ate200 = 02,
        _03_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaDe200Ate300 = 03,
        _04_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaDe300Ate400 = 04,
        _05_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaDe400Ate500 = 05,
        _06_01RegistroConsolidandoDocumentosConsumoResidencialPessoaFisicaDe500Ate1000 = 06,
        _07_01RegistroPorDocumentoFiscalPessoaFisicaAcima1000 = 07,
        /// <summary>
        /// The 10–17 block repeats the 0–7 pattern, with seven consolidated ranges at unit digits
        /// 0–6 and a per-document code at unit digit 7.
        /// </summary>
        _10_01RegistroConsolidandoDocumentosConsumoComercialIndustrialAte50 = 10,
        _11_01RegistroConsolidandoDocumentosConsumoComercialIndustrialDe50Ate100 = 11,
        _12_01RegistroConsolidandoDocumentosConsumoComercialIndustrialDe100Ate200 = 12,
        _13_01RegistroConsolidandoDocumentosConsumoComercialIndustrialDe200Ate300 = 13,
        _14_01RegistroConsolidandoDocumentosConsumoComercialIndustrialDe300Ate400 = 14,
        _15_01RegistroConsolidandoDocumentosConsumoComercialIndustrialDe400Ate500 = 15,
        _16_01RegistroConsolidandoDocumentosConsumoComercialIndustrialDe500Ate1000 = 16,
        _17_01RegistroPorDocumentoFiscalComercialIndustrialAcima1000 = 17,
        /// <summary>
        /// The 70 block follows the same pattern but adds 78 and 79, both of which are per-document
        /// codes.
        /// </summary>
        _70_01RegistroConsolidandoDocumentosConsumoPoderPublicoAte50 = 70,
        _71_01RegistroConsolidandoDocumentosConsumoPoderPublicoDe50Ate100 = 71,
        _72_01RegistroConsolidandoDocumentosConsumoPoderPublicoDe100Ate200 = 72,
        _73_01RegistroConsolidandoDocumentosConsumoPoderPublicoDe200Ate300 = 73,
        _74_01RegistroConsolidandoDocumentosConsumoPoderPublicoDe300Ate400 = 74,
        _75_01RegistroConsolidandoDocumentosConsumoPoderPublicoDe400Ate500 = 75,
        _76_01RegistroConsolidandoDocumentosConsumoPoderPublicoDe500Ate1000 = 76,
        _77_01RegistroPorDocumentoFiscalOrgaoPublicoAcima1000 = 77,
        _78_01RegistroPorDocumentoFiscalOrgaoPublicoIsentoICMS = 78,
        _79_01RegistroPorDocumentoFiscalOrgaoSemipublico = 79,
        /// <summary>
        /// The 90 block mirrors the 0 and 10 blocks, with ranges at 90–96 and a per-document code
        /// at 97.
        /// </summary>
        _90_01RegistroConsolidandoDocumentosConsumoOutroTipoAte50 = 90,
        _91_01RegistroConsolidandoDocumentosConsumoOutroTipoDe50Ate100 = 91,
        _92_01RegistroConsolidandoDocumentosConsumoOutroTipoDe100Ate200 = 92,
        _93_01RegistroConsolidandoDocumentosConsumoOutroTipoDe200Ate300 = 93,
        _94_01RegistroConsolidandoDocumentosConsumoOutroTipoDe300Ate400 = 94,
        _95_01RegistroConsolidandoDocumentosConsumoOutroTipoDe400Ate500 = 95,
        _96_01RegistroConsolidandoDocumentosConsumoOutroTipoDe500Ate1000 = 96,
        _97_01RegistroPorDocumentoFiscalOutrosTiposAcima1000 = 97,
        _99_01RegistroPorDocumentoFiscalEmitido = 99,
        /// <summary>
        /// Nenhum is 100, outside the numbered scheme, and it is the only name without a numeric
        /// prefix.
        /// </summary>
        Nenhum = 100
    }
}
