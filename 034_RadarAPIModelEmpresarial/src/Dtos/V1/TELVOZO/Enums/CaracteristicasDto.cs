/*
 * Carries the TELVOZO characteristic bits in DTOs with the same ulong values, so a cast from
 * Caracteristicas keeps every bit.
 */
namespace Radar.API.Model.Empresarial.Dtos.V1.TELVOZO.Enums {
    /// <summary>
    /// Same bits as Dados.TELVOZO.Caracteristicas but without [Flags], so 3072 formats as "3072"
    /// rather than member names. Bitwise OR still works.
    /// </summary>
    public enum CaracteristicasDto : ulong {
        /// <summary>
        /// Zero is the empty set; Enum.IsDefined rejects combined values such as 3072 because no
        /// single member holds them.
        /// </summary>
        CaracteristicaNula = 0,
        ICMS_STEstimativaDec392_11 = 1,
        AliquotaDiferenciadaPIS_COFINS = 2,
        DispensarValorMinPCC = 4,
        DispensarValorMinIRRF = 8,
        ComercialExportada = 16,
        RamoAgropecuario = 32,
        OrgaoFomentoDesenvolvimentoAgropecuario = 64,
        EmpresaPublicaOrgaosAutarquiasFundacoes = 128,
        EmpresaPublicaOutrasEntidades = 256,
        ClienteSubstituto = 512,
        SimplesNacional = 1024,
        MEI = 2048,
        Grafica = 4096,
        RetTributosFedProdutos = 8192,
        BenefICMSDispensado = 16384,
        EmpresaME_EPP = 32768,
        TratDecreto10514ISS_RJ = 65536,
        AdministradoraCartaoTicket = 131072,
        IPISuspenso = 262144,
        IsentoRetencaoISS = 524288,
        Autorizada = 1048576,
        ContribuinteCPRB = 2097152,
        /// <summary>
        /// The top bit is 4194304, and all 23 bits combined with OR give 8388607.
        /// </summary>
        ProdutorRuralCPsemFolha = 4194304
    }
}
