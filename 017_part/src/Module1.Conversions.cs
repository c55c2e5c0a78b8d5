/*
 * Translates values between the API model enums and the single-byte character codes, integer codes
 * and native enums used elsewhere in Module1, and reads or writes a time value through a raw
 * pointer. Each method is a standalone static mapping with no shared state and no required call
 * order. Inputs that are not recognized fall back to a default value, or, for the Try methods, to
 * a false result, instead of raising an exception.
 */
using System;
using System.Web;
using DateTime = System.DateTime;
using Radar.API.Model.Financeiro.Dados.Tesouraria;
using Radar.API.Model.Financeiro.Dados.NotaFiscal;
using TipoData = Radar.API.Model.Financeiro.Dados.Tesouraria.TipoData;

using Radar.API.Model.Financeiro.Dados.TituloContasPagar;

internal partial class Module1
{
    #region Tesouraria

    internal static sbyte ConvertTipoData(Radar.API.Model.Financeiro.Dados.Tesouraria.TipoData tipoData)
    {
        // Each case returns the ASCII code of the letter in its comment. Unknown values fall back
        // to 69, the same result as Pagamento.
        switch (tipoData)
        {
            case TipoData.Pagamento:
                return 69;//E
            case TipoData.VencimentoOriginal:
                return 86;//V
            case TipoData.Digitacao:
                return 68;//D
            default:
                return 69;//E
        }
    }

    internal static ushort ConvertTipoTransacao(Radar.API.Model.Financeiro.Dados.Tesouraria.TipoTransacao usTipoTransacao)
    {
        // Only raw values 2 through 42, or 44, pass through unchanged. For example, 1 or 43 yields
        // 0.
        int tipoTransacao = (int)usTipoTransacao;
        if ((tipoTransacao >= 2 && tipoTransacao <= 42) || tipoTransacao == 44)
        {
            return (ushort)tipoTransacao;
        }
        return 0;
    }

    internal static Radar.API.Model.Financeiro.Dados.Tesouraria.TipoTransacao ConvertTipoTransacao(ushort usTipoTransacao)
    {
        // Uses the same accepted range as the overload above, so a value such as 43 or 0 becomes
        // TipoTransacao_Nenhum instead of an undefined enum value.
        if ((usTipoTransacao >= 2 && usTipoTransacao <= 42) || usTipoTransacao == 44)
        {
            return (Radar.API.Model.Financeiro.Dados.Tesouraria.TipoTransacao)usTipoTransacao;
        }
        return Radar.API.Model.Financeiro.Dados.Tesouraria.TipoTransacao.TipoTransacao_Nenhum;
    }

    internal static FNSTES_NFeEmitida ConverteStatusNFe(Radar.API.Model.Financeiro.Dados.Tesouraria.NFeEmitida usNFeEmitida)
    {
        // Only Cancelada and Desabilitada have counterparts here; every other value maps to
        // Nenhum.
        switch (usNFeEmitida)
        {
            case Radar.API.Model.Financeiro.Dados.Tesouraria.NFeEmitida.NFeEmitida_Cancelada:
                return FNSTES_NFeEmitida.FNSTES_NFeEmitida_Cancelada;
            case Radar.API.Model.Financeiro.Dados.Tesouraria.NFeEmitida.NFeEmitida_Desabilitada:
                return FNSTES_NFeEmitida.FNSTES_NFeEmitida_Desabilitada;
            default:
                return FNSTES_NFeEmitida.FNSTES_NFeEmitida_Nenhum;
        }
    }



    #endregion Tesouraria


    #region ImportaCobranca
    /// <summary>
    /// Informa se o item da cobrança está eliminado ou aprovado.
    /// </summary>
    internal static sbyte ChecaStatus(VALTANODadosFN_ItemImportCobranca.STATUS _Status, bool bStatus)
    {
        // The result depends only on bStatus: false gives 78 ('N') and true gives 83 ('S').
        sbyte cStatus;
        if (bStatus == false)
        {
            cStatus = 78;//N
        }
        else
        {
            cStatus = 83;//S
        }

        return cStatus;
    }

    #endregion ImportaCobranca


    #region Horario

    internal static unsafe int ReadHmsValue(REG_WKHMS* hms)
    {
        // Reinterprets the first four bytes of the structure as an int, so the caller must pass a
        // valid pointer to a live REG_WKHMS.
        return *(int*)hms;
    }

    internal static unsafe REG_WKHMS* SetHmsValue(REG_WKHMS* hms, int lHmsParam)
    {
        int valor;
        // The accepted range is ±86399, one less than the number of seconds in a day. Out-of-range
        // input is stored as 0, so 90000 writes 0 while -3600 is written unchanged.
        if (lHmsParam < -86399 || lHmsParam > 86399)
        {
            valor = 0;
        }
        else
        {
            valor = lHmsParam;
        }
        *(int*)hms = valor;
        // Returns the same pointer it was given, so the call can be used inline.
        return hms;
    }

    #endregion Horario


    #region NotaFiscal

    internal static bool TryConverteTipoRetencoes(SByte TipoValor, out TipoValorRetencoes outTipo)
    {

        sbyte _Ttipo = TipoValor;
        // The out parameter is assigned before any return, so it holds IrdfRetidoFonte even when
        // the method returns false.
        outTipo = TipoValorRetencoes.TipoValor_IrdfRetidoFonte;

        // Codes 21 and 23 are folded onto 4 and 22 before the check. For example, 21 yields
        // (TipoValorRetencoes)4 and true.
        if (_Ttipo == 21)
        {
            _Ttipo = 4;
        }
        else if (_Ttipo == 23)
        {
            _Ttipo = 22;
        }

        // Only 4, 7, 8, 10, 16 and 22 are accepted and cast directly; any other code returns
        // false.
        switch (_Ttipo)
        {
            case 4:
            case 7:
            case 8:
            case 10:
            case 16:
            case 22:
                outTipo = (TipoValorRetencoes)_Ttipo;
                return true;
        }
        return false;
    }

    internal static bool TryConverteTipoDemaisRetencoes(SByte TipoValor, out TipoValorDemaisRetencoes outTipo)
    {

        // Follows the same pattern but with no aliasing: nine codes are accepted and cast
        // directly, and any other code leaves OutrasDeducoes and returns false.
        outTipo = TipoValorDemaisRetencoes.TipoValor_OutrasDeducoes;

        switch (TipoValor)
        {
            case 5:
            case 6:
            case 9:
            case 11:
            case 12:
            case 13:
            case 17:
            case 18:
            case 19:
                outTipo = (TipoValorDemaisRetencoes)TipoValor;
                return true;
        }
        return false;
    }

#endregion NotaFiscal


    #region ContasPagar

    internal static sbyte ConvertTipoData(Radar.API.Model.Financeiro.Dados.TituloContasPagar.TipoData tipoData)
    {
        // Unlike the Tesouraria overload, Digitacao maps to 69 here, which is also the default.
        switch (tipoData)
        {
            case Radar.API.Model.Financeiro.Dados.TituloContasPagar.TipoData.Digitacao:
                return 69;//E
            case Radar.API.Model.Financeiro.Dados.TituloContasPagar.TipoData.VencimentoOriginal:
                return 86;//V
            case Radar.API.Model.Financeiro.Dados.TituloContasPagar.TipoData.VencimentoAtualizado:
                return 83;//S
            case Radar.API.Model.Financeiro.Dados.TituloContasPagar.TipoData.Baixa:
                return 66;//B
            default:
                return 69;//E
        }
    }


    internal static REG_CODBARRAS.eTipoCodigoBarras ConvertTipoCodigoBarras(Radar.API.Model.Financeiro.Dados.TipoCodigoBarras tipoCodigoBarras)
    {
        // Formatado maps to Codigo and Numerico to Numerico; unknown values fall back to Codigo.
        switch (tipoCodigoBarras)
        {
            case Radar.API.Model.Financeiro.Dados.TipoCodigoBarras.TipoCodigoBarras_Formatado:
                return REG_CODBARRAS.eTipoCodigoBarras.CodigoBarras_Codigo;
            case Radar.API.Model.Financeiro.Dados.TipoCodigoBarras.TipoCodigoBarras_Numerico:
                return REG_CODBARRAS.eTipoCodigoBarras.CodigoBarras_Numerico;
            default:
                return REG_CODBARRAS.eTipoCodigoBarras.CodigoBarras_Codigo;
        }
    }


    internal static Radar.API.Model.Financeiro.Dados.TipoCodigoBarras ConvertTipoCodigoBarras(REG_CODBARRAS.eTipoCodigoBarras tipoCodigoBarras)
    {
        // This is the inverse of the overload above, with Formatado as the fallback, so both known
        // values survive a round trip.
        switch (tipoCodigoBarras)
        {
            case REG_CODBARRAS.eTipoCodigoBarras.CodigoBarras_Codigo:
                return Radar.API.Model.Financeiro.Dados.TipoCodigoBarras.TipoCodigoBarras_Formatado;
            case REG_CODBARRAS.eTipoCodigoBarras.CodigoBarras_Numerico:
                return Radar.API.Model.Financeiro.Dados.TipoCodigoBarras.TipoCodigoBarras_Numerico;
            default:
                return Radar.API.Model.Financeiro.Dados.TipoCodigoBarras.TipoCodigoBarras_Formatado;
        }
    }


    #endregion

    #region Rateios
    internal static SByte ConvertTipoEncargo(Radar.API.Model.Financeiro.Dados.Rateio.TipoEncargo tipoEncargo)
    {
        int encargo = (int)tipoEncargo;
        // Values 1 through 27 pass through as sbyte. Anything else, including 0 or a negative
        // value, gives 0.
        if (encargo >= 1 && encargo <= 27)
        {
            return (SByte)encargo;
        }
        return 0;
    }
    #endregion

    #region Cheques
    internal static Boolean ConverteStatus(sbyte cStatus)
    {
        bool status;
        // Casting through byte before char maps negative sbytes to 128 through 255, never to 'S'.
        // ToUpper makes a lowercase 's' count as true as well.
        switch (Char.ToUpper((char)(byte)cStatus))
        {
            case 'S':
                status = true;
                break;
            default:
                status = false;
                break;
        }
        return status;
    }

    internal static sbyte ChecaStatus(VALTANODadosFN_Cheque.STATUS _Status, bool bStatus)
    {
        // Produces the same 'N'/'S' encoding as the ImportaCobranca overload, and it also depends
        // only on bStatus.
        sbyte cStatus;
        if (bStatus == false)
        {
            cStatus = 78;//N
        }
        else
        {
            cStatus = 83;//S
        }

        return cStatus;
    }
    #endregion Cheques

    #region Ocorrencias
    internal static sbyte ChecaStatus(VALTANODadosFN_Ocorrencia.STATUS _Status, bool bStatus)
    {
        // Gives 78 for false and 83 for true, matching the other ChecaStatus overloads.
        sbyte cStatus;
        if (bStatus == false)
        {
            cStatus = 78;//N
        }
        else
        {
            cStatus = 83;//S
        }

        return cStatus;
    }

    #endregion Ocorrencias

    #region Valores
    internal static sbyte ChecaStatus(VALTANODadosFN_Valores.STATUS _Status, bool bStatus)
    {
        // Returns the same two codes as the other overloads, so ConverteStatus reads 83 back as
        // true and 78 as false.
        sbyte cStatus;
        if (bStatus == false)
        {
            cStatus = 78;//N
        }
        else
        {
            cStatus = 83;//S
        }

        return cStatus;
    }

    #endregion Valores

}
