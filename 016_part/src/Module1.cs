/*
 * Translates between the API's enumerations and the small numeric codes that stand in for them,
 * one static method per direction and kind. Products, stock movement operations and stock types
 * have conversions in both directions, while the active/inactive filter, storage location type and
 * adjustment reason convert only one way. Each switch maps every input it does not list to a fixed
 * fallback value instead of throwing, so callers always get a value back. A few conversions do not
 * round-trip, so a value sent out and read back can come back different.
 */
using Microsoft.VisualBasic;
using System;
using System.Security.Cryptography;
using Radar.API.Model;
using Radar.API.Model.Dados.Filtro;
using Radar.API.Connection;
using Radar.API.Model.Dados.ProdutoServico;
using Radar.API.Model.Estoque.Dados.LocalArmazenagem;
using Radar.API.Model.Estoque.Dados.MovimentoEstoque;
using Radar.API.Connection.Estoque;

internal static partial class Module1
{

	/// <summary>
	/// Turns the filter into a three-state code: Ativo gives 2, Inativo gives 1, and any other
	/// filter value gives 0.
	/// </summary>
	internal static sbyte ConvertFiltroAtivoInativo(FiltroAtivoInativo filtro)
	{
		switch (filtro)
		{
			case FiltroAtivoInativo.Ativo:
				{
					return Convert.ToSByte(2);
				}

			case FiltroAtivoInativo.Inativo:
				{
					return Convert.ToSByte(1);
				}

			default:
				{
					return Convert.ToSByte(0);
				}
		}
	}

    /// <summary>
    /// Only the exact code 84 gives Terceiros; every other byte, including 0, is treated as
    /// Proprio.
    /// </summary>
    internal static TipoLocalArmazenagem GetTipoLocal(byte ucTipo)
    {
        return ucTipo == 84 ? TipoLocalArmazenagem.Terceiros : TipoLocalArmazenagem.Proprio;
    }
	/// <summary>
	/// Reads a product type stored as a character code, where 'P' is 80 and 'S' is 83.
	/// </summary>
	internal static TipoProdutoServico ConvertTipo(byte tipo)
	{
		switch (tipo) 
		{
			case (byte)'P':
				return TipoProdutoServico.MercadoriaProduto;

			case (byte)'S':
				return TipoProdutoServico.Servico;

			// Unknown codes and 'P' give the same result, so only 'S' ever yields Servico.
			default:
				return TipoProdutoServico.MercadoriaProduto;
		}
	}

	/// <summary>
	/// The reverse of ConvertTipo(byte): an enum value not listed falls back to 'P', the same code
	/// as MercadoriaProduto.
	/// </summary>
	internal static sbyte ConvertTipo(TipoProdutoServico eTipo)
	{
		switch (eTipo) 
		{
			case TipoProdutoServico.MercadoriaProduto:
				return (sbyte)'P';

			case TipoProdutoServico.Servico:
				return (sbyte)'S';

			default:
				return (sbyte)'P';
		}
	}

	/// <summary>
	/// Turns a stored movement code into its operation; the listed codes are not contiguous, for
	/// example 5 to 8, 13, 14 and 20 have no case.
	/// </summary>
	internal static TipoOperacaoMovimentoEstoque GetTipoOperacao(byte ucTipoMovimento)
    {
        switch (ucTipoMovimento)
        {
            case 1:
                return TipoOperacaoMovimentoEstoque.EntradaCompra;
            case 2:
                return TipoOperacaoMovimentoEstoque.SaidaVenda;
            case 3:
                return TipoOperacaoMovimentoEstoque.EntradaDevolucaoVenda;
            case 4:
                return TipoOperacaoMovimentoEstoque.SaidaDevolucaoCompra;
            case 9:
                return TipoOperacaoMovimentoEstoque.SaidaConsumo;
            case 10:
                return TipoOperacaoMovimentoEstoque.SaidaEmbalagem;
            case 11:
                return TipoOperacaoMovimentoEstoque.EstornoSaidaVenda;
            case 12:
                return TipoOperacaoMovimentoEstoque.EstornoEntradaDevolucaoVenda;
            case 15:
                return TipoOperacaoMovimentoEstoque.EstornoSaidaAjuste;
            case 16:
                return TipoOperacaoMovimentoEstoque.EstornoTransferenciaEstoqueEntrada;
            case 17:
                return TipoOperacaoMovimentoEstoque.EstornoTransferenciaEstoqueSaida;
            case 18:
                return TipoOperacaoMovimentoEstoque.EstornoInventarioEstoque;
            case 19:
                return TipoOperacaoMovimentoEstoque.EntradaNotaFiscalTerceiros;
            case 21:
                return TipoOperacaoMovimentoEstoque.EstornoSaidaPorOperacaoDevolucao;
            case 22:
                return TipoOperacaoMovimentoEstoque.EntradaPorOperacaoDevolucao;
            case 23:
                return TipoOperacaoMovimentoEstoque.SaidaPorOperacaoDevolucao;
            case 24:
                return TipoOperacaoMovimentoEstoque.EstornoSaidaConsumo;
            case 25:
                return TipoOperacaoMovimentoEstoque.EstornoSaidaEmbalagem;
            case 26:
                return TipoOperacaoMovimentoEstoque.EntradaProducao;
            // Any unlisted code, such as 29, reads back as EntradaCompra, the same result as code
            // 1.
            default:
                return TipoOperacaoMovimentoEstoque.EntradaCompra;
        }
    }

    /// <summary>
    /// The inverse of GetTipoOperacao for the same code table, plus ProducaoNfe as 29.
    /// </summary>
    internal static byte GetTipoMovimento(TipoOperacaoMovimentoEstoque tipoOperacao)
    {
        switch (tipoOperacao)
        {
            case TipoOperacaoMovimentoEstoque.EntradaCompra:
                return 1;
            case TipoOperacaoMovimentoEstoque.SaidaVenda:
                return 2;
            case TipoOperacaoMovimentoEstoque.EntradaDevolucaoVenda:
                return 3;
            case TipoOperacaoMovimentoEstoque.SaidaDevolucaoCompra:
                return 4;
            case TipoOperacaoMovimentoEstoque.SaidaConsumo:
                return 9;
            case TipoOperacaoMovimentoEstoque.SaidaEmbalagem:
                return 10;
            case TipoOperacaoMovimentoEstoque.EstornoSaidaVenda:
                return 11;
            case TipoOperacaoMovimentoEstoque.EstornoEntradaDevolucaoVenda:
                return 12;
            case TipoOperacaoMovimentoEstoque.EstornoSaidaAjuste:
                return 15;
            case TipoOperacaoMovimentoEstoque.EstornoTransferenciaEstoqueEntrada:
                return 16;
            case TipoOperacaoMovimentoEstoque.EstornoTransferenciaEstoqueSaida:
                return 17;
            case TipoOperacaoMovimentoEstoque.EstornoInventarioEstoque:
                return 18;
            case TipoOperacaoMovimentoEstoque.EntradaNotaFiscalTerceiros:
                return 19;
            case TipoOperacaoMovimentoEstoque.EstornoSaidaPorOperacaoDevolucao:
                return 21;
            case TipoOperacaoMovimentoEstoque.EntradaPorOperacaoDevolucao:
                return 22;
            case TipoOperacaoMovimentoEstoque.SaidaPorOperacaoDevolucao:
                return 23;
            case TipoOperacaoMovimentoEstoque.EstornoSaidaConsumo:
                return 24;
            case TipoOperacaoMovimentoEstoque.EstornoSaidaEmbalagem:
                return 25;
            case TipoOperacaoMovimentoEstoque.EntradaProducao:
                return 26;
            // GetTipoOperacao has no case for 29, so ProducaoNfe written with this method reads
            // back as EntradaCompra.
            case TipoOperacaoMovimentoEstoque.ProducaoNfe:
                return 29;
            // Operations without a code give 0, and 0 read back through GetTipoOperacao becomes
            // EntradaCompra.
            default:
                return 0;
        }
    }

    /// <summary>
    /// Codes 0, 1 and 2 select a stock type; any other byte falls back to Disponivel.
    /// </summary>
    internal static TipoEstoqueMovimentoEstoque GetTipoEstoque(byte ucTipoEstoque)
    {
        switch (ucTipoEstoque)
        {
            case 0:
                return TipoEstoqueMovimentoEstoque.Disponivel;
            case 1:
                return TipoEstoqueMovimentoEstoque.Bloqueado;
            case 2:
                return TipoEstoqueMovimentoEstoque.Avaria;
            default:
                return TipoEstoqueMovimentoEstoque.Disponivel;
        }
    }

    /// <summary>
    /// The inverse of GetTipoEstoque(byte) for the three known stock types.
    /// </summary>
    internal static byte GetTipoEstoque(TipoEstoqueMovimentoEstoque tipoEstoque)
    {
        switch (tipoEstoque)
        {
            case TipoEstoqueMovimentoEstoque.Disponivel:
                return 0;
            case TipoEstoqueMovimentoEstoque.Bloqueado:
                return 1;
            case TipoEstoqueMovimentoEstoque.Avaria:
                return 2;
            // An unlisted stock type gives 3, which GetTipoEstoque(byte) reads back as Disponivel
            // rather than the original value.
            default:
                return 3;
        }
    }

    /// <summary>
    /// Gives the numeric code for an adjustment reason; the codes skip 3 and 4, and no method here
    /// converts them back.
    /// </summary>
    internal static byte GetTipoMotivoAjuste(TipoMotivoAjuste tipoMotivoAjuste)
    {
        switch (tipoMotivoAjuste)
        {
            case TipoMotivoAjuste.Perda:
                return 0;
            case TipoMotivoAjuste.Sobra:
                return 1;
            case TipoMotivoAjuste.Roubo:
                return 2;
            case TipoMotivoAjuste.ImpostoMatGravCorrecao:
                return 5;
            case TipoMotivoAjuste.Vencimento:
                return 6;
            case TipoMotivoAjuste.RecebimentoPartida:
                return 7;
            case TipoMotivoAjuste.EntradaPartidaPendente:
                return 8;
            case TipoMotivoAjuste.DevolucaoPorFornecedor:
                return 9;
            case TipoMotivoAjuste.CorrecaoCMC:
                return 10;
            // An unlisted reason gives 0, the same code as Perda.
            default:
                return 0;
        }
    }
}
