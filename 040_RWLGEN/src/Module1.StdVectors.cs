/*
 * Helpers that back the program's typed arrays: they allocate element storage, set up each array's
 * three 4-byte pointer slots, report size limits, and forward pointers and counts to the matching
 * allocate and destroy routines. The capacity setters (qdu, qdx, qed, qeg) get a block from an
 * allocator and then write the three slots, so the allocator must be called before any slot is
 * touched. Byte allocation (qea, qei) picks among returning null, calling qxw and calling @new by
 * the byte size requested. The long run of typed forwarders reads a count through a pointer and
 * hands it, with the allocator argument unchanged, to one allocation routine for each element
 * type.
 */
using System;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>
	/// Gets a block for _Newcapacity 16-byte elements from reb, then fills the three slots at
	/// offsets 0, 4 and 8. The first two both receive the block address, so the range between them
	/// is empty, and the third receives the address just past the block. Example: a block at 0x1000
	/// with capacity 3 leaves slots 0x1000, 0x1000 and 0x1030, since 3 * 16 = 48 = 0x30. Slots are
	/// written as 32-bit ints, so this layout assumes 4-byte addresses.
	/// </summary>
	internal static unsafe void qdu(std.biw* a, uint _Newcapacity)
	{
		// reb receives the same object viewed as std.bsf, and the block must exist before any slot
		// is overwritten.
		VALTANODadosDF_GradeTesouraria* b = reb((std.bsf*)a, _Newcapacity);
		*(int*)a = (int)b;
		*(int*)((nint)a + 4) = (int)b;
		*(int*)((nint)a + 8) = (int)((int)_Newcapacity * 16 + (nint)b);
	}

	/// <summary>
	/// The argument is ignored and a constant limit is returned for this array type.
	/// </summary>
	internal static unsafe uint qdv(std.biw* a)
	{
		// 268435455 * 16 = 4294967280, which still fits in 32 bits; one element more would push
		// the byte size past 4294967295.
		return 268435455u;
	}

	/// <summary>
	/// Same slot setup as qdu, but for 4-byte elements from rec. For example, capacity 10 at 0x2000
	/// puts 0x2028 in the third slot, because 10 * 4 = 40 = 0x28.
	/// </summary>
	internal static unsafe void qdx(std.bja* a, uint _Newcapacity)
	{
		VALTANOString* b = rec((std.bsg*)a, _Newcapacity);
		*(int*)a = (int)b;
		*(int*)((nint)a + 4) = (int)b;
		*(int*)((nint)a + 8) = (int)((int)_Newcapacity * 4 + (nint)b);
	}

	/// <summary>
	/// Returns a fixed limit whatever the argument holds.
	/// </summary>
	internal static unsafe uint qdy(std.bja* a)
	{
		// 1073741823 * 4 = 4294967292, the largest multiple of 4 that fits in an unsigned 32-bit
		// value.
		return 1073741823u;
	}

	/// <summary>
	/// Zeroes the two 4-byte fields at offsets 0 and 4 and returns the same pointer, so the call
	/// can be chained into an expression that goes on using the object.
	/// </summary>
	internal static unsafe std.blq* qdz(std.blq* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		return a;
	}

	/// <summary>
	/// Returns raw storage for _Count elements of 20 bytes each, choosing the allocator by total
	/// size. The std.blr argument is not read.
	/// </summary>
	internal static unsafe std.bsu* qea(std.blr* a, uint _Count)
	{
		// 214748364 * 20 = 4294967280, so any count above this would overflow the 32-bit byte size
		// computed below.
		if (_Count > 214748364u)
		{
			// jkp is reached only for counts past that bound.
			jkp();
		}
		// Example: _Count 200 gives 4000 bytes and _Count 205 gives 4100 bytes.
		uint num = _Count * 20u;
		void* result;
		// A count of zero allocates nothing and yields null, so callers must handle null for empty
		// arrays.
		if (num == 0u)
		{
			result = null;
		}
		else if (num >= 4096u)
		{
			// Requests of 4096 bytes or more go to qxw. The 205-element case (4100 bytes) lands
			// here, and so does exactly 4096 bytes.
			result = qxw(num);
		}
		else
		{
			// Smaller nonzero requests, such as the 200-element case of 4000 bytes, use @new.
			result = @new(num);
		}
		return (std.bsu*)result;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe std.blr* qeb(std.blr* a)
	{
		return a;
	}

	/// <summary>
	/// Same setup as qdx, for 4-byte uint elements whose block comes from red.
	/// </summary>
	internal static unsafe void qed(std.bjc* a, uint _Newcapacity)
	{
		uint* b = red((std.bsi*)a, _Newcapacity);
		*(int*)a = (int)b;
		*(int*)((nint)a + 4) = (int)b;
		*(int*)((nint)a + 8) = (int)((int)_Newcapacity * 4 + (nint)b);
	}

	/// <summary>
	/// Returns the same 4-byte-element limit as qdy, ignoring its argument.
	/// </summary>
	internal static unsafe uint qee(std.bjc* a)
	{
		return 1073741823u;
	}

	/// <summary>
	/// Same setup again, with blocks of 4-byte ATL.fb elements obtained from ree. The end slot is
	/// capacity * 4 past the block.
	/// </summary>
	internal static unsafe void qeg(std.bjk* a, uint _Newcapacity)
	{
		ATL.fb* b = ree((std.bsn*)a, _Newcapacity);
		*(int*)a = (int)b;
		*(int*)((nint)a + 4) = (int)b;
		*(int*)((nint)a + 8) = (int)((int)_Newcapacity * 4 + (nint)b);
	}

	/// <summary>
	/// Constant limit matching the 4-byte element size used by qeg.
	/// </summary>
	internal static unsafe uint qeh(std.bjk* a)
	{
		return 1073741823u;
	}

	/// <summary>
	/// Byte-sized version of qea: _Count is the byte count itself, so no multiplication or overflow
	/// bound is needed before choosing the allocator.
	/// </summary>
	internal static unsafe sbyte* qei(std.blo* a, uint _Count)
	{
		void* result;
		// Zero bytes gives null without calling any allocator.
		if (_Count == 0u)
		{
			result = null;
		}
		else if (_Count >= 4096u)
		{
			// Requests of 4096 bytes or more use qxw, the same split point as qea. For example,
			// 5000 bytes goes here.
			result = qxw(_Count);
		}
		else
		{
			// Requests from 1 to 4095 bytes use @new.
			result = @new(_Count);
		}
		return (sbyte*)result;
	}

	/// <summary>
	/// Passes _Ptr to kiq. The first argument is accepted only to match the call shape and is never
	/// read.
	/// </summary>
	internal static unsafe void qfy(std.bnl* __unnamed000, std.he* _Ptr)
	{
		kiq(_Ptr);
	}

	/// <summary>
	/// Returns the pointer it is given, unchanged.
	/// </summary>
	internal static unsafe REG_WKDMA* qhf(REG_WKDMA* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Zeroes the three 4-byte slots of *_Ptr and then calls lwp on it, viewed as std.bja, with 0.
	/// The first argument is not read.
	/// </summary>
	internal static unsafe void qiq(std.bqd* __unnamed000, ij* _Ptr)
	{
		*(int*)_Ptr = 0;
		*(int*)((nint)_Ptr + 4) = 0;
		*(int*)((nint)_Ptr + 8) = 0;
		// Because the slots were cleared first, lwp receives an object whose three slots, laid out
		// like the ones qdx fills, are all zero.
		lwp((std.bja*)_Ptr, 0u);
	}

	/// <summary>
	/// Returns _Ptr as given.
	/// </summary>
	internal static unsafe REG_WKDMC* qkc(REG_WKDMC* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Returns _Ptr as given.
	/// </summary>
	internal static unsafe _REG_POSICAO_PRODUTOPS* qko(_REG_POSICAO_PRODUTOPS* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Passes each VALTANOString pointer to jmh. The std.bsg argument is unused, matching the shape
	/// of qfy.
	/// </summary>
	internal static unsafe void qkt(std.bsg* __unnamed000, VALTANOString* _Ptr)
	{
		jmh(_Ptr);
	}

	/// <summary>
	/// Passes the ATL.fb pointer to sqr, leaving the first argument unread.
	/// </summary>
	internal static unsafe void qkv(std.bsn* __unnamed000, ATL.fb* _Ptr)
	{
		sqr(_Ptr);
	}

	/// <summary>
	/// Returns the given pointer-to-pointer unchanged.
	/// </summary>
	internal static unsafe std.bsu** qkw(std.bsu** _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Also returns its argument unchanged, for the same std.bsu** type as qkw.
	/// </summary>
	internal static unsafe std.bsu** qkx(std.bsu** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reads the count through _Count and forwards it, with _Al untouched, to qxx, returning that
	/// result. Every forwarder below has this shape and differs only in element type and target
	/// routine. _Count must point to readable memory, because it is dereferenced without a check.
	/// </summary>
	internal static unsafe VALTANODadosDF_ConsultaTipoRecurso* qky(std.blw* _Al, uint* _Count)
	{
		return qxx(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Forwards *_Count and _Al to qxy for ConsultaRecursos elements.
	/// </summary>
	internal static unsafe VALTANODadosDF_ConsultaRecursos* qkz(std.blx* _Al, uint* _Count)
	{
		return qxy(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_InfoSocioTitular* qla(std.bly* _Al, uint* _Count)
	{
		return qxz(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_Declaracao* qlb(std.blz* _Al, uint* _Count)
	{
		return qya(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_DeclaracaoHistoricoDesativado* qlc(std.bma* _Al, uint* _Count)
	{
		return qyb(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_TipoRecursoOperacao* qld(std.bmb* _Al, uint* _Count)
	{
		return qyc(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_TipoRecursoOperacaoDetalhe* qle(std.bmc* _Al, uint* _Count)
	{
		return qyd(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_TipoRecursoOperacaoIntervalo* qlf(std.bmd* _Al, uint* _Count)
	{
		return qye(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_TipoRecursoOperacaoQuantidade* qlg(std.bme* _Al, uint* _Count)
	{
		return qyf(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_TipoRecursoOperacaoContador* qlh(std.bmf* _Al, uint* _Count)
	{
		return qyg(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RecursoFerramentaMaquinaProduto* qli(std.bmg* _Al, uint* _Count)
	{
		return qyh(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RecursoFerramentaProduto* qlj(std.bmh* _Al, uint* _Count)
	{
		return qyi(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RecursoFerramentaMaquina* qlk(std.bmi* _Al, uint* _Count)
	{
		return qyj(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RecursoPlanoManutencao* qll(std.bmj* _Al, uint* _Count)
	{
		return qyk(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RecursoGarantia* qlm(std.bmk* _Al, uint* _Count)
	{
		return qyl(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RecursoAplicacao* qln(std.bml* _Al, uint* _Count)
	{
		return qym(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RecursoProcesso* qlo(std.bmm* _Al, uint* _Count)
	{
		return qyn(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Same forwarding shape, here for BDD_Registro elements through qyo.
	/// </summary>
	internal static unsafe VALTANODadosBDD_Registro* qlp(std.bmn* _Al, uint* _Count)
	{
		return qyo(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RecursoProcessoExcecoes* qlq(std.bmo* _Al, uint* _Count)
	{
		return qyp(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RecursoProcessoProduto* qlr(std.bmp* _Al, uint* _Count)
	{
		return qyq(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PerfilFiltroItem* qls(std.bmq* _Al, uint* _Count)
	{
		return qyr(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosBDD_Campo* qlt(std.bmr* _Al, uint* _Count)
	{
		return qys(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosBDD_Propriedade* qlu(std.bms* _Al, uint* _Count)
	{
		return qyt(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CotacaoFrete* qlv(std.bmt* _Al, uint* _Count)
	{
		return qyu(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_Pix* qlw(std.bmu* _Al, uint* _Count)
	{
		return qyv(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_FormulaItemContabil* qlx(std.bmv* _Al, uint* _Count)
	{
		return qyw(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CamposRelacionamento* qly(std.bmw* _Al, uint* _Count)
	{
		return qyx(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CamposGerenciais* qlz(std.bmx* _Al, uint* _Count)
	{
		return qyy(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ArvoreComissaoCascata* qma(std.bmy* _Al, uint* _Count)
	{
		return qyz(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ItemDetalhadaDuimp* qmb(std.bmz* _Al, uint* _Count)
	{
		return qza(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_AcrescimoDeducaoTributoDuimp* qmc(std.bna* _Al, uint* _Count)
	{
		return qzb(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_MontaAcompanhamentoItemDuimp* qmd(std.bnb* _Al, uint* _Count)
	{
		return qzc(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_MontaAcompanhamentoControleAduaneiroAdministrativoDuimp* qme(std.bnc* _Al, uint* _Count)
	{
		return qzd(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_DadosGeraisItemDuimp* qmf(std.bnd* _Al, uint* _Count)
	{
		return qze(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CredencialAcessoSISCOMEXEmpresa* qmg(std.bne* _Al, uint* _Count)
	{
		return qzf(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_TELVOZOLabuta* qmh(std.bnf* _Al, uint* _Count)
	{
		return qzg(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_Endereco* qmi(std.bng* _Al, uint* _Count)
	{
		return qzh(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_Contato* qmj(std.bnh* _Al, uint* _Count)
	{
		return qzi(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ConsultaEstados* qmk(std.bni* _Al, uint* _Count)
	{
		return qzj(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_TELVOZO_RadarWeb* qml(std.bnj* _Al, uint* _Count)
	{
		return qzk(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ModuloInfo* qmm(std.bnk* _Al, uint* _Count)
	{
		return qzl(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Returns storage of std.he elements from qzm. This is the element type that qfy passes to
	/// kiq.
	/// </summary>
	internal static unsafe std.he* qmn(std.bnl* _Al, uint* _Count)
	{
		return qzm(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PinRecorrencia* qmo(std.bnm* _Al, uint* _Count)
	{
		return qzn(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_OcorrenciaAlerta* qmp(std.bnn* _Al, uint* _Count)
	{
		return qzo(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PinRecorrenciaAnual* qmq(std.bno* _Al, uint* _Count)
	{
		return qzp(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PinRecorrenciaMensal* qmr(std.bnp* _Al, uint* _Count)
	{
		return qzq(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PinRecorrenciaSemanal* qms(std.bnq* _Al, uint* _Count)
	{
		return qzr(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PinRecorrenciaDiaria* qmt(std.bnr* _Al, uint* _Count)
	{
		return qzs(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ValorIndice* qmu(std.bns* _Al, uint* _Count)
	{
		return qzt(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CNAE* qmv(std.bnt* _Al, uint* _Count)
	{
		return qzu(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PonteiroCNAE* qmw(std.bnu* _Al, uint* _Count)
	{
		return qzv(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_DynCtrlItem* qmx(std.bnv* _Al, uint* _Count)
	{
		return qzw(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_EventoReinfOcorrencia* qmy(std.bnw* _Al, uint* _Count)
	{
		return qzx(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_EventoReinfStatus* qmz(std.bnx* _Al, uint* _Count)
	{
		return qzy(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PromocaoCondicionadaItem* qna(std.bny* _Al, uint* _Count)
	{
		return qzz(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PortadorRetorno* qnb(std.bnz* _Al, uint* _Count)
	{
		return raa(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PortadorOcorrencia* qnc(std.boa* _Al, uint* _Count)
	{
		return rab(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosPersonalizacaoCores* qnd(std.bob* _Al, uint* _Count)
	{
		return rac(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ScriptErro* qne(std.boc* _Al, uint* _Count)
	{
		return rad(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ScriptPrecoVendaIndice* qnf(std.bod* _Al, uint* _Count)
	{
		return rae(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_GradeContabilContabilizacao* qng(std.boe* _Al, uint* _Count)
	{
		return raf(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ImportacaoLinhaFormatoV3* qnh(std.bof* _Al, uint* _Count)
	{
		return rag(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ImportacaoItemFormatoV3* qni(std.bog* _Al, uint* _Count)
	{
		return rah(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ContaGerencial* qnj(std.boh* _Al, uint* _Count)
	{
		return rai(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PlanoAlternativo* qnk(std.boi* _Al, uint* _Count)
	{
		return raj(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PlanoAlternativoIndex* qnl(std.boj* _Al, uint* _Count)
	{
		return rak(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_DadosPlanoAlternativo* qnm(std.bok* _Al, uint* _Count)
	{
		return ral(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Element type is plain uint, with the count handed to ram unchanged.
	/// </summary>
	internal static unsafe uint* qnn(std.bol* _Al, uint* _Count)
	{
		return ram(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ConsultaContas* qno(std.bom* _Al, uint* _Count)
	{
		return ran(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PlanoEmpresarial* qnp(std.bon* _Al, uint* _Count)
	{
		return rao(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Returns int storage from rap.
	/// </summary>
	internal static unsafe int* qnq(std.boo* _Al, uint* _Count)
	{
		return rap(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_Feriado* qnr(std.bor* _Al, uint* _Count)
	{
		return raq(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Also returns int storage, from reh and for the std.bos allocator, a different routine from
	/// the one qnq uses.
	/// </summary>
	internal static unsafe int* qns(std.bos* _Al, uint* _Count)
	{
		return reh(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ConsultaFiliais* qnt(std.bot* _Al, uint* _Count)
	{
		return rar(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Returns REG_WKDMA storage from ras. This is the same type that qhf returns unchanged.
	/// </summary>
	internal static unsafe REG_WKDMA* qnu(std.bou* _Al, uint* _Count)
	{
		return ras(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ImagemRadarWeb* qnv(std.bov* _Al, uint* _Count)
	{
		return rat(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_InfoModuloWKBanco* qnw(std.bow* _Al, uint* _Count)
	{
		return rau(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_Relacionamentos* qnx(std.box* _Al, uint* _Count)
	{
		return rav(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_Compartilhamento* qny(std.boy* _Al, uint* _Count)
	{
		return raw(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_HistoricoCNAE* qnz(std.boz* _Al, uint* _Count)
	{
		return rax(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_HistoricoFormaTributacao* qoa(std.bpa* _Al, uint* _Count)
	{
		return ray(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_FilialResponsavel* qob(std.bpb* _Al, uint* _Count)
	{
		return raz(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_FilialOrgaoPublico* qoc(std.bpc* _Al, uint* _Count)
	{
		return rba(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_HistoricoOptanteSimples* qod(std.bpd* _Al, uint* _Count)
	{
		return rbb(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_Filial* qoe(std.bpe* _Al, uint* _Count)
	{
		return rbc(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ContribuinteSubs* qof(std.bpf* _Al, uint* _Count)
	{
		return rbd(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PrePostagemRetornoDados* qog(std.bpg* _Al, uint* _Count)
	{
		return rbe(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PrePostagemEnvioDados* qoh(std.bph* _Al, uint* _Count)
	{
		return rbf(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PrePostagemEnvioDadosItemDeclaracaoConteudo* qoi(std.bpi* _Al, uint* _Count)
	{
		return rbg(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PrePostagemEnvioDadosServicoAdicional* qoj(std.bpj* _Al, uint* _Count)
	{
		return rbh(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ContratoCorreios* qok(std.bpk* _Al, uint* _Count)
	{
		return rbi(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CodigoBarras_Item* qol(std.bpl* _Al, uint* _Count)
	{
		return rbj(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ConsultaCategorias* qom(std.bpm* _Al, uint* _Count)
	{
		return rbk(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_AtributoNCMSimples* qon(std.bpn* _Al, uint* _Count)
	{
		return rbl(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_AtributoNCMCondicao* qoo(std.bpo* _Al, uint* _Count)
	{
		return rbm(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_AtributoNCMCondicionado* qop(std.bpp* _Al, uint* _Count)
	{
		return rbn(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_AtributoNCMAuxiliar* qoq(std.bpq* _Al, uint* _Count)
	{
		return rbo(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_AtributoNCMDetalhado* qor(std.bpr* _Al, uint* _Count)
	{
		return rbp(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Returns ulong storage from rbq.
	/// </summary>
	internal static unsafe ulong* qos(std.bps* _Al, uint* _Count)
	{
		return rbq(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_FiltroCatalogoProdutoEmpresa* qot(std.bpt* _Al, uint* _Count)
	{
		return rbr(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CatalogoProdutoAtributoCompostoMultivalorado* qou(std.bpu* _Al, uint* _Count)
	{
		return rbs(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CatalogoProdutoAtributoComposto* qov(std.bpv* _Al, uint* _Count)
	{
		return rbt(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CatalogoProdutoAtributoMultivalorado* qow(std.bpw* _Al, uint* _Count)
	{
		return rbu(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CatalogoProdutoLogIntegracao* qox(std.bpx* _Al, uint* _Count)
	{
		return rbv(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CatalogoProdutoIntegracao* qoy(std.bpy* _Al, uint* _Count)
	{
		return rbw(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CatalogoProdutoListaAtributoSimples* qoz(std.bpz* _Al, uint* _Count)
	{
		return rbx(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_Texto* qpa(std.bqa* _Al, uint* _Count)
	{
		return rby(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CatalogoProdutoAtributoSimples* qpb(std.bqb* _Al, uint* _Count)
	{
		return rbz(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CorrelacaoProdutoAtomico* qpc(std.bqc* _Al, uint* _Count)
	{
		return rca(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Returns storage of ij elements from rcb. This is the element type that qiq clears before
	/// calling lwp.
	/// </summary>
	internal static unsafe ij* qpd(std.bqd* _Al, uint* _Count)
	{
		return rcb(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Same forwarding shape for ConsultaProdutos elements through rcc.
	/// </summary>
	internal static unsafe VALTANODadosDF_ConsultaProdutos* qpe(std.bqe* _Al, uint* _Count)
	{
		return rcc(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ConsultaItensGrade* qpf(std.bqf* _Al, uint* _Count)
	{
		return rcd(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ConsultaServicos* qpg(std.bqg* _Al, uint* _Count)
	{
		return rce(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ConsultaTabelasPrecos* qph(std.bqh* _Al, uint* _Count)
	{
		return rcf(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_VigenciaServico* qpi(std.bqi* _Al, uint* _Count)
	{
		return rcg(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_VigenciaProduto* qpj(std.bqj* _Al, uint* _Count)
	{
		return rch(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_VigenciaGradeItem* qpk(std.bqk* _Al, uint* _Count)
	{
		return rci(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_PonteirosItensGrade* qpl(std.bql* _Al, uint* _Count)
	{
		return rcj(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_GradeItem* qpm(std.bqm* _Al, uint* _Count)
	{
		return rck(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ServicoInfoFiscalFilial* qpn(std.bqn* _Al, uint* _Count)
	{
		return rcl(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_AliquotasISS* qpo(std.bqo* _Al, uint* _Count)
	{
		return rcm(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_FotoProduto* qpp(std.bqp* _Al, uint* _Count)
	{
		return rcn(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_InfoExtraFilialProduto* qpq(std.bqq* _Al, uint* _Count)
	{
		return rco(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_AliquotaIPI* qpr(std.bqr* _Al, uint* _Count)
	{
		return rcp(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ProdutoAliquotaPISCOFINSFilial* qps(std.bqs* _Al, uint* _Count)
	{
		return rcq(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ProdutoIncidenciaPisCofins* qpt(std.bqt* _Al, uint* _Count)
	{
		return rcr(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ProdutoInfoFiscalFilial* qpu(std.bqu* _Al, uint* _Count)
	{
		return rcs(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ProdutoAliquotaICMS* qpv(std.bqv* _Al, uint* _Count)
	{
		return rct(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Forwards to rcu for DimensoesProduto elements.
	/// </summary>
	internal static unsafe VALTANODadosDF_DimensoesProduto* qpw(std.bqw* _Al, uint* _Count)
	{
		return rcu(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_EmbalagemFormato* qpx(std.bqx* _Al, uint* _Count)
	{
		return rcv(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_LocalPadrao* qpy(std.bqy* _Al, uint* _Count)
	{
		return rcw(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_KeyComposicaoProduto* qpz(std.bqz* _Al, uint* _Count)
	{
		return rcx(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RegFornecimento* qqa(std.bra* _Al, uint* _Count)
	{
		return rcy(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ClassEmpresarialProdServ* qqb(std.brb* _Al, uint* _Count)
	{
		return rcz(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RateioContaEmpresarial* qqc(std.brc* _Al, uint* _Count)
	{
		return rda(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_KeyKitProdutos* qqd(std.brd* _Al, uint* _Count)
	{
		return rdb(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_KeyItemKitProdutos* qqe(std.bre* _Al, uint* _Count)
	{
		return rdc(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_TaxaConversaoProduto* qqf(std.brf* _Al, uint* _Count)
	{
		return rdd(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ReferenciaGradeProduto* qqg(std.brg* _Al, uint* _Count)
	{
		return rde(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_CadDocDescItemDANFE* qqh(std.brh* _Al, uint* _Count)
	{
		return rdf(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ConsultaRequisitantes* qqi(std.bri* _Al, uint* _Count)
	{
		return rdg(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ConsultaDepartamentos* qqj(std.brj* _Al, uint* _Count)
	{
		return rdh(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ConsultaCompradores* qqk(std.brk* _Al, uint* _Count)
	{
		return rdi(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RWFArquivo* qql(std.brl* _Al, uint* _Count)
	{
		return rdj(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_ConsultaVendedores* qqm(std.brm* _Al, uint* _Count)
	{
		return rdk(_Al, (uint)(*_Count));
	}

	internal static unsafe VALTANODadosDF_RalviRiaIntegracaoCampo* qqn(std.brn* _Al, uint* _Count)
	{
		return rdl(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Returns EDF_RALVIRIA_CAMPO storage from rdm.
	/// </summary>
	internal static unsafe EDF_RALVIRIA_CAMPO* qqo(std.bro* _Al, uint* _Count)
	{
		return rdm(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Returns REG_WKDMC storage from rdn. This is the same type that qkc returns unchanged.
	/// </summary>
	internal static unsafe REG_WKDMC* qqp(std.brp* _Al, uint* _Count)
	{
		return rdn(_Al, (uint)(*_Count));
	}

	/// <summary>
	/// Forwards *_Count and _Al to rdo for RalviRiaVinculoCampo elements.
	/// </summary>
	internal static unsafe VALTANODadosDF_RalviRiaVinculoCampo* qqq(std.brq* _Al, uint* _Count)
	{
		return rdo(_Al, (uint)(*_Count));
	}
}
