/*
 * Holds the values of one GRPR fill-in record as plain get/set pairs, together with a lookup table
 * from int keys to int codes that every instance shares. The table lives in a static dictionary
 * that is built lazily: the first constructor call finds it null and runs
 * InicializaCodigosMunicipios, which fills it with fixed pairs, and later constructions reuse the
 * same object. Because MapaCodigosMunicipios is an instance property, reading it needs a
 * constructed object, so the table is already loaded by the time anyone can read it. Nothing here
 * parses, formats or validates the stored values.
 */
namespace ZenraTor
{
    #region Using Directives

    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// Instances are mutable holders whose string fields start as null and whose int field starts
    /// as 0 until a caller assigns them. Creating an instance also has a side effect on static
    /// state, because the first construction loads the shared municipality table.
    /// </summary>
    internal class DadosGRPR
    {
        // Informações do Contribuinte
        // Representa o campo '<#Imposto#>'
        private string siglaImposto;
        // Representa o campo '<#Municipio#>'
        private string municipio;
        // Representa o campo '<#INSCRICAO#>'
        private string inscricaoEstadual;
        // Representa o campo '<#CNPJ_CPF1#>'
        private string cnpjCPF;
        // Representa o campo '<#CODIGO_RECEITA#>'
        private string codigoReceita;
        // Representa o campo '<#MesAno1#>'
        private string maPeriodo;

        // Informações de Repartição e de Output do DARF
        // Representa o campo '<#CODFEDMUN_Tabela#>'
        private int codigoFederalMunicipio;
        // Representa o campo '<#VENCIMENTO1#>'
        private string dmaVencimento;
        // Representa o campo '<#VALOR2#>'
        private string valorPrincipal;
        // Representa o campo '<#VALOR_FCP#>'
        private string valorFCP;
        // Mapa com os municipios e seus códigos federais
        private static IDictionary<int, int> mapaCodigosMunicipios;

        // Representa o campo 'Imposto'
        #region SiglaImposto
        public string SiglaImposto
        {
            // The getter returns exactly what was last assigned, or null if the setter was never
            // called. Nothing is trimmed or checked on either read or write.
            get { return siglaImposto; }
            set { siglaImposto = value; }
        }
        #endregion
        // Representa o campo 'Município'
        #region Municipio
        public string Municipio
        {
            get { return municipio; }
            // The municipality is kept as a string, but the shared map is keyed by int. Any lookup
            // therefore needs a conversion, and that conversion is done by whoever reads this
            // value, not here.
            set { municipio = value; }
        }
        #endregion
        // Representa o campo 'Inscrição Estadual'
        #region InscricaoEstadual
        public string InscricaoEstadual
        {
            get { return inscricaoEstadual; }
            // Stored verbatim. Length, digits and punctuation are not enforced, so an empty string
            // and null are both accepted.
            set { inscricaoEstadual = value; }
        }
        #endregion
        // Representa o campo 'CNPJ/CPF'
        #region CnpjCPF
        public string CnpjCPF
        {
            get { return cnpjCPF; }
            // The document is stored exactly as given. This class does not strip or add formatting
            // characters, so the caller decides whether masks are present.
            set { cnpjCPF = value; }
        }
        #endregion
        // Representa o campo 'Código da Receita'
        #region CodigoReceita
        public string CodigoReceita
        {
            get { return codigoReceita; }
            // Held as a string here, while DadosDarf keeps Codigo_Receita as an int. Leading zeros
            // survive in this class, but values moved between the two classes need an explicit
            // conversion.
            set { codigoReceita = value; }
        }
        #endregion
        // Representa o campo 'Mês/Ano'
        #region MaPeriodo
        public string MaPeriodo
        {
            get { return maPeriodo; }
            // Free text with no enforced month/year layout. Whatever shape the caller assigns is
            // what later readers receive.
            set { maPeriodo = value; }
        }
        #endregion
        // Representa o campo 'Código Federal do Município'
        #region CodigoFederalMunicipio
        public int CodigoFederalMunicipio
        {
            // Defaults to 0 when never assigned. 0 is not among the values loaded into the map, so
            // a 0 here means the property was not set, not that a lookup returned it.
            get { return codigoFederalMunicipio; }
            set { codigoFederalMunicipio = value; }
        }
        #endregion
        // Representa o campo 'Vencimento'
        #region DmaVencimento
        public string DmaVencimento
        {
            // The due date is plain text and is never parsed into a DateTime. Date arithmetic or
            // comparison has to happen outside this class.
            get { return dmaVencimento; }
            set { dmaVencimento = value; }
        }
        #endregion
        // Representa o campo 'Valor Principal'
        #region ValorPrincipal
        public string ValorPrincipal
        {
            // The amount is a string, so no rounding or arithmetic happens here. DadosDarf, by
            // contrast, holds its fine, interest and total as double, so mixing the two needs
            // parsing.
            get { return valorPrincipal; }
            set { valorPrincipal = value; }
        }
        #endregion
        // Representa o campo 'Valor do FCP'
        #region ValorFCP
        public string ValorFCP
        {
            // Same handling as ValorPrincipal: the text is kept as assigned, and an unset value
            // reads back as null.
            get { return valorFCP; }
            set { valorFCP = value; }
        }
        #endregion
        #region MapaCodigosMunicipios
        /// <summary>
        /// There is no setter, so the property always exposes the static dictionary created in
        /// InicializaCodigosMunicipios. Because the caller receives that same object, entries
        /// added, changed or removed through it are seen by every DadosGRPR instance for the rest
        /// of the process.
        /// </summary>
        public IDictionary<int, int> MapaCodigosMunicipios
        {
            // The getter returns the shared reference as it is; it does not copy it or wrap it as
            // read-only.
            get { return mapaCodigosMunicipios; }
        }
        #endregion

        /// <summary>
        /// Constructing an instance is the only path that triggers loading of the shared table. A
        /// static read of the field, or a read before any instance exists, would see null.
        /// </summary>
        public DadosGRPR()
        {
            // The null test makes the load happen once: the first instance fills the map, and
            // every later instance skips straight past this block.
            if (mapaCodigosMunicipios == null)
            {
                // After this call returns, mapaCodigosMunicipios refers to a fully populated
                // dictionary, so the MapaCodigosMunicipios getter can be used right away.
                InicializaCodigosMunicipios();
            }
        }

        /// <summary>
        /// Carrega o dicionario de parâmetros
        /// </summary>
        private void InicializaCodigosMunicipios()
        {
            // A new dictionary is assigned to the static field before filling starts. Entries are
            // written with the indexer instead of Add, so a key written twice keeps its last value
            // rather than throwing. Callers that read with the indexer get KeyNotFoundException
            // for a key that is not loaded here, while TryGetValue returns false instead.
            mapaCodigosMunicipios = new Dictionary<int, int>();
            // Worked lookup: once the map is loaded, MapaCodigosMunicipios[7401] returns 74012.
            mapaCodigosMunicipios[7401] = 74012;
            mapaCodigosMunicipios[7403] = 74039;
            mapaCodigosMunicipios[7405] = 74055;
            mapaCodigosMunicipios[7407] = 74071;
            mapaCodigosMunicipios[8455] = 84557;
            mapaCodigosMunicipios[7951] = 79510;
            mapaCodigosMunicipios[5523] = 55239;
            mapaCodigosMunicipios[7409] = 74098;
            mapaCodigosMunicipios[7411] = 74110;
            mapaCodigosMunicipios[7413] = 74136;
            mapaCodigosMunicipios[7415] = 74152;
            mapaCodigosMunicipios[7417] = 74179;
            mapaCodigosMunicipios[5463] = 54631;
            mapaCodigosMunicipios[7419] = 74195;
            mapaCodigosMunicipios[5509] = 55093;
            mapaCodigosMunicipios[7421] = 74217;
            mapaCodigosMunicipios[7423] = 74233;
            mapaCodigosMunicipios[7425] = 74250;
            mapaCodigosMunicipios[7427] = 74276;
            mapaCodigosMunicipios[7429] = 74292;
            // Some pairs map a key to the same number, so 8303 looks up as 8303. A result equal to
            // the input is therefore a stored entry, not a default or a fallback.
            mapaCodigosMunicipios[8303] = 8303;
            mapaCodigosMunicipios[7431] = 74314;
            mapaCodigosMunicipios[7435] = 74357;
            mapaCodigosMunicipios[8320] = 8320;
            mapaCodigosMunicipios[7437] = 74373;
            mapaCodigosMunicipios[7953] = 79537;
            mapaCodigosMunicipios[7439] = 74390;
            mapaCodigosMunicipios[7441] = 74411;
            mapaCodigosMunicipios[7443] = 74438;
            mapaCodigosMunicipios[7445] = 74454;
            mapaCodigosMunicipios[7447] = 74470;
            mapaCodigosMunicipios[7449] = 74497;
            mapaCodigosMunicipios[7451] = 74519;
            mapaCodigosMunicipios[8346] = 8346;
            mapaCodigosMunicipios[7453] = 74535;
            mapaCodigosMunicipios[7455] = 74551;
            mapaCodigosMunicipios[7457] = 74578;
            mapaCodigosMunicipios[5471] = 54712;
            mapaCodigosMunicipios[8362] = 8362;
            mapaCodigosMunicipios[7981] = 79812;
            mapaCodigosMunicipios[7459] = 74594;
            mapaCodigosMunicipios[8389] = 8389;
            mapaCodigosMunicipios[7461] = 74616;
            // Keys are not written in ascending order. Dictionary lookups do not depend on
            // insertion order, so where a pair sits in this list does not affect its result.
            mapaCodigosMunicipios[9979] = 99791;
            mapaCodigosMunicipios[7463] = 74632;
            mapaCodigosMunicipios[7983] = 79839;
            mapaCodigosMunicipios[5521] = 55212;
            mapaCodigosMunicipios[7465] = 74659;
            mapaCodigosMunicipios[7985] = 79855;
            mapaCodigosMunicipios[5491] = 54917;
            mapaCodigosMunicipios[7467] = 74675;
            mapaCodigosMunicipios[7469] = 74691;
            mapaCodigosMunicipios[7471] = 74713;
            mapaCodigosMunicipios[7473] = 74730;
            mapaCodigosMunicipios[7475] = 74756;
            mapaCodigosMunicipios[8400] = 8400;
            mapaCodigosMunicipios[7477] = 74772;
            mapaCodigosMunicipios[8475] = 84751;
            mapaCodigosMunicipios[7479] = 74799;
            mapaCodigosMunicipios[7481] = 74810;
            mapaCodigosMunicipios[8427] = 8427;
            mapaCodigosMunicipios[7483] = 74837;
            mapaCodigosMunicipios[7485] = 74853;
            mapaCodigosMunicipios[5499] = 54992;
            mapaCodigosMunicipios[8451] = 84514;
            mapaCodigosMunicipios[7487] = 74870;
            mapaCodigosMunicipios[7489] = 74896;
            mapaCodigosMunicipios[8443] = 8443;
            mapaCodigosMunicipios[7491] = 74918;
            mapaCodigosMunicipios[7493] = 74934;
            mapaCodigosMunicipios[7495] = 74950;
            mapaCodigosMunicipios[7497] = 74977;
            mapaCodigosMunicipios[7499] = 74993;
            mapaCodigosMunicipios[7501] = 75019;
            mapaCodigosMunicipios[7957] = 79570;
            mapaCodigosMunicipios[7503] = 75035;
            mapaCodigosMunicipios[7505] = 75051;
            mapaCodigosMunicipios[7507] = 75078;
            mapaCodigosMunicipios[7509] = 75094;
            mapaCodigosMunicipios[7513] = 75132;
            mapaCodigosMunicipios[7515] = 75159;
            mapaCodigosMunicipios[7517] = 75175;
            mapaCodigosMunicipios[7519] = 75191;
            mapaCodigosMunicipios[7521] = 75213;
            mapaCodigosMunicipios[7523] = 75230;
            mapaCodigosMunicipios[7525] = 75256;
            mapaCodigosMunicipios[8460] = 8460;
            mapaCodigosMunicipios[7527] = 75272;
            mapaCodigosMunicipios[8479] = 84794;
            mapaCodigosMunicipios[5473] = 54739;
            mapaCodigosMunicipios[7529] = 75299;
            mapaCodigosMunicipios[7531] = 75310;
            mapaCodigosMunicipios[7533] = 75337;
            mapaCodigosMunicipios[8486] = 8486;
            mapaCodigosMunicipios[7535] = 75353;
            mapaCodigosMunicipios[7537] = 75370;
            mapaCodigosMunicipios[9915] = 99155;
            mapaCodigosMunicipios[7539] = 75396;
            mapaCodigosMunicipios[5465] = 54658;
            mapaCodigosMunicipios[7541] = 75418;
            mapaCodigosMunicipios[8465] = 84654;
            mapaCodigosMunicipios[7543] = 75434;
            mapaCodigosMunicipios[5449] = 54496;
            mapaCodigosMunicipios[7545] = 75450;
            mapaCodigosMunicipios[7547] = 75477;
            mapaCodigosMunicipios[5529] = 55298;
            mapaCodigosMunicipios[8508] = 8508;
            mapaCodigosMunicipios[8524] = 8524;
            mapaCodigosMunicipios[5511] = 55115;
            mapaCodigosMunicipios[7549] = 75493;
            mapaCodigosMunicipios[9983] = 99830;
            mapaCodigosMunicipios[7551] = 75515;
            mapaCodigosMunicipios[8540] = 8540;
            mapaCodigosMunicipios[8457] = 84573;
            mapaCodigosMunicipios[7553] = 75531;
            mapaCodigosMunicipios[5475] = 54755;
            mapaCodigosMunicipios[7555] = 75558;
            mapaCodigosMunicipios[7557] = 75574;
            mapaCodigosMunicipios[7559] = 75590;
            mapaCodigosMunicipios[7561] = 75612;
            mapaCodigosMunicipios[7563] = 75639;
            mapaCodigosMunicipios[8567] = 8567;
            mapaCodigosMunicipios[7977] = 79774;
            mapaCodigosMunicipios[7565] = 75655;
            mapaCodigosMunicipios[7567] = 75671;
            mapaCodigosMunicipios[9947] = 99473;
            mapaCodigosMunicipios[7569] = 75698;
            mapaCodigosMunicipios[8583] = 8583;
            mapaCodigosMunicipios[7959] = 79596;
            mapaCodigosMunicipios[7571] = 75710;
            mapaCodigosMunicipios[7573] = 75736;
            mapaCodigosMunicipios[8605] = 8605;
            mapaCodigosMunicipios[7575] = 75752;
            mapaCodigosMunicipios[7577] = 75779;
            mapaCodigosMunicipios[7579] = 75795;
            mapaCodigosMunicipios[7581] = 75817;
            mapaCodigosMunicipios[7583] = 75833;
            mapaCodigosMunicipios[7585] = 75850;
            mapaCodigosMunicipios[7587] = 75876;
            mapaCodigosMunicipios[9981] = 99813;
            mapaCodigosMunicipios[7589] = 75892;
            mapaCodigosMunicipios[9949] = 99490;
            mapaCodigosMunicipios[7591] = 75914;
            mapaCodigosMunicipios[7593] = 75930;
            mapaCodigosMunicipios[7595] = 75957;
            mapaCodigosMunicipios[5467] = 54674;
            mapaCodigosMunicipios[8621] = 8621;
            mapaCodigosMunicipios[7597] = 75973;
            mapaCodigosMunicipios[7599] = 75990;
            mapaCodigosMunicipios[7601] = 76015;
            mapaCodigosMunicipios[7961] = 79618;
            mapaCodigosMunicipios[7603] = 76031;
            mapaCodigosMunicipios[7605] = 76058;
            mapaCodigosMunicipios[5485] = 54852;
            mapaCodigosMunicipios[7607] = 76074;
            mapaCodigosMunicipios[7609] = 76090;
            mapaCodigosMunicipios[7611] = 76112;
            mapaCodigosMunicipios[5525] = 55255;
            mapaCodigosMunicipios[7613] = 76139;
            mapaCodigosMunicipios[7615] = 76155;
            mapaCodigosMunicipios[7617] = 76171;
            mapaCodigosMunicipios[5451] = 54518;
            mapaCodigosMunicipios[7619] = 76198;
            mapaCodigosMunicipios[7621] = 76210;
            mapaCodigosMunicipios[7623] = 76236;
            mapaCodigosMunicipios[9955] = 99554;
            mapaCodigosMunicipios[7625] = 76252;
            mapaCodigosMunicipios[7627] = 76279;
            mapaCodigosMunicipios[7629] = 76295;
            mapaCodigosMunicipios[7631] = 76317;
            mapaCodigosMunicipios[7633] = 76333;
            mapaCodigosMunicipios[7635] = 76350;
            mapaCodigosMunicipios[7637] = 76376;
            mapaCodigosMunicipios[7639] = 76392;
            mapaCodigosMunicipios[7641] = 76414;
            mapaCodigosMunicipios[7643] = 76430;
            mapaCodigosMunicipios[7645] = 76457;
            mapaCodigosMunicipios[7647] = 76473;
            mapaCodigosMunicipios[7997] = 79979;
            mapaCodigosMunicipios[7649] = 76490;
            mapaCodigosMunicipios[7651] = 76511;
            mapaCodigosMunicipios[8463] = 84638;
            mapaCodigosMunicipios[7653] = 76538;
            mapaCodigosMunicipios[7655] = 76554;
            mapaCodigosMunicipios[7657] = 76570;
            mapaCodigosMunicipios[5501] = 55018;
            mapaCodigosMunicipios[7659] = 76597;
            mapaCodigosMunicipios[7661] = 76619;
            mapaCodigosMunicipios[5507] = 55077;
            mapaCodigosMunicipios[9959] = 99597;
            mapaCodigosMunicipios[7663] = 76635;
            mapaCodigosMunicipios[7665] = 76651;
            mapaCodigosMunicipios[7667] = 76678;
            mapaCodigosMunicipios[8481] = 84816;
            mapaCodigosMunicipios[8459] = 84590;
            mapaCodigosMunicipios[7669] = 76694;
            mapaCodigosMunicipios[7671] = 76716;
            mapaCodigosMunicipios[7673] = 76732;
            mapaCodigosMunicipios[7675] = 76759;
            mapaCodigosMunicipios[7677] = 76775;
            mapaCodigosMunicipios[7679] = 76791;
            mapaCodigosMunicipios[8648] = 8648;
            // 7511 is written here, well after 7509 and 7513. Its lookup still returns 75116
            // because position in the list is irrelevant.
            mapaCodigosMunicipios[7511] = 75116;
            mapaCodigosMunicipios[7681] = 76813;
            mapaCodigosMunicipios[7683] = 76830;
            mapaCodigosMunicipios[7685] = 76856;
            mapaCodigosMunicipios[7687] = 76872;
            // 7433 also sits away from its numeric neighbours. Adding a new pair anywhere in this
            // method has the same effect as adding it next to adjacent keys.
            mapaCodigosMunicipios[7433] = 74330;
            mapaCodigosMunicipios[7975] = 79758;
            mapaCodigosMunicipios[7689] = 76899;
            mapaCodigosMunicipios[7691] = 76910;
            mapaCodigosMunicipios[7693] = 76937;
            mapaCodigosMunicipios[5487] = 54879;
            mapaCodigosMunicipios[7695] = 76953;
            mapaCodigosMunicipios[8664] = 8664;
            mapaCodigosMunicipios[7697] = 76970;
            mapaCodigosMunicipios[7699] = 76996;
            mapaCodigosMunicipios[7963] = 79634;
            mapaCodigosMunicipios[5503] = 55034;
            mapaCodigosMunicipios[5459] = 54593;
            mapaCodigosMunicipios[7701] = 77011;
            mapaCodigosMunicipios[5531] = 55310;
            mapaCodigosMunicipios[7703] = 77038;
            mapaCodigosMunicipios[7705] = 77054;
            mapaCodigosMunicipios[8469] = 84697;
            mapaCodigosMunicipios[7707] = 77070;
            mapaCodigosMunicipios[7709] = 77097;
            mapaCodigosMunicipios[7711] = 77119;
            mapaCodigosMunicipios[7713] = 77135;
            mapaCodigosMunicipios[7715] = 77151;
            mapaCodigosMunicipios[7717] = 77178;
            mapaCodigosMunicipios[7965] = 79650;
            mapaCodigosMunicipios[7719] = 77194;
            mapaCodigosMunicipios[7721] = 77216;
            mapaCodigosMunicipios[5477] = 54771;
            mapaCodigosMunicipios[7723] = 77232;
            mapaCodigosMunicipios[5479] = 54798;
            mapaCodigosMunicipios[7725] = 77259;
            mapaCodigosMunicipios[7967] = 79677;
            mapaCodigosMunicipios[7995] = 79952;
            mapaCodigosMunicipios[5457] = 54577;
            mapaCodigosMunicipios[7979] = 79790;
            mapaCodigosMunicipios[9913] = 99139;
            mapaCodigosMunicipios[5517] = 55174;
            mapaCodigosMunicipios[7727] = 77275;
            mapaCodigosMunicipios[7729] = 77291;
            mapaCodigosMunicipios[9965] = 99651;
            mapaCodigosMunicipios[7731] = 77313;
            mapaCodigosMunicipios[7733] = 77330;
            mapaCodigosMunicipios[7735] = 77356;
            mapaCodigosMunicipios[7737] = 77372;
            mapaCodigosMunicipios[7739] = 77399;
            mapaCodigosMunicipios[7741] = 77410;
            mapaCodigosMunicipios[7743] = 77437;
            mapaCodigosMunicipios[7745] = 77453;
            mapaCodigosMunicipios[7747] = 77470;
            mapaCodigosMunicipios[7749] = 77496;
            mapaCodigosMunicipios[5533] = 55336;
            mapaCodigosMunicipios[7751] = 77518;
            mapaCodigosMunicipios[7753] = 77534;
            mapaCodigosMunicipios[7755] = 77550;
            mapaCodigosMunicipios[7757] = 77577;
            // Another self-mapping pair: 8680 looks up as 8680, just like the 8303 entry above.
            mapaCodigosMunicipios[8680] = 8680;
            mapaCodigosMunicipios[7969] = 79693;
            mapaCodigosMunicipios[7759] = 77593;
            mapaCodigosMunicipios[7761] = 77615;
            mapaCodigosMunicipios[5453] = 54534;
            mapaCodigosMunicipios[7763] = 77631;
            mapaCodigosMunicipios[5495] = 54950;
            mapaCodigosMunicipios[7765] = 77658;
            mapaCodigosMunicipios[7767] = 77674;
            mapaCodigosMunicipios[7769] = 77690;
            mapaCodigosMunicipios[7771] = 77712;
            mapaCodigosMunicipios[5461] = 54615;
            mapaCodigosMunicipios[7773] = 77739;
            mapaCodigosMunicipios[7775] = 77755;
            mapaCodigosMunicipios[7777] = 77771;
            mapaCodigosMunicipios[8702] = 8702;
            mapaCodigosMunicipios[7779] = 77798;
            mapaCodigosMunicipios[7781] = 77810;
            mapaCodigosMunicipios[8729] = 8729;
            mapaCodigosMunicipios[7783] = 77836;
            mapaCodigosMunicipios[7785] = 77852;
            mapaCodigosMunicipios[8745] = 8745;
            mapaCodigosMunicipios[7991] = 79910;
            mapaCodigosMunicipios[7787] = 77879;
            mapaCodigosMunicipios[7789] = 77895;
            mapaCodigosMunicipios[7791] = 77917;
            mapaCodigosMunicipios[8761] = 8761;
            mapaCodigosMunicipios[7793] = 77933;
            mapaCodigosMunicipios[7795] = 77950;
            mapaCodigosMunicipios[5535] = 55352;
            mapaCodigosMunicipios[7955] = 79553;
            mapaCodigosMunicipios[7797] = 77976;
            mapaCodigosMunicipios[7799] = 77992;
            mapaCodigosMunicipios[7801] = 78018;
            mapaCodigosMunicipios[5527] = 55271;
            mapaCodigosMunicipios[7803] = 78034;
            mapaCodigosMunicipios[5513] = 55131;
            mapaCodigosMunicipios[7805] = 78050;
            mapaCodigosMunicipios[7807] = 78077;
            mapaCodigosMunicipios[7809] = 78093;
            mapaCodigosMunicipios[7811] = 78115;
            mapaCodigosMunicipios[8788] = 8788;
            mapaCodigosMunicipios[7813] = 78131;
            mapaCodigosMunicipios[7815] = 78158;
            mapaCodigosMunicipios[7817] = 78174;
            mapaCodigosMunicipios[7819] = 78190;
            mapaCodigosMunicipios[5481] = 54810;
            mapaCodigosMunicipios[8800] = 8800;
            mapaCodigosMunicipios[7821] = 78212;
            mapaCodigosMunicipios[7823] = 78239;
            mapaCodigosMunicipios[7825] = 78255;
            mapaCodigosMunicipios[7827] = 78271;
            mapaCodigosMunicipios[7829] = 78298;
            mapaCodigosMunicipios[8473] = 84735;
            mapaCodigosMunicipios[7831] = 78310;
            mapaCodigosMunicipios[7833] = 78336;
            mapaCodigosMunicipios[7835] = 78352;
            mapaCodigosMunicipios[7837] = 78379;
            mapaCodigosMunicipios[7839] = 78395;
            mapaCodigosMunicipios[7841] = 78417;
            mapaCodigosMunicipios[7843] = 78433;
            mapaCodigosMunicipios[7845] = 78450;
            mapaCodigosMunicipios[7971] = 79715;
            mapaCodigosMunicipios[7847] = 78476;
            mapaCodigosMunicipios[7849] = 78492;
            mapaCodigosMunicipios[7851] = 78514;
            mapaCodigosMunicipios[5469] = 54690;
            mapaCodigosMunicipios[5505] = 55050;
            mapaCodigosMunicipios[7853] = 78530;
            mapaCodigosMunicipios[5519] = 55190;
            mapaCodigosMunicipios[7855] = 78557;
            mapaCodigosMunicipios[9969] = 99694;
            mapaCodigosMunicipios[8467] = 84670;
            mapaCodigosMunicipios[7859] = 78590;
            mapaCodigosMunicipios[7861] = 78611;
            mapaCodigosMunicipios[7863] = 78638;
            // 7857 comes after 7863 in this list. A maintainer searching for a key should search
            // the whole method rather than rely on it being sorted.
            mapaCodigosMunicipios[7857] = 78573;
            mapaCodigosMunicipios[7865] = 78654;
            mapaCodigosMunicipios[7867] = 78670;
            mapaCodigosMunicipios[7869] = 78697;
            mapaCodigosMunicipios[7871] = 78719;
            mapaCodigosMunicipios[7873] = 78735;
            mapaCodigosMunicipios[7875] = 78751;
            mapaCodigosMunicipios[7877] = 78778;
            mapaCodigosMunicipios[7879] = 78794;
            mapaCodigosMunicipios[7881] = 78816;
            mapaCodigosMunicipios[7999] = 79995;
            mapaCodigosMunicipios[7883] = 78832;
            mapaCodigosMunicipios[8471] = 84719;
            mapaCodigosMunicipios[7885] = 78859;
            mapaCodigosMunicipios[5515] = 55158;
            mapaCodigosMunicipios[7887] = 78875;
            mapaCodigosMunicipios[7889] = 78891;
            mapaCodigosMunicipios[5489] = 54895;
            mapaCodigosMunicipios[7891] = 78913;
            mapaCodigosMunicipios[7893] = 78930;
            mapaCodigosMunicipios[7895] = 78956;
            mapaCodigosMunicipios[7897] = 78972;
            mapaCodigosMunicipios[7899] = 78999;
            mapaCodigosMunicipios[8461] = 84611;
            mapaCodigosMunicipios[5493] = 54933;
            mapaCodigosMunicipios[7901] = 79014;
            mapaCodigosMunicipios[8826] = 8826;
            mapaCodigosMunicipios[7903] = 79030;
            mapaCodigosMunicipios[7905] = 79057;
            mapaCodigosMunicipios[7907] = 79073;
            mapaCodigosMunicipios[8477] = 84778;
            mapaCodigosMunicipios[8842] = 8842;
            mapaCodigosMunicipios[7909] = 79090;
            mapaCodigosMunicipios[7911] = 79111;
            mapaCodigosMunicipios[7973] = 79731;
            mapaCodigosMunicipios[7913] = 79138;
            mapaCodigosMunicipios[7915] = 79154;
            mapaCodigosMunicipios[7917] = 79170;
            mapaCodigosMunicipios[7919] = 79197;
            mapaCodigosMunicipios[7921] = 79219;
            mapaCodigosMunicipios[7923] = 79235;
            mapaCodigosMunicipios[7925] = 79251;
            mapaCodigosMunicipios[7927] = 79278;
            mapaCodigosMunicipios[7929] = 79294;
            mapaCodigosMunicipios[7987] = 79871;
            mapaCodigosMunicipios[5455] = 54550;
            mapaCodigosMunicipios[7931] = 79316;
            mapaCodigosMunicipios[7993] = 79936;
            mapaCodigosMunicipios[8453] = 84530;
            mapaCodigosMunicipios[7933] = 79332;
            mapaCodigosMunicipios[7935] = 79359;
            mapaCodigosMunicipios[7937] = 79375;
            mapaCodigosMunicipios[7939] = 79391;
            mapaCodigosMunicipios[7941] = 79413;
            mapaCodigosMunicipios[5497] = 54976;
            mapaCodigosMunicipios[7989] = 79898;
            mapaCodigosMunicipios[7945] = 79456;
            mapaCodigosMunicipios[5483] = 54836;
            mapaCodigosMunicipios[7947] = 79472;
            mapaCodigosMunicipios[7943] = 79430;
            // This is the last write. After the method returns, this class never changes the
            // dictionary again; any further change can only come through the reference handed out
            // by MapaCodigosMunicipios.
            mapaCodigosMunicipios[7949] = 79499;
        }
    }

}
