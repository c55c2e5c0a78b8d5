/*
 * Flat registration payload made of 101 string fields, which Newtonsoft writes to JSON under their
 * own names. Every value, numeric or date, travels as text, so padding, decimal places and date
 * layout are whatever the caller puts in. Fields come in a fixed declaration order, with filler
 * fields between the groups.
 */
using Newtonsoft.Json;

namespace Geracao
{
    public class DadosRegistroTituloCLI
    {
        /// <summary>
        /// Every field defaults to null, so under default serializer settings a field the caller
        /// skips is written as null.
        /// </summary>
        public string registrarTitulo;
        public string codUsuario;
        public string nroCpfCnpjBenef;
        public string filCpfCnpjBenef;
        public string digCpfCnpjBenef;
        public string tipoAcesso;
        public string cpssoaJuridContr;
        public string ctpoContrNegoc;
        public string nseqContrNegoc;
        public string cidtfdProdCobr;
        public string cnegocCobr;
        public string codigoBanco;
        public string filler;
        public string eNseqContrNegoc;
        public string tipoRegistro;
        public string cprodtServcOper;
        public string ctitloCobrCdent;
        public string ctitloCliCdent;
        public string demisTitloCobr;
        public string dvctoTitloCobr;
        public string cidtfdTpoVcto;
        public string cindcdEconmMoeda;
        public string vnmnalTitloCobr;
        public string qmoedaNegocTitlo;
        public string cespceTitloCobr;
        public string cindcdAceitSacdo;
        public string ctpoProteTitlo;
        public string ctpoPrzProte;
        public string ctpoProteDecurs;
        public string ctpoPrzDecurs;
        public string cctrlPartcTitlo;
        public string cformaEmisPplta;
        public string cindcdPgtoParcial;
        public string qtdePgtoParcial;
        public string filler1;
        public string ptxJuroVcto;
        public string vdiaJuroMora;
        public string qdiaInicJuro;
        public string pmultaAplicVcto;
        public string vmultaAtrsoPgto;
        public string qdiaInicMulta;
        /// <summary>
        /// These are three numbered sets of pdescBonifPgto, vdescBonifPgto and dlimDescBonif, with
        /// suffixes 01, 02 and 03 (1, 2 and 3 on the date field). The unnumbered set after
        /// ctpoPrzCobr repeats the same three names.
        /// </summary>
        public string pdescBonifPgto01;
        public string vdescBonifPgto01;
        public string dlimDescBonif1;
        public string pdescBonifPgto02;
        public string vdescBonifPgto02;
        public string dlimDescBonif2;
        public string pdescBonifPgto03;
        public string vdescBonifPgto03;
        public string dlimDescBonif3;
        public string ctpoPrzCobr;
        public string pdescBonifPgto;
        public string vdescBonifPgto;
        public string dlimBonifPgto;
        public string vabtmtTitloCobr;
        public string viofPgtoTitlo;
        public string filler2;
        /// <summary>
        /// The fields ending in Sacdo (with isacdoTitloCobr and ccepSacdoTitlo) form one block. The
        /// block that begins at isacdrAvalsTitlo repeats it field for field with the Sacdr ending,
        /// so keep the two in step when changing either layout.
        /// </summary>
        public string isacdoTitloCobr;
        public string elogdrSacdoTitlo;
        public string enroLogdrSacdo;
        public string ecomplLogdrSacdo;
        public string ccepSacdoTitlo;
        public string ccomplCepSacdo;
        public string ebairoLogdrSacdo;
        public string imunSacdoTitlo;
        public string csglUfSacdo;
        public string indCpfCnpjSacdo;
        public string nroCpfCnpjSacdo;
        public string renderEletrSacdo;
        public string cdddFoneSacdo;
        public string cfoneSacdoTitlo;
        public string bancoDeb;
        public string agenciaDeb;
        public string agenciaDebDv;
        public string contaDeb;
        public string bancoCentProt;
        public string agenciaDvCentPr;
        public string isacdrAvalsTitlo;
        public string elogdrSacdrAvals;
        public string enroLogdrSacdr;
        public string ecomplLogdrSacdr;
        public string ccepSacdrTitlo;
        public string ccomplCepSacdr;
        public string ebairoLogdrSacdr;
        public string imunSacdrAvals;
        public string csglUfSacdr;
        public string indCpfCnpjSacdr;
        public string nroCpfCnpjSacdr;
        public string renderEletrSacdr;
        public string cdddFoneSacdr;
        public string cfoneSacdrTitlo;
        public string filler3;
        public string fase;
        public string cindcdCobrMisto;
        public string ialiasAdsaoCta;
        public string iconcPgtoSpi;
        public string caliasAdsaoCta;
        public string ilinkGeracQrcd;
        public string wqrcdPdraoMercd;
        public string validadeAposVencimento;
        public string filler4;
    }
}
