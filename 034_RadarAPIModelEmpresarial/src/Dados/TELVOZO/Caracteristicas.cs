/*
 * Records TELVOZO characteristics as ulong flag bits, one member per bit from 1 up to 4194304, so
 * any subset can be combined with OR. CaracteristicaNula at zero is the empty set, and
 * HasFlag(CaracteristicaNula) returns true for every value. SimplesNacional combined with MEI
 * gives 3072, which prints as "SimplesNacional, MEI".
 */
using System;

namespace Radar.API.Model.Empresarial.Dados.TELVOZO {
    [Flags]
    public enum Caracteristicas : ulong {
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
        ProdutorRuralCPsemFolha = 4194304
    }
}
