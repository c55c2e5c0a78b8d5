// Stand-in declarations of the native functions (and native globals) that this assembly's
// decompiled C++/CLI glue calls and that live in the native ERP core, which is not in the
// repository. Compile-only: nothing calls the glue. Parameter types are the call sites'.
// Generated from the compiler's errors and the call sites.
#pragma warning disable 0626, 0649, 0169
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// This is the library name for each NativeCore import below. The runtime loads the library on
    /// the first call of one of them, not when Module1 loads, so a missing library shows up as
    /// DllNotFoundException at that call. The msclr.interop imports repeat the text because this
    /// const is private to Module1.
    /// </summary>
    private const string NativeCore = "RadarCore.Native";

    /// <summary>
    /// With no EntryPoint set, the export searched is the method name. The @ only lets C# use the
    /// keyword new as an identifier, so the export searched is new. A missing export throws
    /// EntryPointNotFoundException at the first call.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe void* @new(ulong p0);
    /// <summary>
    /// This export is looked up in NativeCore like the rest. The returned interface pointer is raw
    /// memory to the runtime; it is not a COM object the runtime reference-counts.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe ATL.IAtlStringMgr* AfxGetStringManager();
    /// <summary>
    /// These three imports are declared void with no SetLastError, so the caller gets no outcome
    /// from a return value or from Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe void AfxThrowInvalidArgException();
    /// <summary>
    /// Each extern carries unsafe because its signature uses pointers, so the assembly must be
    /// built with unsafe code allowed.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe void AfxThrowMemoryException();
    [DllImport(NativeCore)] internal static extern unsafe void AfxThrowOleException(int p0);
    /// <summary>
    /// Each Alloc* import takes a pointer to its own NativeLayouts buffer type plus a 64-bit
    /// unsigned value, and returns a typed pointer. Pointers are blittable, so raw addresses pass
    /// without copying. The runtime never checks that either struct matches the native layout, so a
    /// mismatch shows only as wrong data or damaged memory.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_Acao* AllocAcaoArray(NativeLayouts.AcaoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_Analytics* AllocAnalyticsArray(NativeLayouts.AnalyticsBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_PersonalizacaoBaseConsolidada* AllocBasesConsolidadas(NativeLayouts.BaseConsolidadaBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_Border* AllocBorders(NativeLayouts.BorderBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_CadDocDescItemDANFE* AllocCadDocDescItemDanfeArray(NativeLayouts.CadDocDescItemDanfeBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_Card* AllocCardArray(NativeLayouts.CardBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_Cell* AllocCells(NativeLayouts.CellBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_CfgExpAutoEspecifico* AllocCfgExpAutoEspecificoArray(NativeLayouts.CfgExpAutoEspecificoBuffer* p0, ulong p1);
    /// <summary>
    /// This returns ushort*, not char*. Both are 16-bit, but callers need an explicit cast to use
    /// the result as char*.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe ushort* AllocChars(NativeLayouts.CharBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_ClassEmpresarialProdServ* AllocClassEmpresarialProdServArray(NativeLayouts.ClassEmpresarialProdServBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ConfiguracaoCard* AllocConfiguracaoCardArray(NativeLayouts.ConfiguracaoCardBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ConfiguracaoConsultaColuna* AllocConfiguracaoConsultaColunaArray(NativeLayouts.ConfiguracaoConsultaColunaBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ConfiguracaoConsultaTipo* AllocConfiguracaoConsultaTipoArray(NativeLayouts.ConfiguracaoConsultaTipoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ConfiguracaoNotificacaoArea* AllocConfiguracaoNotificacaoAreaArray(NativeLayouts.ConfiguracaoNotificacaoAreaBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ConfiguracaoNotificacaoItem* AllocConfiguracaoNotificacaoItemArray(NativeLayouts.ConfiguracaoNotificacaoItemBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ConsultaCEP* AllocConsultaCepArray(NativeLayouts.ConsultaCepBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_ConsultaCompradores* AllocConsultaCompradoresArray(NativeLayouts.ConsultaCompradoresBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_ConsultaDepartamentos* AllocConsultaDepartamentosArray(NativeLayouts.ConsultaDepartamentosBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ConsultaExtrato* AllocConsultaExtratoArray(NativeLayouts.ConsultaExtratoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ConsultaMoedaBCB* AllocConsultaMoedaBcbArray(NativeLayouts.ConsultaMoedaBcbBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ConsultaPagamento* AllocConsultaPagamentoArray(NativeLayouts.ConsultaPagamentoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_ConsultaRequisitantes* AllocConsultaRequisitantesArray(NativeLayouts.ConsultaRequisitantesBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_ConsultaUsuarios* AllocConsultaUsuariosArray(NativeLayouts.ConsultaUsuariosBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_ConsultaVendedores* AllocConsultaVendedoresArray(NativeLayouts.ConsultaVendedoresBuffer* p0, ulong p1);
    /// <summary>
    /// The naming varies across these imports, some with an Array suffix and some in plural form.
    /// Each name must match its export exactly, because the method name is the name looked up.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ControlePersonalizacao* AllocControlesPersonalizacao(NativeLayouts.ControleBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_DimensoesProduto* AllocDimensoesProdutoArray(NativeLayouts.DimensoesProdutoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_EmbalagemFormato* AllocEmbalagemFormatoArray(NativeLayouts.EmbalagemFormatoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_PerfilUsuarioF4Ordenacao* AllocF4Ordenacoes(NativeLayouts.F4OrdenacaoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_GradeTesouraria* AllocGrades(NativeLayouts.GradeBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_PerfilUsuarioGridColuna* AllocGridColunas(NativeLayouts.GridColunaBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_IntegracaoMiddlewareParametroAdicional* AllocIntegracaoMiddlewareParametroAdicionalArray(NativeLayouts.IntegracaoMiddlewareParametroAdicionalBuffer* p0, ulong p1);
    /// <summary>
    /// int is 32-bit on every platform, so pointer arithmetic over this result steps by 4 bytes.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe int* AllocInts(NativeLayouts.IntBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_KeyComposicaoProduto* AllocKeyComposicaoProdutoArray(NativeLayouts.KeyComposicaoProdutoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_KeyItemKitProdutos* AllocKeyItemKitProdutosArray(NativeLayouts.KeyItemKitProdutosBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_KeyKitProdutos* AllocKeyKitProdutosArray(NativeLayouts.KeyKitProdutosBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_LayoutCard* AllocLayoutCardArray(NativeLayouts.LayoutCardBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_LocalPadrao* AllocLocalPadraoArray(NativeLayouts.LocalPadraoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_MenuItem* AllocMenuItemArray(NativeLayouts.MenuItemBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_MenuItemRelacionamento* AllocMenuItemRelacionamentoArray(NativeLayouts.MenuItemRelacionamentoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_MenuPermissao* AllocMenuPermissaoArray(NativeLayouts.MenuPermissaoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_Merge* AllocMerges(NativeLayouts.MergeBuffer* p0, ulong p1);
    /// <summary>
    /// The runtime sees only a pointer, so this record type's name has no effect on the call
    /// itself.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe __MIDL___MIDL_itf_DALDADEXAcao_0000_0000_0001* AllocMidlItfDaldadexAcaoArray(NativeLayouts.MidlItfDaldadexAcaoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_MineradorConfiguracaoPeriodicidade* AllocMineradorConfiguracaoPeriodicidadeArray(NativeLayouts.MineradorConfiguracaoPeriodicidadeBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ModuloCard* AllocModuloCardArray(NativeLayouts.ModuloCardBuffer* p0, ulong p1);
    /// <summary>
    /// Unlike the imports around it, this one takes a NativeStringBuffer and returns an
    /// ATL.NativeBlock*, not a VALTANO record pointer.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe ATL.NativeBlock* AllocNativeStrings(NativeLayouts.NativeStringBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_NotificacaoArea* AllocNotificacaoAreaArray(NativeLayouts.NotificacaoAreaBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_NotificacaoMovimento* AllocNotificacaoMovimentoArray(NativeLayouts.NotificacaoMovimentoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ParametrosIntegracaoAdicional* AllocParametrosIntegracaoAdicionalArray(NativeLayouts.ParametrosIntegracaoAdicionalBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_PermissaoCard* AllocPermissaoCardArray(NativeLayouts.PermissaoCardBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_PersonalizacaoTrial* AllocPersonalizacoesTrial(NativeLayouts.PersonalizacaoTrialBuffer* p0, ulong p1);
    /// <summary>
    /// Indexing the returned pointer steps by sizeof(_REG_POSICAO_PRODUTOPS) as that struct is
    /// declared in managed code, so that size must match the native record.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe _REG_POSICAO_PRODUTOPS* AllocPosicoesProduto(NativeLayouts.PosicaoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ProcessoFavoritoGrupo* AllocProcessoFavoritoGrupoArray(NativeLayouts.ProcessoFavoritoGrupoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_ProcessoRecenteMenu* AllocProcessoRecenteMenuArray(NativeLayouts.ProcessoRecenteMenuBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_ProdutoAliquotaICMS* AllocProdutoAliquotaIcmsArray(NativeLayouts.ProdutoAliquotaIcmsBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_ProdutoIncidenciaPisCofins* AllocProdutoIncidenciaPisCofinsArray(NativeLayouts.ProdutoIncidenciaPisCofinsBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_ProdutoInfoFiscalFilial* AllocProdutoInfoFiscalFilialArray(NativeLayouts.ProdutoInfoFiscalFilialBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_QuantidadeAreaNegocioNotificacao* AllocQuantidadeAreaNegocioNotificacaoArray(NativeLayouts.QuantidadeAreaNegocioNotificacaoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_RalviRiaCampo* AllocRalviRiaCampoArray(NativeLayouts.RalviRiaCampoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_RalviRiaIntegracaoCampo* AllocRalviRiaIntegracaoCampoArray(NativeLayouts.RalviRiaIntegracaoCampoBuffer* p0, ulong p1);
    /// <summary>
    /// This import has the same argument shape as AllocRalviRiaIntegracaoCampoArray, but a
    /// different buffer type and a different returned record type, so the two are not
    /// interchangeable.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe EDF_RALVIRIA_CAMPO* AllocRalviRiaIntegracaoCampoEdfArray(NativeLayouts.RalviRiaIntegracaoCampoEdfBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_RateioContaEmpresarial* AllocRateioContaEmpresarialArray(NativeLayouts.RateioContaEmpresarialBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_RateioContaGerencial* AllocRateios(NativeLayouts.RateioBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_ReferenciaGradeProduto* AllocReferenciaGradeProdutoArray(NativeLayouts.ReferenciaGradeProdutoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_RegFornecimento* AllocRegFornecimentoArray(NativeLayouts.RegFornecimentoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_RWFArquivo* AllocRwfArquivoArray(NativeLayouts.RwfArquivoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_Sheet* AllocSheets(NativeLayouts.SheetBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_SugestaoClassificacaoPrioridade* AllocSugestoes(NativeLayouts.SugestaoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_TaxaConversaoProduto* AllocTaxaConversaoProdutoArray(NativeLayouts.TaxaConversaoProdutoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_PerfilUsuarioTelaConfiguracao* AllocTelaConfiguracoes(NativeLayouts.TelaConfiguracaoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosCR_PerfilUsuarioTelaSplitter* AllocTelaSplitters(NativeLayouts.TelaSplitterBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_Texto* AllocTextos(NativeLayouts.TextoBuffer* p0, ulong p1);
    /// <summary>
    /// This is the only import here that returns a VALTANODadosES record; the others use the CR and
    /// DF families or standalone types.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosES_TotalizaFCIProduto* AllocTotalizaFcis(NativeLayouts.TotalizaFciBuffer* p0, ulong p1);
    /// <summary>
    /// VALTANOString is a type outside the VALTANODados record families.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe VALTANOString* AllocVALTANOStrings(NativeLayouts.VALTANOStringBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_IEVinculoCampo* AllocVinculosCampo(NativeLayouts.VinculoCampoBuffer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe VALTANODadosDF_IEVinculoDados* AllocVinculosDados(NativeLayouts.VinculoDadosBuffer* p0, ulong p1);
    /// <summary>
    /// The kernel32 rule applies: the section must have been initialized and must not be held by
    /// any thread. It must not be used again unless it is initialized afresh.
    /// </summary>
    [DllImport("kernel32")] internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
    /// <summary>
    /// This returns the calling thread's last-error code as a 32-bit unsigned value.
    /// </summary>
    [DllImport("kernel32")] internal static extern unsafe uint GetLastError();
    /// <summary>
    /// This is the Win32 multibyte to UTF-16 conversion. p0 is the code page and p1 the flags; p2
    /// and p3 are the source and its byte length, where -1 means up to and including the
    /// terminating zero. p4 and p5 are the destination and its size in wide characters, and p5 = 0
    /// asks only for the size needed.
    /// </summary>
    [DllImport("kernel32")] internal static extern unsafe ulong MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, void* p4, int p5);
    /// <summary>
    /// These two overloads bind to the same oleaut32 export and differ only in the C# type of the
    /// first argument. In a 64-bit process long and void* are both 8 bytes, so the same bits
    /// arrive. The function allocates a BSTR of p1 bytes and copies from the source when it is not
    /// null.
    /// </summary>
    [DllImport("oleaut32")] internal static extern unsafe char* SysAllocStringByteLen(long p0, uint p1);
    [DllImport("oleaut32")] internal static extern unsafe char* SysAllocStringByteLen(void* p0, uint p1);
    /// <summary>
    /// This takes the BSTR as a 64-bit integer and returns its length in bytes, not counting the
    /// terminator.
    /// </summary>
    [DllImport("oleaut32")] internal static extern unsafe uint SysStringByteLen(ulong p0);
    [DllImport(NativeCore)] internal static extern unsafe void ThrowBadArrayNewLength();
    /// <summary>
    /// The destination comes first and the source second, and the result is an HRESULT, 0 on
    /// success. VariantCopy clears the destination before copying, so p0 must point to an
    /// initialized VARIANT, not raw memory.
    /// </summary>
    [DllImport("oleaut32")] internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);
    /// <summary>
    /// The result is a raw sbyte*, a C char pointer. No managed string is built, and the runtime
    /// does not free the memory it points to.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe sbyte* WideToAnsi(ATL.NativeStringBuffer* p0);
    /// <summary>
    /// The bt* imports keep their export names as they stand. Each binds by name, so renaming a
    /// method here changes the export that is searched.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe void btnm(NativeLayouts.FieldVectorStorage* p0, NativeLayouts.FieldVectorStorage* p1);
    [DllImport(NativeCore)] internal static extern unsafe void btno(NativeLayouts.NativeBufferPointer* p0, NativeLayouts.NativeBufferPointer* p1);
    [DllImport(NativeCore)] internal static extern unsafe void btog(NativeLayouts.FieldVectorStorage* p0, VALTANODadosDF_RalviRiaVinculoCampo* p1);
    /// <summary>
    /// The returned native ANSI text is copied into a new managed string. The runtime then frees
    /// the native buffer with CoTaskMemFree, so the native side must allocate it with
    /// CoTaskMemAlloc.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe string btpo(sbyte* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe void btpz();
    [DllImport(NativeCore)] internal static extern unsafe void btqd(NativeLayouts.UintVectorStorage* p0, ulong p1);
    /// <summary>
    /// btqv, btsd, btug, btxi, btxj and ddnh each have two overloads bound to one export. In a
    /// 64-bit process a pointer and a ulong are both 8 bytes, so passing (ulong)p to the second
    /// overload sends the same argument as passing p to the first.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe void btqv(NativeLayouts.UintVectorStorage* p0);
    [DllImport(NativeCore)] internal static extern unsafe void btqv(ulong p0);
    [DllImport(NativeCore)] internal static extern unsafe void btrg();
    [DllImport(NativeCore)] internal static extern unsafe void btrk(NativeLayouts.FieldVectorStorage* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe void btsd(NativeLayouts.FieldVectorStorage* p0);
    [DllImport(NativeCore)] internal static extern unsafe void btsd(ulong p0);
    [DllImport(NativeCore)] internal static extern unsafe void btsu();
    [DllImport(NativeCore)] internal static extern unsafe void bttf();
    /// <summary>
    /// The runtime hands back the void* address as is and takes no ownership of the memory.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe void* bttg(ulong p0);
    [DllImport(NativeCore)] internal static extern unsafe void bttm(NativeLayouts.NativeBufferPointer* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe void btug(NativeLayouts.NativeBufferPointer* p0);
    [DllImport(NativeCore)] internal static extern unsafe void btug(ulong p0);
    [DllImport(NativeCore)] internal static extern unsafe void btxi(NativeLayouts.EntryVectorStorage* p0);
    [DllImport(NativeCore)] internal static extern unsafe void btxi(ulong p0);
    /// <summary>
    /// btxj and btzd both accept NativeLayouts.NativeBlock0574*, so one pointer of that type fits
    /// either call without a cast.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe void btxj(NativeLayouts.NativeBlock0574* p0);
    [DllImport(NativeCore)] internal static extern unsafe void btxj(ulong p0);
    [DllImport(NativeCore)] internal static extern unsafe void btyn();
    [DllImport(NativeCore)] internal static extern unsafe void btyo(NativeLayouts.EntryVectorStorage* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe void btzc();
    [DllImport(NativeCore)] internal static extern unsafe void btzd(NativeLayouts.NativeBlock0574* p0, ulong p1);
    [DllImport(NativeCore)] internal static extern unsafe void btzf(NativeLayouts.VectorEntry* p0);
    /// <summary>
    /// PreserveSig stays at its default of true, so the int result comes back as is and is never
    /// turned into an exception.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe int btzo(void* p0, ulong p1, void* p2, ulong p3);
    [DllImport(NativeCore)] internal static extern unsafe void ddnb(ATL.NativeBlock* p0, ATL.NativeBlock* p1);
    [DllImport(NativeCore)] internal static extern unsafe void ddnf(ATL.NativeBlock* p0, ATL.NativeBlock* p1);
    /// <summary>
    /// ddng returns a signed 64-bit value, which matches the long overload of ddnh with no cast.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe long ddng(ulong p0);
    [DllImport(NativeCore)] internal static extern unsafe void ddnh(long p0);
    [DllImport(NativeCore)] internal static extern unsafe void ddnh(sbyte* p0);
    [DllImport(NativeCore)] internal static extern unsafe ulong ddpt(ATL.NativeStringBuffer* p0);
    /// <summary>
    /// Only the address of the critical section is passed, so the struct must stay at a fixed
    /// address, native or pinned, while the call runs.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe int ddud(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);
    /// <summary>
    /// delete is not a C# keyword, so it needs no @, and the export searched is delete.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe void delete(void* p0);
    /// <summary>
    /// As with WideToAnsi, the result is a raw sbyte*. No managed string is made, and the runtime
    /// frees nothing.
    /// </summary>
    [DllImport(NativeCore)] internal static extern unsafe sbyte* earx(NativeLayouts.SbyteStringValue* p0);
}

namespace msclr.interop
{
    // Not native: the marshalling handles' release helpers, called but lost from the decompiled
    // classes. Declared so that the glue compiles; nothing calls it.
    internal partial class BstrStringHandle
    {
        /// <summary>
        /// This import is private to BstrStringHandle, so only code in that class can call it. The
        /// library name is written out because Module1.NativeCore is private and out of reach here.
        /// </summary>
        [DllImport("RadarCore.Native")] private static extern void dexv();
    }

    internal partial class UnicodeStringHandle
    {
        /// <summary>
        /// Renaming the library means changing this string, the one on dexv and Module1.NativeCore
        /// together.
        /// </summary>
        [DllImport("RadarCore.Native")] private static extern void dexs();
    }
}
