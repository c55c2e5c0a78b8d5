/*
 * Translates between the one-byte signed codes held in the native contract data and the managed
 * enums of the contract model. Reading goes through the sbyte-to-enum switches and writing through
 * the enum-to-sbyte overloads. Each pair uses the same numeric table, so a named member survives a
 * round trip. Codes outside a table, including negative ones, fall to a per-method default, which
 * for several kinds is a real member rather than Nenhum, so an unknown code can look like a valid
 * one. The contract-kind method is the exception: it reads flag bytes through a native pointer
 * instead of taking a single code, and no method keeps any state.
 */
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using Radar.API.Model;
using Radar.API.Model.Gerenciador;
using Radar.API.Model.Gerenciador.Dados.Enums;

internal partial class Module1
{
    /// <summary>
    /// Derives the contract kind from four independent flag bytes rather than one code, so the
    /// caller must pass a pointer to a live native contract structure, since the fields are read
    /// directly through it. Any nonzero byte counts as set.
    /// </summary>
    internal static unsafe TipoContrato ConverteTipoContrato(VALTANODadosGE_Contrato* dataCpp)
    {
        // The flags are tested in a fixed priority order: invoicing, then supplier, then rental,
        // then service invoice. If several are set, the earliest wins; for example, fatura=1 and
        // locacao=1 gives Faturamento, and locacao is never looked at. Reordering these branches
        // changes the result for such records.
        if ((dataCpp->cContratoFatura != (byte)0))
        {
            return TipoContrato.Faturamento;
        }
        else if ((dataCpp->cContratoFornecedor != (byte)0))
        {
            return TipoContrato.Compra;
        }
        else if ((dataCpp->cContratoLocacao != (byte)0))
        {
            return TipoContrato.Locacao;
        }
        else if ((dataCpp->cContratoNFServico != (byte)0))
        {
            return TipoContrato.NotaServico;
        }
        else
        {
            // Reached when all four flag bytes are zero, so a record with no flag set is read as a
            // sale.
            return TipoContrato.Venda;
        }
    }

    /// <summary>
    /// Maps invoicing codes 0 to 10 one-to-one onto the enum. There is no reverse overload here, so
    /// this table only serves the read direction.
    /// </summary>
    internal static TipoFaturamento ConverteTipoFaturamento(sbyte cTipoFaturamento)
    {
        switch (cTipoFaturamento)
        {
            case 0:
                {
                    return TipoFaturamento.EmSerie;
                }

            case 1:
                {
                    return TipoFaturamento.UmaVezPort;
                }

            case 2:
                {
                    return TipoFaturamento.UmaVezSim;
                }

            case 3:
                {
                    return TipoFaturamento.UmaVezServico;
                }

            case 4:
                {
                    return TipoFaturamento.EspecificoMensal;
                }

            case 5:
                {
                    return TipoFaturamento.AdicionalUmaVezPort;
                }

            case 6:
                {
                    return TipoFaturamento.AdicionalUmaVezServico;
                }

            case 7:
                {
                    return TipoFaturamento.AdicionalUmaVezSim;
                }

            case 8:
                {
                    return TipoFaturamento.Parcelado;
                }

            case 9:
                {
                    return TipoFaturamento.VariavelMensal;
                }

            case 10:
                {
                    return TipoFaturamento.VariavelPeriodo;
                }

            // Any code outside 0 to 10, for example -1 or 11, lands here and yields the same
            // member as code 10, so callers cannot tell an unknown code from a genuine 10 after
            // conversion.
            default:
                {
                    return TipoFaturamento.VariavelPeriodo;
                }
        }
    }

    /// <summary>
    /// Code 0 has no case of its own and reaches the default, so 0, any negative value and anything
    /// above 3 all read as Nenhum.
    /// </summary>
    internal static TipoIndexador ConverteTipoIndexador(sbyte cTipoIndexador)
    {
        switch (cTipoIndexador)
        {
            case 1:
                {
                    return TipoIndexador.PorValor;
                }

            case 2:
                {
                    return TipoIndexador.PorPorcentagem;
                }

            case 3:
                {
                    return TipoIndexador.ISS;
                }

            default:
                {
                    return TipoIndexador.Nenhum;
                }
        }
    }

    /// <summary>
    /// Inverse of the read table above: 1, 2 and 3 for the three real members, and 0 for Nenhum or
    /// any other value. Since the reader maps 0 back to Nenhum, every member round-trips unchanged.
    /// </summary>
    internal static sbyte ConverteTipoIndexador(TipoIndexador tipoIndexador)
    {
        if (tipoIndexador == TipoIndexador.PorValor)
        {
            return 1;
        }
        else if (tipoIndexador == TipoIndexador.PorPorcentagem)
        {
            return 2;
        }
        else if (tipoIndexador == TipoIndexador.ISS)
        {
            return 3;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Read-only table for readjustment periods. Here 0 is Anual, not Nenhum, so a zeroed native
    /// field reads as an annual readjustment.
    /// </summary>
    internal static TipoReajuste ConverteTipoReajuste(sbyte cReajuste)
    {
        switch (cReajuste)
        {
            case 0:
                {
                    return TipoReajuste.Anual;
                }

            case 1:
                {
                    return TipoReajuste.Semestral;
                }

            case 2:
                {
                    return TipoReajuste.Trimestral;
                }

            case 3:
                {
                    return TipoReajuste.Bimestral;
                }

            case 4:
                {
                    return TipoReajuste.Mensal;
                }

            case 5:
                {
                    return TipoReajuste.Individual;
                }

            case 6:
                {
                    return TipoReajuste.Nimestral;
                }

            case 7:
                {
                    return TipoReajuste.SemReajustes;
                }

            case 8:
                {
                    return TipoReajuste.Reajuste;
                }

            // Only codes above 8 or below 0 become Nenhum. No native code maps to it, and no
            // reverse overload exists here to produce one.
            default:
                {
                    return TipoReajuste.Nenhum;
                }
        }
    }

    /// <summary>
    /// Writes the COFINS tax situation as 0 to 11, with Nenhum explicitly 0. It pairs with the
    /// reader further down, which maps 0 and any unknown code back to Nenhum, so each member
    /// round-trips.
    /// </summary>
    internal static sbyte ConverteTipoCSTCOFINS(TipoCSTCOFINS TipoCSTCOFINS)
    {
        switch (TipoCSTCOFINS)
        {
            case TipoCSTCOFINS.Nenhum:
                {
                    return 0;
                }

            case TipoCSTCOFINS.CSTOperacaoTributavelCCD:
                {
                    return 1;
                }

            case TipoCSTCOFINS.CSTOperacaoTributavelCCID:
                {
                    return 2;
                }

            case TipoCSTCOFINS.CSTOperacaoTributavelCAD:
                {
                    return 3;
                }

            case TipoCSTCOFINS.CSTOperacaoTributavelCAID:
                {
                    return 4;
                }

            case TipoCSTCOFINS.CSTOperacaoTributavelTD:
                {
                    return 5;
                }

            case TipoCSTCOFINS.CSTOperacaoTributavelTID:
                {
                    return 6;
                }

            case TipoCSTCOFINS.CSTOperacaoTributavelTDTrib:
                {
                    return 7;
                }

            case TipoCSTCOFINS.CSTOperacaoTributavelTIDTrib:
                {
                    return 8;
                }

            case TipoCSTCOFINS.CSTOperacaoTributavelAlqP:
                {
                    return 9;
                }

            case TipoCSTCOFINS.CSTOperacaoTributavelAlqV:
                {
                    return 10;
                }

            case TipoCSTCOFINS.Outras:
                {
                    return 11;
                }

            default:
                {
                    return 0;
                }
        }
    }

    /// <summary>
    /// Contract status codes start at 1. Code 0, a negative value or anything above 6 reads as
    /// Nenhum. No writer for this kind exists in this class.
    /// </summary>
    internal static TipoSituacao ConverteTipoSituacao(sbyte cSituacaoContrato)
    {
        switch (cSituacaoContrato)
        {
            case 1:
                {
                    return TipoSituacao.Inativo;
                }

            case 2:
                {
                    return TipoSituacao.Ativo;
                }

            case 3:
                {
                    return TipoSituacao.Renovado;
                }

            case 4:
                {
                    return TipoSituacao.Cancelado;
                }

            case 5:
                {
                    return TipoSituacao.Suspenso;
                }

            case 6:
                {
                    return TipoSituacao.Concluido;
                }

            default:
                {
                    return TipoSituacao.Nenhum;
                }
        }
    }

    /// <summary>
    /// Due-date rule codes 0 to 3 map to the four real members. Only out-of-range codes give
    /// Nenhum, so 0 means Anterior, not "unset".
    /// </summary>
    internal static TipoVencimento ConverteTipoVencimento(sbyte cTipoVencimento)
    {
        switch (cTipoVencimento)
        {
            case 0:
                {
                    return TipoVencimento.Anterior;
                }

            case 1:
                {
                    return TipoVencimento.Posterior;
                }

            case 2:
                {
                    return TipoVencimento.DiasCorridos;
                }

            case 3:
                {
                    return TipoVencimento.DataFixa;
                }

            default:
                {
                    return TipoVencimento.Nenhum;
                }
        }
    }

    /// <summary>
    /// Writer for the due-date rule, mirroring the reader for 0 to 3.
    /// </summary>
    internal static sbyte ConverteTipoVencimento(TipoVencimento tipoVencimento)
    {
        if (tipoVencimento == TipoVencimento.Anterior)
        {
            return 0;
        }
        else if (tipoVencimento == TipoVencimento.Posterior)
        {
            return 1;
        }
        else if (tipoVencimento == TipoVencimento.DiasCorridos)
        {
            return 2;
        }
        else if (tipoVencimento == TipoVencimento.DataFixa)
        {
            return 3;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Discount codes 0 and 1 are the two real kinds. Anything else reads as Nenhum.
    /// </summary>
    internal static TipoDesconto ConverteTipoDesconto(sbyte cTipoDesconto)
    {
        switch (cTipoDesconto)
        {
            case 0:
                {
                    return TipoDesconto.CredPeriodo;
                }

            case 1:
                {
                    return TipoDesconto.CredFixo;
                }

            default:
                {
                    return TipoDesconto.Nenhum;
                }
        }
    }

    /// <summary>
    /// Writer that mirrors the reader for the two real discount kinds.
    /// </summary>
    internal static sbyte ConverteTipoDesconto(TipoDesconto tipoDesconto)
    {
        if (tipoDesconto == TipoDesconto.CredPeriodo)
        {
            return 0;
        }
        else if (tipoDesconto == TipoDesconto.CredFixo)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Repetition codes 0 to 9 map in the order used by the native data, which is not sorted by
    /// period length: for example, 1 is weekly, 5 is daily and 9 is annual. Code 10, negatives and
    /// anything above 9 read as Nenhum.
    /// </summary>
    internal static TipoRepeticao ConverteTipoRepeticao(sbyte cTipoRepeticao)
    {
        switch (cTipoRepeticao)
        {
            case 0:
                {
                    return TipoRepeticao.Mensal;
                }

            case 1:
                {
                    return TipoRepeticao.Semanal;
                }

            case 2:
                {
                    return TipoRepeticao.Quinzenal;
                }

            case 3:
                {
                    return TipoRepeticao.Semestral;
                }

            case 4:
                {
                    return TipoRepeticao.Bimestral;
                }

            case 5:
                {
                    return TipoRepeticao.Diaria;
                }

            case 6:
                {
                    return TipoRepeticao.Trimestral;
                }

            case 7:
                {
                    return TipoRepeticao.Nimestral;
                }

            case 8:
                {
                    return TipoRepeticao.Dezimestral;
                }

            case 9:
                {
                    return TipoRepeticao.Anual;
                }

            default:
                {
                    return TipoRepeticao.Nenhum;
                }
        }
    }

    /// <summary>
    /// Exact inverse of the reader for 0 to 9. Keep both switches in the same order if a member is
    /// added.
    /// </summary>
    internal static sbyte ConverteTipoRepeticao(TipoRepeticao tipoRepeticao)
    {
        switch (tipoRepeticao)
        {
            case TipoRepeticao.Mensal:
                {
                    return 0;
                }

            case TipoRepeticao.Semanal:
                {
                    return 1;
                }

            case TipoRepeticao.Quinzenal:
                {
                    return 2;
                }

            case TipoRepeticao.Semestral:
                {
                    return 3;
                }

            case TipoRepeticao.Bimestral:
                {
                    return 4;
                }

            case TipoRepeticao.Diaria:
                {
                    return 5;
                }

            case TipoRepeticao.Trimestral:
                {
                    return 6;
                }

            case TipoRepeticao.Nimestral:
                {
                    return 7;
                }

            case TipoRepeticao.Dezimestral:
                {
                    return 8;
                }

            case TipoRepeticao.Anual:
                {
                    return 9;
                }

            // Nenhum and any unlisted member are written as 10. The reader sends 10 to its
            // default, Nenhum, so Nenhum round-trips even though it has no explicit case on either
            // side.
            default:
                {
                    return 10;
                }
        }
    }

    /// <summary>
    /// Codes 0 to 2 map to the three members. The default repeats code 0's member, so a negative or
    /// larger code reads as SimSemFaturamento, the same as a genuine 0.
    /// </summary>
    internal static SituacaoAdicional ConverteSituacaoAdicional(sbyte cSituacaoAdicional)
    {
        switch (cSituacaoAdicional)
        {
            case 0:
                {
                    return SituacaoAdicional.SimSemFaturamento;
                }

            case 1:
                {
                    return SituacaoAdicional.SimComFaturamento;
                }

            case 2:
                {
                    return SituacaoAdicional.Nao;
                }

            default:
                {
                    return SituacaoAdicional.SimSemFaturamento;
                }
        }
    }

    /// <summary>
    /// Inverse of the reader, with unlisted values also written as 0, matching the reader's
    /// default.
    /// </summary>
    internal static sbyte ConverteSituacaoAdicional(SituacaoAdicional situacaoAdicional)
    {
        switch (situacaoAdicional)
        {
            case SituacaoAdicional.SimSemFaturamento:
                {
                    return 0;
                }

            case SituacaoAdicional.SimComFaturamento:
                {
                    return 1;
                }

            case SituacaoAdicional.Nao:
                {
                    return 2;
                }

            default:
                {
                    return 0;
                }
        }
    }

    /// <summary>
    /// Value-kind codes are 0 for ValorCheio, 1 for Percentual and 2 for ValorPro.
    /// </summary>
    internal static TipoValor ConverteTipoValor(sbyte cTipoValor)
    {
        switch (cTipoValor)
        {
            case 0:
                {
                    return TipoValor.ValorCheio;
                }

            case 1:
                {
                    return TipoValor.Percentual;
                }

            case 2:
                {
                    return TipoValor.ValorPro;
                }

            // An unknown read code becomes Percentual, while the writer below turns an unknown
            // member into 0, which is ValorCheio. The two defaults do not agree, but every named
            // member still round-trips.
            default:
                {
                    return TipoValor.Percentual;
                }
        }
    }

    /// <summary>
    /// Case order differs from the reader but the values match: Percentual is 1, ValorCheio is 0
    /// and ValorPro is 2.
    /// </summary>
    internal static sbyte ConverteTipoValor(TipoValor tipoValor)
    {
        switch (tipoValor)
        {
            case TipoValor.Percentual:
                {
                    return 1;
                }

            case TipoValor.ValorCheio:
                {
                    return 0;
                }

            case TipoValor.ValorPro:
                {
                    return 2;
                }

            default:
                {
                    return 0;
                }
        }
    }

    /// <summary>
    /// Reader matching the COFINS writer above: codes 1 to 11 select the tax situations, while 0,
    /// negatives and anything above 11 give Nenhum.
    /// </summary>
    internal static TipoCSTCOFINS ConverteTipoCSTCOFINS(sbyte cTipoCSTCOFINS)
    {
        switch (cTipoCSTCOFINS)
        {
            case 1:
                {
                    return TipoCSTCOFINS.CSTOperacaoTributavelCCD;
                }

            case 2:
                {
                    return TipoCSTCOFINS.CSTOperacaoTributavelCCID;
                }

            case 3:
                {
                    return TipoCSTCOFINS.CSTOperacaoTributavelCAD;
                }

            case 4:
                {
                    return TipoCSTCOFINS.CSTOperacaoTributavelCAID;
                }

            case 5:
                {
                    return TipoCSTCOFINS.CSTOperacaoTributavelTD;
                }

            case 6:
                {
                    return TipoCSTCOFINS.CSTOperacaoTributavelTID;
                }

            case 7:
                {
                    return TipoCSTCOFINS.CSTOperacaoTributavelTDTrib;
                }

            case 8:
                {
                    return TipoCSTCOFINS.CSTOperacaoTributavelTIDTrib;
                }

            case 9:
                {
                    return TipoCSTCOFINS.CSTOperacaoTributavelAlqP;
                }

            case 10:
                {
                    return TipoCSTCOFINS.CSTOperacaoTributavelAlqV;
                }

            case 11:
                {
                    return TipoCSTCOFINS.Outras;
                }

            default:
                {
                    return TipoCSTCOFINS.Nenhum;
                }
        }
    }

    /// <summary>
    /// INSS base deduction codes 1 to 3 map to the three real modes. Code 0 and any unknown code
    /// read as Nenhum.
    /// </summary>
    internal static TipoDeducaoBaseINSS ConverteDeducaoBaseINSS(sbyte cDeducao)
    {
        switch (cDeducao)
        {
            case 1:
                {
                    return TipoDeducaoBaseINSS.SimplificadoSemMinimo;
                }

            case 2:
                {
                    return TipoDeducaoBaseINSS.Manual;
                }

            case 3:
                {
                    return TipoDeducaoBaseINSS.SimplificadoComMinimo;
                }

            default:
                {
                    return TipoDeducaoBaseINSS.Nenhum;
                }
        }
    }

    /// <summary>
    /// Writer mirroring the reader, with Nenhum and unlisted members written as 0, which the reader
    /// turns back into Nenhum.
    /// </summary>
    internal static sbyte ConverteDeducaoBaseINSS(TipoDeducaoBaseINSS tipoDeducao)
    {
        if (tipoDeducao == TipoDeducaoBaseINSS.SimplificadoSemMinimo)
        {
            return 1;
        }
        else if (tipoDeducao == TipoDeducaoBaseINSS.Manual)
        {
            return 2;
        }
        else if (tipoDeducao == TipoDeducaoBaseINSS.SimplificadoComMinimo)
        {
            return 3;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Write-only mapping for the renewal filter: NUtilizados gives 1, NUtilizadosInativo gives 2,
    /// and every other member gives 0. No reader exists in this class, so the code only travels
    /// toward the native side.
    /// </summary>
    internal static sbyte ConverteFiltroRenovacao(TipoFiltroRenovacao filtroRenovacao) => filtroRenovacao == TipoFiltroRenovacao.NUtilizados ? (sbyte)1 : filtroRenovacao == TipoFiltroRenovacao.NUtilizadosInativo ? (sbyte)2 : (sbyte)0;

    /// <summary>
    /// Service status codes start at 1. Anything else, including 0, reads as Ativo rather than a
    /// neutral value, so a zeroed native field looks like an active service.
    /// </summary>
    internal static SituacaoServicosContrato ConverteSituacaoServico(sbyte cSituacaoServico)
    {
        switch (cSituacaoServico)
        {
            case 1:
                {
                    return SituacaoServicosContrato.Ativo;
                }

            case 2:
                {
                    return SituacaoServicosContrato.Inativo;
                }

            case 3:
                {
                    return SituacaoServicosContrato.Suspenso;
                }

            default:
                {
                    return SituacaoServicosContrato.Ativo;
                }
        }
    }

    /// <summary>
    /// Writes 1 to 3 for the three statuses. The default also writes 1, matching the reader's
    /// fallback to Ativo.
    /// </summary>
    internal static sbyte ConverteSituacaoServico(SituacaoServicosContrato eSituacaoServico)
    {
        switch (eSituacaoServico)
        {
            case SituacaoServicosContrato.Ativo:
                {
                    return 1;
                }

            case SituacaoServicosContrato.Inativo:
                {
                    return 2;
                }

            case SituacaoServicosContrato.Suspenso:
                {
                    return 3;
                }

            default:
                {
                    return 1;
                }
        }
    }

    /// <summary>
    /// Year-basis codes 0 for Civil and 1 for Comercial. Other codes read as Nenhum.
    /// </summary>
    internal static TipoAno ConverteTipoAno(sbyte cTipoAno)
    {
        switch (cTipoAno)
        {
            case 0:
                {
                    return TipoAno.Civil;
                }

            case 1:
                {
                    return TipoAno.Comercial;
                }

            default:
                {
                    return TipoAno.Nenhum;
                }
        }
    }

    /// <summary>
    /// Writer in which Nenhum and unlisted members become 0. Read back, that is Civil, so Nenhum is
    /// stored as the civil-year basis.
    /// </summary>
    internal static sbyte ConverteTipoAno(TipoAno tipoAno)
    {
        switch (tipoAno)
        {
            case TipoAno.Civil:
                {
                    return 0;
                }

            case TipoAno.Comercial:
                {
                    return 1;
                }

            default:
                {
                    return 0;
                }
        }
    }
}
