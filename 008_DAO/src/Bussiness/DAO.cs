using DAO.Bussiness;
using System;

namespace DAO.Bussiness
{
    /// <summary>
    /// Classe que carrega os códigos de UF's e sus descrições para preencher o parametro de requisição
    /// </summary>
    public class RequestDescByUFCode
    {
        /// <summary>
        /// UF que retorna Rondônia
        /// </summary>
        private const string RONDONIA = "11";
        /// <summary>
        /// UF que retorna Acre
        /// </summary>
        private const string ACRE = "12";
        /// <summary>
        /// UF que retorna Amazonas
        /// </summary>
        private const string AMAZONAS = "13";
        /// <summary>
        /// UF que retorna Roraima
        /// </summary>
        private const string RORAIMA = "14";
        /// <summary>
        /// UF que retorna Pará
        /// </summary>
        private const string PARA = "15";
        /// <summary>
        /// UF que retorna Amapá
        /// </summary>
        private const string AMAPA = "16";
        /// <summary>
        /// UF que retorna Tocantins
        /// </summary>
        private const string TOCANTINS = "17";
        /// <summary>
        /// UF que retorna Maranhão
        /// </summary>
        private const string MARANHAO = "21";
        /// <summary>
        /// UF que retorna Piauí
        /// </summary>
        private const string PIAUI = "22";
        /// <summary>
        /// UF que retorna Ceará
        /// </summary>
        private const string CEARA = "23";
        /// <summary>
        /// UF que retorna Rio Grande do Norte
        /// </summary>
        private const string RIO_GRANDE_DO_NORTE = "24";
        /// <summary>
        /// UF que retorna Paraiba
        /// </summary>
        private const string PARAIBA = "25";
        /// <summary>
        /// UF que retorna Pernambuco
        /// </summary>
        private const string PERNAMBUCO = "26";
        /// <summary>
        /// UF que retorna Alagoas
        /// </summary>
        private const string ALAGOAS = "27";
        /// <summary>
        /// UF que retorna Sergipe
        /// </summary>
        private const string SERGIPE = "28";
        /// <summary>
        /// UF que retorna Bahia
        /// </summary>
        private const string BAHIA = "29";
        /// <summary>
        /// UF que retorna Minas Gerais
        /// </summary>
        private const string MINAS_GERAIS = "31";
        /// <summary>
        /// UF que retorna Espírito Santo
        /// </summary>
        private const string ESPIRITO_SANTO = "32";
        /// <summary>
        /// UF que retorna Rio de Janeiro
        /// </summary>
        private const string RIO_DE_JANEIRO = "33";
        /// <summary>
        /// UF que retorna São Paulo
        /// </summary>
        private const string SAO_PAULO = "35";
        /// <summary>
        /// UF que retorna Paraná
        /// </summary>
        private const string PARANA = "41";
        /// <summary>
        /// UF que retorna Santa Catarina
        /// </summary>
        private const string SANTA_CATARINA = "42";
        /// <summary>
        /// UF que retorna Rio Grande do Sul
        /// </summary>
        private const string RIO_GRANDE_DO_SUL = "43";
        /// <summary>
        /// UF que retorna Mato Grosso do Sul
        /// </summary>
        private const string MATO_GROSSO_DO_SUL = "50";
        /// <summary>
        /// UF que retorna Mato Grosso
        /// </summary>
        private const string MATO_GROSSO = "51";
        /// <summary>
        /// UF que retorna Goias
        /// </summary>
        private const string GOIAS = "52";
        /// <summary>
        /// UF que retorna Distrito federal
        /// </summary>
        private const string DISTRITO_FEDERAL = "53";

        /// <summary>
        /// Maps a numeric state code to the state's full name, e.g. "35" gives "São Paulo". It
        /// accepts exactly the strings that RequestUFCode.GetUFCode returns, so "SP" passed through
        /// both methods yields "São Paulo"; the two tables must be kept in step when a code
        /// changes.
        /// </summary>
        public static string GetUFCode(string UF)
        {
            // UF must not be null: calling Equals on a null reference throws
            // NullReferenceException before any comparison is made. The match is exact and
            // ordinal, so " 35", "035" or "35 " find nothing.
            if (UF.Equals(RONDONIA)) return "Rondônia";
            if (UF.Equals(ACRE)) return "Acre";
            if (UF.Equals(AMAZONAS)) return "Amazonas";
            if (UF.Equals(RORAIMA)) return "Roraima";
            if (UF.Equals(PARA)) return "Pará";
            if (UF.Equals(AMAPA)) return "Amapá";
            if (UF.Equals(TOCANTINS)) return "Tocantins";
            if (UF.Equals(MARANHAO)) return "Maranhão";
            if (UF.Equals(PIAUI)) return "Piauí";
            if (UF.Equals(CEARA)) return "Ceará";
            if (UF.Equals(RIO_GRANDE_DO_NORTE)) return "Rio Grande do Norte";
            if (UF.Equals(PARAIBA)) return "Paraíba";
            if (UF.Equals(PERNAMBUCO)) return "Pernambuco";
            if (UF.Equals(ALAGOAS)) return "Alagoas";
            if (UF.Equals(SERGIPE)) return "Sergipe";
            if (UF.Equals(BAHIA)) return "Bahia";
            if (UF.Equals(MINAS_GERAIS)) return "Minas Gerais";
            if (UF.Equals(ESPIRITO_SANTO)) return "Espírito Santo";
            if (UF.Equals(RIO_DE_JANEIRO)) return "Rio de Janeiro";
            if (UF.Equals(SAO_PAULO)) return "São Paulo";
            if (UF.Equals(PARANA)) return "Paraná";
            if (UF.Equals(SANTA_CATARINA)) return "Santa Catarina";
            if (UF.Equals(RIO_GRANDE_DO_SUL)) return "Rio Grande do Sul";
            if (UF.Equals(MATO_GROSSO_DO_SUL)) return "Mato Grosso do Sul";
            if (UF.Equals(MATO_GROSSO)) return "Mato Grosso";
            if (UF.Equals(GOIAS)) return "Goiás";
            if (UF.Equals(DISTRITO_FEDERAL)) return "Distrito Federal";
            // Any unrecognised code, including an empty string, ends here with an empty string
            // instead of an exception, so callers must check for "" to detect a miss.
            return "";
        }
    }

    /// <summary>
    /// Classe que carrega os códigos de UF's para preencher o parametro de requisição
    /// </summary>
    public class RequestUFCode
    {
        /// <summary>
        /// UF que retorna Rondônia
        /// </summary>
        private const string RONDONIA = "RO";
        /// <summary>
        /// UF que retorna Acre
        /// </summary>
        private const string ACRE = "AC";
        /// <summary>
        /// UF que retorna Amazonas
        /// </summary>
        private const string AMAZONAS = "AM";
        /// <summary>
        /// UF que retorna Roraima
        /// </summary>
        private const string RORAIMA = "RR";
        /// <summary>
        /// UF que retorna Pará
        /// </summary>
        private const string PARA = "PA";
        /// <summary>
        /// UF que retorna Amapá
        /// </summary>
        private const string AMAPA = "AP";
        /// <summary>
        /// UF que retorna Tocantins
        /// </summary>
        private const string TOCANTINS = "TO";
        /// <summary>
        /// UF que retorna Maranhão
        /// </summary>
        private const string MARANHAO = "MA";
        /// <summary>
        /// UF que retorna Piauí
        /// </summary>
        private const string PIAUI = "PI";
        /// <summary>
        /// UF que retorna Ceará
        /// </summary>
        private const string CEARA = "CE";
        /// <summary>
        /// UF que retorna Rio Grande do Norte
        /// </summary>
        private const string RIO_GRANDE_DO_NORTE = "RN";
        /// <summary>
        /// UF que retorna Paraiba
        /// </summary>
        private const string PARAIBA = "PB";
        /// <summary>
        /// UF que retorna Pernambuco
        /// </summary>
        private const string PERNAMBUCO = "PE";
        /// <summary>
        /// UF que retorna Alagoas
        /// </summary>
        private const string ALAGOAS = "AL";
        /// <summary>
        /// UF que retorna Sergipe
        /// </summary>
        private const string SERGIPE = "SE";
        /// <summary>
        /// UF que retorna Bahia
        /// </summary>
        private const string BAHIA = "BA";
        /// <summary>
        /// UF que retorna Minas Gerais
        /// </summary>
        private const string MINAS_GERAIS = "MG";
        /// <summary>
        /// UF que retorna Espírito Santo
        /// </summary>
        private const string ESPIRITO_SANTO = "ES";
        /// <summary>
        /// UF que retorna Rio de Janeiro
        /// </summary>
        private const string RIO_DE_JANEIRO = "RJ";
        /// <summary>
        /// UF que retorna São Paulo
        /// </summary>
        private const string SAO_PAULO = "SP";
        /// <summary>
        /// UF que retorna Paraná
        /// </summary>
        private const string PARANA = "PR";
        /// <summary>
        /// UF que retorna Santa Catarina
        /// </summary>
        private const string SANTA_CATARINA = "SC";
        /// <summary>
        /// UF que retorna Rio Grande do Sul
        /// </summary>
        private const string RIO_GRANDE_DO_SUL = "RS";
        /// <summary>
        /// UF que retorna Mato Grosso do Sul
        /// </summary>
        private const string MATO_GROSSO_DO_SUL = "MS";
        /// <summary>
        /// UF que retorna Mato Grosso
        /// </summary>
        private const string MATO_GROSSO = "MT";
        /// <summary>
        /// UF que retorna Goias
        /// </summary>
        private const string GOIAS = "GO";
        /// <summary>
        /// UF que retorna Distrito Federal
        /// </summary>
        private const string DISTRITO_FEDERAL = "DF";

        /// <summary>
        /// Lista de UFs
        /// </summary>
        private static readonly string[] uf = new string[] { "Acre", "Alagoas", "Amapá", "Amazonas", "Bahia", "Ceará", "Distrito Federal", "Espírito Santo", "Goiás", "Maranhão", "Mato Grosso", "Mato Grosso do Sul", "Minas Gerais", "Pará", "Paraíba", "Paraná", "Pernambuco", "Piauí", "Rio Grande do Norte", "Rio Grande do Sul", "Rio de Janeiro", "Rondônia", "Roraima", "Santa Catarina", "São Paulo", "Sergipe", "Tocantins" };

        /// <summary>
        /// Retorna o nome das UFs
        /// </summary>
        public static string[] GetUFs()
        {
            // This hands out the shared static array itself, not a copy, so a caller that writes
            // into it changes the list every later caller sees. The entries are in ordinal order,
            // which is why "Rio Grande do Sul" comes before "Rio de Janeiro": uppercase G sorts
            // before lowercase d.
            return uf;
        }

        /// <summary>
        /// Maps a two-letter state abbreviation to its numeric code, e.g. "RJ" gives "33". The
        /// result is the input that RequestDescByUFCode.GetUFCode expects.
        /// </summary>
        public static string GetUFCode(string UF)
        {
            // UF must not be null, since Equals is called on it and would throw
            // NullReferenceException. The comparison is ordinal and case-sensitive, so "sp" or "
            // SP" do not match "SP" and fall through to the empty result.
            if (UF.Equals(RONDONIA)) return "11";
            if (UF.Equals(ACRE)) return "12";
            if (UF.Equals(AMAZONAS)) return "13";
            if (UF.Equals(RORAIMA)) return "14";
            if (UF.Equals(PARA)) return "15";
            if (UF.Equals(AMAPA)) return "16";
            if (UF.Equals(TOCANTINS)) return "17";
            if (UF.Equals(MARANHAO)) return "21";
            if (UF.Equals(PIAUI)) return "22";
            if (UF.Equals(CEARA)) return "23";
            if (UF.Equals(RIO_GRANDE_DO_NORTE)) return "24";
            if (UF.Equals(PARAIBA)) return "25";
            if (UF.Equals(PERNAMBUCO)) return "26";
            if (UF.Equals(ALAGOAS)) return "27";
            if (UF.Equals(SERGIPE)) return "28";
            if (UF.Equals(BAHIA)) return "29";
            if (UF.Equals(MINAS_GERAIS)) return "31";
            if (UF.Equals(ESPIRITO_SANTO)) return "32";
            if (UF.Equals(RIO_DE_JANEIRO)) return "33";
            if (UF.Equals(SAO_PAULO)) return "35";
            if (UF.Equals(PARANA)) return "41";
            if (UF.Equals(SANTA_CATARINA)) return "42";
            if (UF.Equals(RIO_GRANDE_DO_SUL)) return "43";
            if (UF.Equals(MATO_GROSSO_DO_SUL)) return "50";
            if (UF.Equals(MATO_GROSSO)) return "51";
            if (UF.Equals(GOIAS)) return "52";
            if (UF.Equals(DISTRITO_FEDERAL)) return "53";
            // Unknown, lowercase or padded abbreviations end here with an empty string, not an
            // exception, so callers must treat "" as a miss.
            return "";
        }
    }
}
