internal partial class Module1
{
  /// <summary>
  /// Reads the element count through _Count once and hands it, with the unchanged _Al buffer
  /// pointer, to AllocProdutoIncidenciaPisCofinsArray. It returns whatever pointer that call
  /// yields. _Count must point at a readable ulong because it is dereferenced without a check. _Al
  /// is not inspected here at all.
  /// </summary>
  internal static unsafe VALTANODadosDF_ProdutoIncidenciaPisCofins* AllocProdutoIncidenciaPisCofins(NativeLayouts.ProdutoIncidenciaPisCofinsBuffer* _Al, ulong* _Count)
  {
    // The count is copied by value here, so changing *_Count after the call does not alter the
    // size already requested.
    return AllocProdutoIncidenciaPisCofinsArray(_Al, *_Count);
  }

  /// <summary>
  /// This wrapper has the same pass-through shape: dereference _Count, forward _Al untouched and
  /// return the callee's pointer. ProdutoInfoFiscalFilialBuffer and
  /// VALTANODadosDF_ProdutoInfoFiscalFilial must stay paired, since no cast sits between the
  /// callee's result and this return type.
  /// </summary>
  internal static unsafe VALTANODadosDF_ProdutoInfoFiscalFilial* AllocProdutoInfoFiscalFilial(NativeLayouts.ProdutoInfoFiscalFilialBuffer* _Al, ulong* _Count)
  {
    return AllocProdutoInfoFiscalFilialArray(_Al, *_Count);
  }

  /// <summary>
  /// No count validation happens in this body. Any bound on the count is applied by the callee, or
  /// by a caller using a helper such as CheckedByteSize32 below.
  /// </summary>
  internal static unsafe VALTANODadosDF_ProdutoAliquotaICMS* AllocProdutoAliquotaIcms(NativeLayouts.ProdutoAliquotaIcmsBuffer* _Al, ulong* _Count)
  {
    return AllocProdutoAliquotaIcmsArray(_Al, *_Count);
  }

  /// <summary>
  /// The wrapper takes the count by pointer but the callee takes it by value. The dereference is
  /// the only work done here, which lets callers that hold the count in memory pass its address
  /// directly.
  /// </summary>
  internal static unsafe VALTANODadosDF_DimensoesProduto* AllocDimensoesProduto(NativeLayouts.DimensoesProdutoBuffer* _Al, ulong* _Count)
  {
    return AllocDimensoesProdutoArray(_Al, *_Count);
  }

  /// <summary>
  /// A null _Count fails on the dereference before AllocEmbalagemFormatoArray runs, so no
  /// allocation is attempted in that case.
  /// </summary>
  internal static unsafe VALTANODadosDF_EmbalagemFormato* AllocEmbalagemFormato(NativeLayouts.EmbalagemFormatoBuffer* _Al, ulong* _Count)
  {
    return AllocEmbalagemFormatoArray(_Al, *_Count);
  }

  /// <summary>
  /// The result is typed VALTANODadosDF_LocalPadrao* to match LocalPadraoBuffer. The wrapper adds
  /// no cast, so the callee must already return this pointer type.
  /// </summary>
  internal static unsafe VALTANODadosDF_LocalPadrao* AllocLocalPadrao(NativeLayouts.LocalPadraoBuffer* _Al, ulong* _Count)
  {
    return AllocLocalPadraoArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards to AllocKeyComposicaoProdutoArray with the count read at call time. A count of
  /// zero is passed through as zero, and what that yields is decided by the callee.
  /// </summary>
  internal static unsafe VALTANODadosDF_KeyComposicaoProduto* AllocKeyComposicaoProduto(NativeLayouts.KeyComposicaoProdutoBuffer* _Al, ulong* _Count)
  {
    return AllocKeyComposicaoProdutoArray(_Al, *_Count);
  }

  /// <summary>
  /// The RegFornecimento buffer and record types are tied together by this signature. Passing a
  /// different buffer type fails to compile rather than reinterpreting memory.
  /// </summary>
  internal static unsafe VALTANODadosDF_RegFornecimento* AllocRegFornecimento(NativeLayouts.RegFornecimentoBuffer* _Al, ulong* _Count)
  {
    return AllocRegFornecimentoArray(_Al, *_Count);
  }

  /// <summary>
  /// This is a pure forwarder for ClassEmpresarialProdServ records. The buffer pointer reaches
  /// AllocClassEmpresarialProdServArray exactly as received.
  /// </summary>
  internal static unsafe VALTANODadosDF_ClassEmpresarialProdServ* AllocClassEmpresarialProdServ(NativeLayouts.ClassEmpresarialProdServBuffer* _Al, ulong* _Count)
  {
    return AllocClassEmpresarialProdServArray(_Al, *_Count);
  }

  /// <summary>
  /// RateioContaEmpresarialBuffer is a separate type from the RateioBuffer used by
  /// AllocRateioContaGerencial further down. The two wrappers are not interchangeable.
  /// </summary>
  internal static unsafe VALTANODadosDF_RateioContaEmpresarial* AllocRateioContaEmpresarial(NativeLayouts.RateioContaEmpresarialBuffer* _Al, ulong* _Count)
  {
    return AllocRateioContaEmpresarialArray(_Al, *_Count);
  }

  /// <summary>
  /// The kit and kit-item wrappers take distinct buffer types. Handing a KeyItemKitProdutosBuffer
  /// to this wrapper does not compile.
  /// </summary>
  internal static unsafe VALTANODadosDF_KeyKitProdutos* AllocKeyKitProdutos(NativeLayouts.KeyKitProdutosBuffer* _Al, ulong* _Count)
  {
    return AllocKeyKitProdutosArray(_Al, *_Count);
  }

  /// <summary>
  /// This is the item-level counterpart of AllocKeyKitProdutos. It reads the count the same way and
  /// forwards to its own array routine.
  /// </summary>
  internal static unsafe VALTANODadosDF_KeyItemKitProdutos* AllocKeyItemKitProdutos(NativeLayouts.KeyItemKitProdutosBuffer* _Al, ulong* _Count)
  {
    return AllocKeyItemKitProdutosArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards TaxaConversaoProduto allocation with the count dereferenced once. The wrapper
  /// keeps no state between calls.
  /// </summary>
  internal static unsafe VALTANODadosDF_TaxaConversaoProduto* AllocTaxaConversaoProduto(NativeLayouts.TaxaConversaoProdutoBuffer* _Al, ulong* _Count)
  {
    return AllocTaxaConversaoProdutoArray(_Al, *_Count);
  }

  /// <summary>
  /// The result pointer comes straight from AllocReferenciaGradeProdutoArray, with no adjustment or
  /// offset applied here.
  /// </summary>
  internal static unsafe VALTANODadosDF_ReferenciaGradeProduto* AllocReferenciaGradeProduto(NativeLayouts.ReferenciaGradeProdutoBuffer* _Al, ulong* _Count)
  {
    return AllocReferenciaGradeProdutoArray(_Al, *_Count);
  }

  /// <summary>
  /// The wrapper name spells Danfe while the record type keeps DANFE. When searching for callers of
  /// this buffer, search for both spellings.
  /// </summary>
  internal static unsafe VALTANODadosDF_CadDocDescItemDANFE* AllocCadDocDescItemDanfe(NativeLayouts.CadDocDescItemDanfeBuffer* _Al, ulong* _Count)
  {
    return AllocCadDocDescItemDanfeArray(_Al, *_Count);
  }

  /// <summary>
  /// This is one of several Consulta wrappers (requisitantes, departamentos, compradores,
  /// vendedores, usuarios). Each is tied to its own buffer and record type and forwards to its own
  /// routine.
  /// </summary>
  internal static unsafe VALTANODadosDF_ConsultaRequisitantes* AllocConsultaRequisitantes(NativeLayouts.ConsultaRequisitantesBuffer* _Al, ulong* _Count)
  {
    return AllocConsultaRequisitantesArray(_Al, *_Count);
  }

  /// <summary>
  /// The count is read through the pointer and passed by value. _Al is passed through for
  /// AllocConsultaDepartamentosArray to use.
  /// </summary>
  internal static unsafe VALTANODadosDF_ConsultaDepartamentos* AllocConsultaDepartamentos(NativeLayouts.ConsultaDepartamentosBuffer* _Al, ulong* _Count)
  {
    return AllocConsultaDepartamentosArray(_Al, *_Count);
  }

  /// <summary>
  /// This follows the same forwarding rule as the other Consulta wrappers. Changing its buffer type
  /// means changing the callee's parameter type too.
  /// </summary>
  internal static unsafe VALTANODadosDF_ConsultaCompradores* AllocConsultaCompradores(NativeLayouts.ConsultaCompradoresBuffer* _Al, ulong* _Count)
  {
    return AllocConsultaCompradoresArray(_Al, *_Count);
  }

  /// <summary>
  /// The name is spelled Rwf while the record type keeps RWF. The wrapper only dereferences _Count
  /// and forwards.
  /// </summary>
  internal static unsafe VALTANODadosDF_RWFArquivo* AllocRwfArquivo(NativeLayouts.RwfArquivoBuffer* _Al, ulong* _Count)
  {
    return AllocRwfArquivoArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards ConsultaVendedores allocation. The returned pointer's validity and lifetime are
  /// whatever AllocConsultaVendedoresArray provides.
  /// </summary>
  internal static unsafe VALTANODadosDF_ConsultaVendedores* AllocConsultaVendedores(NativeLayouts.ConsultaVendedoresBuffer* _Al, ulong* _Count)
  {
    return AllocConsultaVendedoresArray(_Al, *_Count);
  }

  /// <summary>
  /// This pairs RalviRiaIntegracaoCampoBuffer with VALTANODadosDF_RalviRiaIntegracaoCampo. The
  /// similarly named Edf variant that follows takes and returns different types.
  /// </summary>
  internal static unsafe VALTANODadosDF_RalviRiaIntegracaoCampo* AllocRalviRiaIntegracaoCampo(NativeLayouts.RalviRiaIntegracaoCampoBuffer* _Al, ulong* _Count)
  {
    return AllocRalviRiaIntegracaoCampoArray(_Al, *_Count);
  }

  /// <summary>
  /// This is the only wrapper here whose result is an EDF_ record rather than a VALTANODados one.
  /// Keep its buffer type paired with RalviRiaIntegracaoCampoEdfBuffer, not
  /// RalviRiaIntegracaoCampoBuffer.
  /// </summary>
  internal static unsafe EDF_RALVIRIA_CAMPO* AllocRalviRiaIntegracaoCampoEdf(NativeLayouts.RalviRiaIntegracaoCampoEdfBuffer* _Al, ulong* _Count)
  {
    // This calls the Edf-specific array routine, not AllocRalviRiaIntegracaoCampoArray, so the
    // elements returned follow the EDF_RALVIRIA_CAMPO layout.
    return AllocRalviRiaIntegracaoCampoEdfArray(_Al, *_Count);
  }

  internal static unsafe VALTANODadosDF_RalviRiaCampo* AllocRalviRiaCampo(NativeLayouts.RalviRiaCampoBuffer* _Al, ulong* _Count)
  {
    // RalviRiaCampo is a third, separate buffer and record pair, distinct from both
    // integracao-campo wrappers above.
    return AllocRalviRiaCampoArray(_Al, *_Count);
  }

  internal static unsafe VALTANODadosDF_ConsultaUsuarios* AllocConsultaUsuarios(NativeLayouts.ConsultaUsuariosBuffer* _Al, ulong* _Count)
  {
    // This forwards ConsultaUsuarios allocation with the count read once at entry.
    return AllocConsultaUsuariosArray(_Al, *_Count);
  }

  /// <summary>
  /// From here on most wrappers return VALTANODadosCR_ records instead of VALTANODadosDF_ ones. The
  /// forwarding pattern is unchanged.
  /// </summary>
  internal static unsafe VALTANODadosCR_ConsultaExtrato* AllocConsultaExtrato(NativeLayouts.ConsultaExtratoBuffer* _Al, ulong* _Count)
  {
    return AllocConsultaExtratoArray(_Al, *_Count);
  }

  /// <summary>
  /// The wrapper name is spelled Cep while the record type keeps CEP. It dereferences _Count and
  /// forwards.
  /// </summary>
  internal static unsafe VALTANODadosCR_ConsultaCEP* AllocConsultaCep(NativeLayouts.ConsultaCepBuffer* _Al, ulong* _Count)
  {
    return AllocConsultaCepArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards ConsultaMoedaBcb allocation. The record type spells the suffix BCB, the wrapper
  /// Bcb.
  /// </summary>
  internal static unsafe VALTANODadosCR_ConsultaMoedaBCB* AllocConsultaMoedaBcb(NativeLayouts.ConsultaMoedaBcbBuffer* _Al, ulong* _Count)
  {
    return AllocConsultaMoedaBcbArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards ConsultaPagamento allocation. _Al and the dereferenced count go to
  /// AllocConsultaPagamentoArray unchanged.
  /// </summary>
  internal static unsafe VALTANODadosCR_ConsultaPagamento* AllocConsultaPagamento(NativeLayouts.ConsultaPagamentoBuffer* _Al, ulong* _Count)
  {
    return AllocConsultaPagamentoArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards MineradorConfiguracaoPeriodicidade allocation. Like every wrapper here, it needs
  /// a readable ulong behind _Count.
  /// </summary>
  internal static unsafe VALTANODadosCR_MineradorConfiguracaoPeriodicidade* AllocMineradorConfiguracaoPeriodicidade(NativeLayouts.MineradorConfiguracaoPeriodicidadeBuffer* _Al, ulong* _Count)
  {
    return AllocMineradorConfiguracaoPeriodicidadeArray(_Al, *_Count);
  }

  /// <summary>
  /// This turns an element count into a byte count for 32-byte elements. It rejects any count whose
  /// product would not fit in a ulong, so the returned size is never a wrapped-around value.
  /// </summary>
  internal static ulong CheckedByteSize32(ulong _Count)
  {
    // The limit is the largest count whose product with 32 fits in a ulong: 576460752303423487 *
    // 32 = 18446744073709551584. One more, 576460752303423488 * 32, equals 2^64 and would wrap to
    // 0 in an unchecked context.
    if (_Count > 576460752303423487ul)
    {
      ThrowBadArrayNewLength();
    }
    // The comparison runs before this multiplication. For example, a count of 3 returns 96, and a
    // count of 0 returns 0 without reaching ThrowBadArrayNewLength.
    return _Count * 32ul;
  }

  /// <summary>
  /// This forwards CfgExpAutoEspecifico allocation. The count is read through the pointer and
  /// passed by value.
  /// </summary>
  internal static unsafe VALTANODadosCR_CfgExpAutoEspecifico* AllocCfgExpAutoEspecifico(NativeLayouts.CfgExpAutoEspecificoBuffer* _Al, ulong* _Count)
  {
    return AllocCfgExpAutoEspecificoArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards Acao allocation. Its buffer type is AcaoBuffer and its record type is
  /// VALTANODadosCR_Acao.
  /// </summary>
  internal static unsafe VALTANODadosCR_Acao* AllocAcao(NativeLayouts.AcaoBuffer* _Al, ulong* _Count)
  {
    return AllocAcaoArray(_Al, *_Count);
  }

  /// <summary>
  /// This is a separate wrapper from AllocAcao. It takes MidlItfDaldadexAcaoBuffer and returns the
  /// __MIDL___MIDL_itf_DALDADEXAcao_0000_0000_0001 record type, so the two cannot be swapped.
  /// </summary>
  internal static unsafe __MIDL___MIDL_itf_DALDADEXAcao_0000_0000_0001* AllocMidlItfDaldadexAcao(NativeLayouts.MidlItfDaldadexAcaoBuffer* _Al, ulong* _Count)
  {
    return AllocMidlItfDaldadexAcaoArray(_Al, *_Count);
  }

  /// <summary>
  /// ConfiguracaoConsultaTipo and ConfiguracaoConsultaColuna each have their own buffer type and
  /// array routine.
  /// </summary>
  internal static unsafe VALTANODadosCR_ConfiguracaoConsultaTipo* AllocConfiguracaoConsultaTipo(NativeLayouts.ConfiguracaoConsultaTipoBuffer* _Al, ulong* _Count)
  {
    return AllocConfiguracaoConsultaTipoArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards ConfiguracaoConsultaColuna allocation. The column buffer must not be confused
  /// with the tipo buffer above.
  /// </summary>
  internal static unsafe VALTANODadosCR_ConfiguracaoConsultaColuna* AllocConfiguracaoConsultaColuna(NativeLayouts.ConfiguracaoConsultaColunaBuffer* _Al, ulong* _Count)
  {
    return AllocConfiguracaoConsultaColunaArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards QuantidadeAreaNegocioNotificacao allocation with the count dereferenced once.
  /// </summary>
  internal static unsafe VALTANODadosCR_QuantidadeAreaNegocioNotificacao* AllocQuantidadeAreaNegocioNotificacao(NativeLayouts.QuantidadeAreaNegocioNotificacaoBuffer* _Al, ulong* _Count)
  {
    return AllocQuantidadeAreaNegocioNotificacaoArray(_Al, *_Count);
  }

  /// <summary>
  /// This is the first of the notification wrappers (area configuration, item configuration, area,
  /// movement). Each keeps its own buffer and record pairing.
  /// </summary>
  internal static unsafe VALTANODadosCR_ConfiguracaoNotificacaoArea* AllocConfiguracaoNotificacaoArea(NativeLayouts.ConfiguracaoNotificacaoAreaBuffer* _Al, ulong* _Count)
  {
    return AllocConfiguracaoNotificacaoAreaArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards ConfiguracaoNotificacaoItem allocation. _Al goes through unmodified.
  /// </summary>
  internal static unsafe VALTANODadosCR_ConfiguracaoNotificacaoItem* AllocConfiguracaoNotificacaoItem(NativeLayouts.ConfiguracaoNotificacaoItemBuffer* _Al, ulong* _Count)
  {
    return AllocConfiguracaoNotificacaoItemArray(_Al, *_Count);
  }

  /// <summary>
  /// NotificacaoArea is a different record type from ConfiguracaoNotificacaoArea above, with its
  /// own buffer type.
  /// </summary>
  internal static unsafe VALTANODadosCR_NotificacaoArea* AllocNotificacaoArea(NativeLayouts.NotificacaoAreaBuffer* _Al, ulong* _Count)
  {
    return AllocNotificacaoAreaArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards NotificacaoMovimento allocation. The result comes straight from the callee.
  /// </summary>
  internal static unsafe VALTANODadosCR_NotificacaoMovimento* AllocNotificacaoMovimento(NativeLayouts.NotificacaoMovimentoBuffer* _Al, ulong* _Count)
  {
    return AllocNotificacaoMovimentoArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards ProcessoFavoritoGrupo allocation. The count is read at call time.
  /// </summary>
  internal static unsafe VALTANODadosCR_ProcessoFavoritoGrupo* AllocProcessoFavoritoGrupo(NativeLayouts.ProcessoFavoritoGrupoBuffer* _Al, ulong* _Count)
  {
    return AllocProcessoFavoritoGrupoArray(_Al, *_Count);
  }

  /// <summary>
  /// ConfiguracaoCard begins the card wrappers (configuration, card, layout, module, permission).
  /// All share the same dereference-and-forward shape.
  /// </summary>
  internal static unsafe VALTANODadosCR_ConfiguracaoCard* AllocConfiguracaoCard(NativeLayouts.ConfiguracaoCardBuffer* _Al, ulong* _Count)
  {
    return AllocConfiguracaoCardArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards Card allocation. CardBuffer and VALTANODadosCR_Card stay paired through this
  /// signature.
  /// </summary>
  internal static unsafe VALTANODadosCR_Card* AllocCard(NativeLayouts.CardBuffer* _Al, ulong* _Count)
  {
    return AllocCardArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards LayoutCard allocation. It does no count checking of its own.
  /// </summary>
  internal static unsafe VALTANODadosCR_LayoutCard* AllocLayoutCard(NativeLayouts.LayoutCardBuffer* _Al, ulong* _Count)
  {
    return AllocLayoutCardArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards ModuloCard allocation. A null _Count fails before the callee runs.
  /// </summary>
  internal static unsafe VALTANODadosCR_ModuloCard* AllocModuloCard(NativeLayouts.ModuloCardBuffer* _Al, ulong* _Count)
  {
    return AllocModuloCardArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards PermissaoCard allocation with _Al passed through.
  /// </summary>
  internal static unsafe VALTANODadosCR_PermissaoCard* AllocPermissaoCard(NativeLayouts.PermissaoCardBuffer* _Al, ulong* _Count)
  {
    return AllocPermissaoCardArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards ProcessoRecenteMenu allocation. The count is read once and passed by value.
  /// </summary>
  internal static unsafe VALTANODadosCR_ProcessoRecenteMenu* AllocProcessoRecenteMenu(NativeLayouts.ProcessoRecenteMenuBuffer* _Al, ulong* _Count)
  {
    return AllocProcessoRecenteMenuArray(_Al, *_Count);
  }

  /// <summary>
  /// This is the 80-byte counterpart of CheckedByteSize32. It returns count * 80 and refuses any
  /// count whose byte size would exceed a ulong.
  /// </summary>
  internal static ulong CheckedByteSize80(ulong _Count)
  {
    // 230584300921369395 * 80 = 18446744073709551600, which still fits. 230584300921369396 * 80
    // would be 18446744073709551680 and wrap to 64 in an unchecked context, so the limit sits at
    // the former value.
    if (_Count > 230584300921369395ul)
    {
      ThrowBadArrayNewLength();
    }
    // For example, a count of 2 gives 160. The multiply cannot overflow because the guard above
    // has already bounded the count.
    return _Count * 80ul;
  }

  /// <summary>
  /// This starts the menu wrappers (permission, item relationship, item). Each forwards to its own
  /// array routine.
  /// </summary>
  internal static unsafe VALTANODadosCR_MenuPermissao* AllocMenuPermissao(NativeLayouts.MenuPermissaoBuffer* _Al, ulong* _Count)
  {
    return AllocMenuPermissaoArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards MenuItemRelacionamento allocation. Its buffer type differs from the MenuItem one
  /// below.
  /// </summary>
  internal static unsafe VALTANODadosCR_MenuItemRelacionamento* AllocMenuItemRelacionamento(NativeLayouts.MenuItemRelacionamentoBuffer* _Al, ulong* _Count)
  {
    return AllocMenuItemRelacionamentoArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards MenuItem allocation with the count dereferenced once.
  /// </summary>
  internal static unsafe VALTANODadosCR_MenuItem* AllocMenuItem(NativeLayouts.MenuItemBuffer* _Al, ulong* _Count)
  {
    return AllocMenuItemArray(_Al, *_Count);
  }

  /// <summary>
  /// This returns a plain int* rather than a record pointer. The count is a number of ints and goes
  /// to AllocInts unchanged.
  /// </summary>
  internal static unsafe int* AllocInt32(NativeLayouts.IntBuffer* _Al, ulong* _Count)
  {
    return AllocInts(_Al, *_Count);
  }

  /// <summary>
  /// This forwards ParametrosIntegracaoAdicional allocation. Its record type differs from the
  /// IntegracaoMiddlewareParametroAdicional one that follows.
  /// </summary>
  internal static unsafe VALTANODadosCR_ParametrosIntegracaoAdicional* AllocParametrosIntegracaoAdicional(NativeLayouts.ParametrosIntegracaoAdicionalBuffer* _Al, ulong* _Count)
  {
    return AllocParametrosIntegracaoAdicionalArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards IntegracaoMiddlewareParametroAdicional allocation through its own buffer type.
  /// </summary>
  internal static unsafe VALTANODadosCR_IntegracaoMiddlewareParametroAdicional* AllocIntegracaoMiddlewareParametroAdicional(NativeLayouts.IntegracaoMiddlewareParametroAdicionalBuffer* _Al, ulong* _Count)
  {
    return AllocIntegracaoMiddlewareParametroAdicionalArray(_Al, *_Count);
  }

  /// <summary>
  /// This forwards Analytics allocation. The result comes straight from AllocAnalyticsArray.
  /// </summary>
  internal static unsafe VALTANODadosCR_Analytics* AllocAnalytics(NativeLayouts.AnalyticsBuffer* _Al, ulong* _Count)
  {
    return AllocAnalyticsArray(_Al, *_Count);
  }

  /// <summary>
  /// From here the callees use plural names such as AllocTextos instead of the Array suffix. Match
  /// wrappers to callees by signature, not by naming pattern. This one returns a VALTANODadosDF_
  /// record although the surrounding wrappers return CR types.
  /// </summary>
  internal static unsafe VALTANODadosDF_Texto* AllocTexto(NativeLayouts.TextoBuffer* _Al, ulong* _Count)
  {
    return AllocTextos(_Al, *_Count);
  }

  /// <summary>
  /// This forwards sheet allocation to AllocSheets. Sheets, borders, merges and cells each have a
  /// separate buffer type.
  /// </summary>
  internal static unsafe VALTANODadosCR_Sheet* AllocSheet(NativeLayouts.SheetBuffer* _Al, ulong* _Count)
  {
    return AllocSheets(_Al, *_Count);
  }

  /// <summary>
  /// This forwards border allocation to AllocBorders with the count read once.
  /// </summary>
  internal static unsafe VALTANODadosCR_Border* AllocBorder(NativeLayouts.BorderBuffer* _Al, ulong* _Count)
  {
    return AllocBorders(_Al, *_Count);
  }

  /// <summary>
  /// This forwards merge allocation to AllocMerges. _Al goes through unchanged.
  /// </summary>
  internal static unsafe VALTANODadosCR_Merge* AllocMerge(NativeLayouts.MergeBuffer* _Al, ulong* _Count)
  {
    return AllocMerges(_Al, *_Count);
  }

  /// <summary>
  /// This forwards cell allocation to AllocCells. The result keeps the VALTANODadosCR_Cell type.
  /// </summary>
  internal static unsafe VALTANODadosCR_Cell* AllocCell(NativeLayouts.CellBuffer* _Al, ulong* _Count)
  {
    return AllocCells(_Al, *_Count);
  }

  /// <summary>
  /// This forwards PersonalizacaoTrial allocation to AllocPersonalizacoesTrial.
  /// </summary>
  internal static unsafe VALTANODadosCR_PersonalizacaoTrial* AllocPersonalizacaoTrial(NativeLayouts.PersonalizacaoTrialBuffer* _Al, ulong* _Count)
  {
    return AllocPersonalizacoesTrial(_Al, *_Count);
  }

  /// <summary>
  /// The buffer type is BaseConsolidadaBuffer, without the Personalizacao prefix that the return
  /// type carries. Keep this exact pairing when editing.
  /// </summary>
  internal static unsafe VALTANODadosCR_PersonalizacaoBaseConsolidada* AllocPersonalizacaoBaseConsolidada(NativeLayouts.BaseConsolidadaBuffer* _Al, ulong* _Count)
  {
    return AllocBasesConsolidadas(_Al, *_Count);
  }

  /// <summary>
  /// This takes ControleBuffer and returns VALTANODadosCR_ControlePersonalizacao via
  /// AllocControlesPersonalizacao.
  /// </summary>
  internal static unsafe VALTANODadosCR_ControlePersonalizacao* AllocControlePersonalizacao(NativeLayouts.ControleBuffer* _Al, ulong* _Count)
  {
    return AllocControlesPersonalizacao(_Al, *_Count);
  }

  /// <summary>
  /// The PerfilUsuario wrappers take short buffer names such as F4OrdenacaoBuffer. The long record
  /// name appears only in the return type.
  /// </summary>
  internal static unsafe VALTANODadosCR_PerfilUsuarioF4Ordenacao* AllocPerfilUsuarioF4Ordenacao(NativeLayouts.F4OrdenacaoBuffer* _Al, ulong* _Count)
  {
    return AllocF4Ordenacoes(_Al, *_Count);
  }

  /// <summary>
  /// This forwards TelaSplitter allocation to AllocTelaSplitters.
  /// </summary>
  internal static unsafe VALTANODadosCR_PerfilUsuarioTelaSplitter* AllocPerfilUsuarioTelaSplitter(NativeLayouts.TelaSplitterBuffer* _Al, ulong* _Count)
  {
    return AllocTelaSplitters(_Al, *_Count);
  }

  /// <summary>
  /// This forwards TelaConfiguracao allocation to AllocTelaConfiguracoes with the count read once.
  /// </summary>
  internal static unsafe VALTANODadosCR_PerfilUsuarioTelaConfiguracao* AllocPerfilUsuarioTelaConfiguracao(NativeLayouts.TelaConfiguracaoBuffer* _Al, ulong* _Count)
  {
    return AllocTelaConfiguracoes(_Al, *_Count);
  }

  /// <summary>
  /// This forwards GridColuna allocation to AllocGridColunas. Its buffer type is GridColunaBuffer.
  /// </summary>
  internal static unsafe VALTANODadosCR_PerfilUsuarioGridColuna* AllocPerfilUsuarioGridColuna(NativeLayouts.GridColunaBuffer* _Al, ulong* _Count)
  {
    return AllocGridColunas(_Al, *_Count);
  }

  /// <summary>
  /// This takes VinculoCampoBuffer and returns VALTANODadosDF_IEVinculoCampo. The wrapper name
  /// writes Ie where the type writes IE.
  /// </summary>
  internal static unsafe VALTANODadosDF_IEVinculoCampo* AllocIeVinculoCampo(NativeLayouts.VinculoCampoBuffer* _Al, ulong* _Count)
  {
    return AllocVinculosCampo(_Al, *_Count);
  }

  /// <summary>
  /// This is the dados counterpart of AllocIeVinculoCampo, with its own buffer type and callee.
  /// </summary>
  internal static unsafe VALTANODadosDF_IEVinculoDados* AllocIeVinculoDados(NativeLayouts.VinculoDadosBuffer* _Al, ulong* _Count)
  {
    return AllocVinculosDados(_Al, *_Count);
  }

  /// <summary>
  /// This returns ushort* from a CharBuffer through AllocChars. The count is a number of 16-bit
  /// units, which CheckedByteSize2 below converts to bytes.
  /// </summary>
  internal static unsafe ushort* AllocUShort(NativeLayouts.CharBuffer* _Al, ulong* _Count)
  {
    return AllocChars(_Al, *_Count);
  }

  /// <summary>
  /// This is the 24-byte version of the checked size helper. It returns count * 24 only when that
  /// product fits in a ulong.
  /// </summary>
  internal static ulong CheckedByteSize24(ulong _Count)
  {
    // 768614336404564650 * 24 = 18446744073709551600, which fits. Adding one element gives
    // 18446744073709551624, which would wrap to 8 in an unchecked context.
    if (_Count > 768614336404564650ul)
    {
      ThrowBadArrayNewLength();
    }
    // For example, a count of 10 gives 240, and a count of 0 gives 0.
    return _Count * 24ul;
  }

  /// <summary>
  /// This forwards TotalizaFciProduto allocation to AllocTotalizaFcis. The buffer type is
  /// TotalizaFciBuffer.
  /// </summary>
  internal static unsafe VALTANODadosES_TotalizaFCIProduto* AllocTotalizaFciProduto(NativeLayouts.TotalizaFciBuffer* _Al, ulong* _Count)
  {
    return AllocTotalizaFcis(_Al, *_Count);
  }

  /// <summary>
  /// This returns the _REG_POSICAO_PRODUTOPS record type from PosicaoBuffer via
  /// AllocPosicoesProduto.
  /// </summary>
  internal static unsafe _REG_POSICAO_PRODUTOPS* AllocRegPosicaoProduto(NativeLayouts.PosicaoBuffer* _Al, ulong* _Count)
  {
    return AllocPosicoesProduto(_Al, *_Count);
  }

  /// <summary>
  /// RateioBuffer here is distinct from RateioContaEmpresarialBuffer used earlier. This wrapper
  /// yields VALTANODadosDF_RateioContaGerencial.
  /// </summary>
  internal static unsafe VALTANODadosDF_RateioContaGerencial* AllocRateioContaGerencial(NativeLayouts.RateioBuffer* _Al, ulong* _Count)
  {
    return AllocRateios(_Al, *_Count);
  }

  /// <summary>
  /// This forwards SugestaoClassificacaoPrioridade allocation to AllocSugestoes.
  /// </summary>
  internal static unsafe VALTANODadosDF_SugestaoClassificacaoPrioridade* AllocSugestaoClassificacaoPrioridade(NativeLayouts.SugestaoBuffer* _Al, ulong* _Count)
  {
    return AllocSugestoes(_Al, *_Count);
  }

  /// <summary>
  /// This forwards GradeTesouraria allocation to AllocGrades with the count read once.
  /// </summary>
  internal static unsafe VALTANODadosDF_GradeTesouraria* AllocGradeTesouraria(NativeLayouts.GradeBuffer* _Al, ulong* _Count)
  {
    return AllocGrades(_Al, *_Count);
  }

  /// <summary>
  /// This returns VALTANOString* through AllocVALTANOStrings. The count is a number of
  /// VALTANOString elements.
  /// </summary>
  internal static unsafe VALTANOString* AllocString(NativeLayouts.VALTANOStringBuffer* _Al, ulong* _Count)
  {
    return AllocVALTANOStrings(_Al, *_Count);
  }

  /// <summary>
  /// This takes a NativeStringBuffer but returns ATL.NativeBlock*, the pointer type
  /// AllocNativeStrings produces.
  /// </summary>
  internal static unsafe ATL.NativeBlock* AllocAtlCk(NativeLayouts.NativeStringBuffer* _Al, ulong* _Count)
  {
    return AllocNativeStrings(_Al, *_Count);
  }

  /// <summary>
  /// This doubles a count of 2-byte units, such as the ushort elements from AllocUShort, into
  /// bytes, rejecting counts that cannot be doubled within a ulong.
  /// </summary>
  internal static ulong CheckedByteSize2(ulong _Count)
  {
    // 9223372036854775807 * 2 = 18446744073709551614, the largest even value a ulong holds.
    // 9223372036854775808 * 2 equals 2^64 and would wrap to 0.
    if (_Count > 9223372036854775807ul)
    {
      ThrowBadArrayNewLength();
    }
    // For example, a count of 5 returns 10. Every count that passes the guard gives an exact
    // product.
    return _Count * 2ul;
  }

  /// <summary>
  /// Each ElementLimit method returns a fixed constant and never reads its allocator argument, so
  /// the result is the same for any pointer, null included. The constants differ per allocator
  /// type, and changing one leaves the others untouched.
  /// </summary>
  internal static unsafe ulong ElementLimitHwh(NativeLayouts.NativeAllocator01* allocator)
  {
    // ElementLimitHzi returns this same value. The two are separate literals and must be edited
    // separately.
    return 177372539170284150ul;
  }

  /// <summary>
  /// Each ReinterpretAs method is a bare pointer cast: nothing is copied or checked, and the result
  /// addresses the same bytes as h. A null h yields null.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator01* ReinterpretAsHwh(NativeLayouts.SourceRecord1* h)
  {
    // The cast only makes sense while SourceRecord1 and NativeAllocator01 share their layout at
    // that address. The compiler does not check this.
    return (NativeLayouts.NativeAllocator01*)h;
  }

  /// <summary>
  /// ElementLimitHwq, Hwr, Hwu, Hyv and Hzb return this same constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHwi(NativeLayouts.NativeAllocator02* allocator)
  {
    return 461168601842738790ul;
  }

  /// <summary>
  /// This reinterprets SourceRecord2 as NativeAllocator02 without conversion.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator02* ReinterpretAsHwi(NativeLayouts.SourceRecord2* h)
  {
    return (NativeLayouts.NativeAllocator02*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator03. The allocator pointer is ignored.
  /// </summary>
  internal static unsafe ulong ElementLimitHwj(NativeLayouts.NativeAllocator03* allocator)
  {
    return 192153584101141162ul;
  }

  /// <summary>
  /// This is a pointer cast from SourceRecord3 to NativeAllocator03. Writes through either pointer
  /// affect the same memory.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator03* ReinterpretAsHwj(NativeLayouts.SourceRecord3* h)
  {
    return (NativeLayouts.NativeAllocator03*)h;
  }

  /// <summary>
  /// This value equals the bound in CheckedByteSize32. ElementLimitHwm, Hws, Hyo, Hyx, Hzh and Hzj
  /// return it as well.
  /// </summary>
  internal static unsafe ulong ElementLimitHwk(NativeLayouts.NativeAllocator04* allocator)
  {
    return 576460752303423487ul;
  }

  /// <summary>
  /// This reinterprets SourceRecord4 as NativeAllocator04. No field is read during the cast.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator04* ReinterpretAsHwk(NativeLayouts.SourceRecord4* h)
  {
    return (NativeLayouts.NativeAllocator04*)h;
  }

  /// <summary>
  /// ElementLimitHyk returns the same constant as this method.
  /// </summary>
  internal static unsafe ulong ElementLimitHwl(NativeLayouts.NativeAllocator05* allocator)
  {
    return 384307168202282325ul;
  }

  /// <summary>
  /// This is a pointer cast from SourceRecord5. The result has the same address as h.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator05* ReinterpretAsHwl(NativeLayouts.SourceRecord5* h)
  {
    return (NativeLayouts.NativeAllocator05*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwk, returned without reading the allocator.
  /// </summary>
  internal static unsafe ulong ElementLimitHwm(NativeLayouts.NativeAllocator06* allocator)
  {
    return 576460752303423487ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord055 as NativeAllocator06.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator06* ReinterpretAsHwm(NativeLayouts.NativeRecord055* h)
  {
    return (NativeLayouts.NativeAllocator06*)h;
  }

  /// <summary>
  /// ElementLimitHyz shares this constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHwn(NativeLayouts.NativeAllocator07* allocator)
  {
    return 164703072086692425ul;
  }

  /// <summary>
  /// This casts NativeRecord054 to NativeAllocator07. Nothing is validated.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator07* ReinterpretAsHwn(NativeLayouts.NativeRecord054* h)
  {
    return (NativeLayouts.NativeAllocator07*)h;
  }

  /// <summary>
  /// This is a fixed limit that no other ElementLimit method here returns.
  /// </summary>
  internal static unsafe ulong ElementLimitHwo(NativeLayouts.NativeAllocator08* allocator)
  {
    return 288230376151711743ul;
  }

  /// <summary>
  /// This reinterprets SourceRecord6 as NativeAllocator08.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator08* ReinterpretAsHwo(NativeLayouts.SourceRecord6* h)
  {
    return (NativeLayouts.NativeAllocator08*)h;
  }

  /// <summary>
  /// ElementLimitHwt returns the same constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHwp(NativeLayouts.NativeAllocator09* allocator)
  {
    return 4611686018427387903ul;
  }

  /// <summary>
  /// This is a pointer cast from SourceRecord7 to NativeAllocator09.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator09* ReinterpretAsHwp(NativeLayouts.SourceRecord7* h)
  {
    return (NativeLayouts.NativeAllocator09*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwi.
  /// </summary>
  internal static unsafe ulong ElementLimitHwq(NativeLayouts.NativeAllocator10* allocator)
  {
    return 461168601842738790ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord053 as NativeAllocator10.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator10* ReinterpretAsHwq(NativeLayouts.NativeRecord053* h)
  {
    return (NativeLayouts.NativeAllocator10*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwi and ElementLimitHwq.
  /// </summary>
  internal static unsafe ulong ElementLimitHwr(NativeLayouts.NativeAllocator11* allocator)
  {
    return 461168601842738790ul;
  }

  /// <summary>
  /// This casts NativeRecord87 to NativeAllocator11.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator11* ReinterpretAsHwr(NativeLayouts.NativeRecord87* h)
  {
    return (NativeLayouts.NativeAllocator11*)h;
  }

  /// <summary>
  /// This equals the CheckedByteSize32 bound.
  /// </summary>
  internal static unsafe ulong ElementLimitHws(NativeLayouts.NativeAllocator12* allocator)
  {
    return 576460752303423487ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord84 as NativeAllocator12.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator12* ReinterpretAsHws(NativeLayouts.NativeRecord84* h)
  {
    return (NativeLayouts.NativeAllocator12*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwp.
  /// </summary>
  internal static unsafe ulong ElementLimitHwt(NativeLayouts.NativeAllocator13* allocator)
  {
    return 4611686018427387903ul;
  }

  /// <summary>
  /// This casts SourceRecord8 to NativeAllocator13.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator13* ReinterpretAsHwt(NativeLayouts.SourceRecord8* h)
  {
    return (NativeLayouts.NativeAllocator13*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwi.
  /// </summary>
  internal static unsafe ulong ElementLimitHwu(NativeLayouts.NativeAllocator14* allocator)
  {
    return 461168601842738790ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord86 as NativeAllocator14.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator14* ReinterpretAsHwu(NativeLayouts.NativeRecord86* h)
  {
    return (NativeLayouts.NativeAllocator14*)h;
  }

  /// <summary>
  /// This limit is not shared with any other allocator here.
  /// </summary>
  internal static unsafe ulong ElementLimitHwv(NativeLayouts.NativeAllocator15* allocator)
  {
    return 128102389400760775ul;
  }

  /// <summary>
  /// This casts NativeRecord83 to NativeAllocator15.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator15* ReinterpretAsHwv(NativeLayouts.NativeRecord83* h)
  {
    return (NativeLayouts.NativeAllocator15*)h;
  }

  /// <summary>
  /// ElementLimitHxo and ElementLimitHxw return the same constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHwy(NativeLayouts.NativeAllocator16* allocator)
  {
    return 256204778801521550ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord82 as NativeAllocator16.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator16* ReinterpretAsHwy(NativeLayouts.NativeRecord82* h)
  {
    return (NativeLayouts.NativeAllocator16*)h;
  }

  /// <summary>
  /// This equals the CheckedByteSize80 bound. ElementLimitHxx and ElementLimitHyy return it too.
  /// </summary>
  internal static unsafe ulong ElementLimitHwz(NativeLayouts.NativeAllocator17* allocator)
  {
    return 230584300921369395ul;
  }

  /// <summary>
  /// This casts NativeRecord85 to NativeAllocator17.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator17* ReinterpretAsHwz(NativeLayouts.NativeRecord85* h)
  {
    return (NativeLayouts.NativeAllocator17*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator18. The allocator argument is unused.
  /// </summary>
  internal static unsafe ulong ElementLimitHxa(NativeLayouts.NativeAllocator18* allocator)
  {
    return 37800705069076950ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord62 as NativeAllocator18.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator18* ReinterpretAsHxa(NativeLayouts.NativeRecord62* h)
  {
    return (NativeLayouts.NativeAllocator18*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator19.
  /// </summary>
  internal static unsafe ulong ElementLimitHxb(NativeLayouts.NativeAllocator19* allocator)
  {
    return 36600682685931650ul;
  }

  /// <summary>
  /// This casts NativeRecord61 to NativeAllocator19.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator19* ReinterpretAsHxb(NativeLayouts.NativeRecord61* h)
  {
    return (NativeLayouts.NativeAllocator19*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator20.
  /// </summary>
  internal static unsafe ulong ElementLimitHxc(NativeLayouts.NativeAllocator20* allocator)
  {
    return 54901024028897475ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord60 as NativeAllocator20.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator20* ReinterpretAsHxc(NativeLayouts.NativeRecord60* h)
  {
    return (NativeLayouts.NativeAllocator20*)h;
  }

  /// <summary>
  /// This is one of the smallest limits in the set. It is still returned unconditionally.
  /// </summary>
  internal static unsafe ulong ElementLimitHxd(NativeLayouts.NativeAllocator21* allocator)
  {
    return 3761570977510104ul;
  }

  /// <summary>
  /// This casts NativeRecord81 to NativeAllocator21.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator21* ReinterpretAsHxd(NativeLayouts.NativeRecord81* h)
  {
    return (NativeLayouts.NativeAllocator21*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator22.
  /// </summary>
  internal static unsafe ulong ElementLimitHxe(NativeLayouts.NativeAllocator22* allocator)
  {
    return 18446744073709551ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord70 as NativeAllocator22.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator22* ReinterpretAsHxe(NativeLayouts.NativeRecord70* h)
  {
    return (NativeLayouts.NativeAllocator22*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator23.
  /// </summary>
  internal static unsafe ulong ElementLimitHxf(NativeLayouts.NativeAllocator23* allocator)
  {
    return 4073927578116067ul;
  }

  /// <summary>
  /// This casts NativeRecord68 to NativeAllocator23.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator23* ReinterpretAsHxf(NativeLayouts.NativeRecord68* h)
  {
    return (NativeLayouts.NativeAllocator23*)h;
  }

  /// <summary>
  /// ElementLimitHxj returns the same constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHxg(NativeLayouts.NativeAllocator24* allocator)
  {
    return 29187886192578404ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord66 as NativeAllocator24.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator24* ReinterpretAsHxg(NativeLayouts.NativeRecord66* h)
  {
    return (NativeLayouts.NativeAllocator24*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator25.
  /// </summary>
  internal static unsafe ulong ElementLimitHxh(NativeLayouts.NativeAllocator25* allocator)
  {
    return 7585009898729256ul;
  }

  /// <summary>
  /// This casts NativeRecord65 to NativeAllocator25.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator25* ReinterpretAsHxh(NativeLayouts.NativeRecord65* h)
  {
    return (NativeLayouts.NativeAllocator25*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator26.
  /// </summary>
  internal static unsafe ulong ElementLimitHxi(NativeLayouts.NativeAllocator26* allocator)
  {
    return 13251971317320080ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord64 as NativeAllocator26.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator26* ReinterpretAsHxi(NativeLayouts.NativeRecord64* h)
  {
    return (NativeLayouts.NativeAllocator26*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHxg.
  /// </summary>
  internal static unsafe ulong ElementLimitHxj(NativeLayouts.NativeAllocator27* allocator)
  {
    return 29187886192578404ul;
  }

  /// <summary>
  /// This casts NativeRecord63 to NativeAllocator27.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator27* ReinterpretAsHxj(NativeLayouts.NativeRecord63* h)
  {
    return (NativeLayouts.NativeAllocator27*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator28.
  /// </summary>
  internal static unsafe ulong ElementLimitHxk(NativeLayouts.NativeAllocator28* allocator)
  {
    return 29562089861714025ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord69 as NativeAllocator28.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator28* ReinterpretAsHxk(NativeLayouts.NativeRecord69* h)
  {
    return (NativeLayouts.NativeAllocator28*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator29.
  /// </summary>
  internal static unsafe ulong ElementLimitHxl(NativeLayouts.NativeAllocator29* allocator)
  {
    return 56240073395455950ul;
  }

  /// <summary>
  /// This casts NativeRecord67 to NativeAllocator29.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator29* ReinterpretAsHxl(NativeLayouts.NativeRecord67* h)
  {
    return (NativeLayouts.NativeAllocator29*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator30.
  /// </summary>
  internal static unsafe ulong ElementLimitHxm(NativeLayouts.NativeAllocator30* allocator)
  {
    return 39755913951960240ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord71 as NativeAllocator30.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator30* ReinterpretAsHxm(NativeLayouts.NativeRecord71* h)
  {
    return (NativeLayouts.NativeAllocator30*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator31.
  /// </summary>
  internal static unsafe ulong ElementLimitHxn(NativeLayouts.NativeAllocator31* allocator)
  {
    return 115292150460684697ul;
  }

  /// <summary>
  /// This casts NativeRecord79 to NativeAllocator31.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator31* ReinterpretAsHxn(NativeLayouts.NativeRecord79* h)
  {
    return (NativeLayouts.NativeAllocator31*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwy.
  /// </summary>
  internal static unsafe ulong ElementLimitHxo(NativeLayouts.NativeAllocator32* allocator)
  {
    return 256204778801521550ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord80 as NativeAllocator32.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator32* ReinterpretAsHxo(NativeLayouts.NativeRecord80* h)
  {
    return (NativeLayouts.NativeAllocator32*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator33.
  /// </summary>
  internal static unsafe ulong ElementLimitHxp(NativeLayouts.NativeAllocator33* allocator)
  {
    return 65881228834676970ul;
  }

  /// <summary>
  /// This casts NativeRecord78 to NativeAllocator33.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator33* ReinterpretAsHxp(NativeLayouts.NativeRecord78* h)
  {
    return (NativeLayouts.NativeAllocator33*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator34.
  /// </summary>
  internal static unsafe ulong ElementLimitHxq(NativeLayouts.NativeAllocator34* allocator)
  {
    return 79511827903920481ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord73 as NativeAllocator34.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator34* ReinterpretAsHxq(NativeLayouts.NativeRecord73* h)
  {
    return (NativeLayouts.NativeAllocator34*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator35.
  /// </summary>
  internal static unsafe ulong ElementLimitHxr(NativeLayouts.NativeAllocator35* allocator)
  {
    return 34415567301696924ul;
  }

  /// <summary>
  /// This casts NativeRecord72 to NativeAllocator35.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator35* ReinterpretAsHxr(NativeLayouts.NativeRecord72* h)
  {
    return (NativeLayouts.NativeAllocator35*)h;
  }

  /// <summary>
  /// This is the smallest limit in the set.
  /// </summary>
  internal static unsafe ulong ElementLimitHxs(NativeLayouts.NativeAllocator36* allocator)
  {
    return 3234001415446976ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord75 as NativeAllocator36.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator36* ReinterpretAsHxs(NativeLayouts.NativeRecord75* h)
  {
    return (NativeLayouts.NativeAllocator36*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator37.
  /// </summary>
  internal static unsafe ulong ElementLimitHxt(NativeLayouts.NativeAllocator37* allocator)
  {
    return 22606304011898960ul;
  }

  /// <summary>
  /// This casts NativeRecord74 to NativeAllocator37.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator37* ReinterpretAsHxt(NativeLayouts.NativeRecord74* h)
  {
    return (NativeLayouts.NativeAllocator37*)h;
  }

  /// <summary>
  /// ElementLimitHxv returns the same constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHxu(NativeLayouts.NativeAllocator38* allocator)
  {
    return 15070869341265973ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord77 as NativeAllocator38.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator38* ReinterpretAsHxu(NativeLayouts.NativeRecord77* h)
  {
    return (NativeLayouts.NativeAllocator38*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHxu.
  /// </summary>
  internal static unsafe ulong ElementLimitHxv(NativeLayouts.NativeAllocator39* allocator)
  {
    return 15070869341265973ul;
  }

  /// <summary>
  /// This casts NativeRecord76 to NativeAllocator39.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator39* ReinterpretAsHxv(NativeLayouts.NativeRecord76* h)
  {
    return (NativeLayouts.NativeAllocator39*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwy.
  /// </summary>
  internal static unsafe ulong ElementLimitHxw(NativeLayouts.NativeAllocator40* allocator)
  {
    return 256204778801521550ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord14 as NativeAllocator40.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator40* ReinterpretAsHxw(NativeLayouts.NativeRecord14* h)
  {
    return (NativeLayouts.NativeAllocator40*)h;
  }

  /// <summary>
  /// This equals the CheckedByteSize80 bound.
  /// </summary>
  internal static unsafe ulong ElementLimitHxx(NativeLayouts.NativeAllocator41* allocator)
  {
    return 230584300921369395ul;
  }

  /// <summary>
  /// This casts NativeRecord32 to NativeAllocator41.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator41* ReinterpretAsHxx(NativeLayouts.NativeRecord32* h)
  {
    return (NativeLayouts.NativeAllocator41*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator42.
  /// </summary>
  internal static unsafe ulong ElementLimitHxy(NativeLayouts.NativeAllocator42* allocator)
  {
    return 92233720368547758ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord35 as NativeAllocator42.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator42* ReinterpretAsHxy(NativeLayouts.NativeRecord35* h)
  {
    return (NativeLayouts.NativeAllocator42*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator43.
  /// </summary>
  internal static unsafe ulong ElementLimitHxz(NativeLayouts.NativeAllocator43* allocator)
  {
    return 23291343527411050ul;
  }

  /// <summary>
  /// This casts NativeRecord30 to NativeAllocator43.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator43* ReinterpretAsHxz(NativeLayouts.NativeRecord30* h)
  {
    return (NativeLayouts.NativeAllocator43*)h;
  }

  /// <summary>
  /// ElementLimitHyd and ElementLimitHzf return the same constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHya(NativeLayouts.NativeAllocator44* allocator)
  {
    return 144115188075855871ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord39 as NativeAllocator44.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator44* ReinterpretAsHya(NativeLayouts.NativeRecord39* h)
  {
    return (NativeLayouts.NativeAllocator44*)h;
  }

  /// <summary>
  /// ElementLimitHye returns the same constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHyb(NativeLayouts.NativeAllocator45* allocator)
  {
    return 104811045873349725ul;
  }

  /// <summary>
  /// This casts NativeRecord11 to NativeAllocator45.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator45* ReinterpretAsHyb(NativeLayouts.NativeRecord11* h)
  {
    return (NativeLayouts.NativeAllocator45*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator46.
  /// </summary>
  internal static unsafe ulong ElementLimitHyc(NativeLayouts.NativeAllocator46* allocator)
  {
    return 24530244778869084ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord29 as NativeAllocator46.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator46* ReinterpretAsHyc(NativeLayouts.NativeRecord29* h)
  {
    return (NativeLayouts.NativeAllocator46*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHya.
  /// </summary>
  internal static unsafe ulong ElementLimitHyd(NativeLayouts.NativeAllocator47* allocator)
  {
    return 144115188075855871ul;
  }

  /// <summary>
  /// This casts NativeRecord38 to NativeAllocator47.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator47* ReinterpretAsHyd(NativeLayouts.NativeRecord38* h)
  {
    return (NativeLayouts.NativeAllocator47*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHyb.
  /// </summary>
  internal static unsafe ulong ElementLimitHye(NativeLayouts.NativeAllocator48* allocator)
  {
    return 104811045873349725ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord10 as NativeAllocator48.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator48* ReinterpretAsHye(NativeLayouts.NativeRecord10* h)
  {
    return (NativeLayouts.NativeAllocator48*)h;
  }

  /// <summary>
  /// This is a fixed limit for NativeAllocator49.
  /// </summary>
  internal static unsafe ulong ElementLimitHyf(NativeLayouts.NativeAllocator49* allocator)
  {
    return 7763781175803683ul;
  }

  /// <summary>
  /// This casts NativeRecord31 to NativeAllocator49.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator49* ReinterpretAsHyf(NativeLayouts.NativeRecord31* h)
  {
    return (NativeLayouts.NativeAllocator49*)h;
  }

  /// <summary>
  /// This is the last of the numbered NativeAllocator limits. The methods after it take named
  /// allocator and handle types.
  /// </summary>
  internal static unsafe ulong ElementLimitHyg(NativeLayouts.NativeAllocator50* allocator)
  {
    return 9729295397526134ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord2 as NativeAllocator50.
  /// </summary>
  internal static unsafe NativeLayouts.NativeAllocator50* ReinterpretAsHyg(NativeLayouts.NativeRecord2* h)
  {
    return (NativeLayouts.NativeAllocator50*)h;
  }

  /// <summary>
  /// ElementLimitHyr, Hyw and Hzd return this same constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHyh(NativeLayouts.LinhaValorComSaldoAnteriorAllocator* allocator)
  {
    return 135637824071393761ul;
  }

  /// <summary>
  /// This casts NativeRecord20 to LinhaValorComSaldoAnteriorAllocator. The shared address means
  /// both views see the same fields.
  /// </summary>
  internal static unsafe NativeLayouts.LinhaValorComSaldoAnteriorAllocator* ReinterpretAsHyh(NativeLayouts.NativeRecord20* h)
  {
    return (NativeLayouts.LinhaValorComSaldoAnteriorAllocator*)h;
  }

  /// <summary>
  /// This is a fixed limit for M010Allocator.
  /// </summary>
  internal static unsafe ulong ElementLimitHyi(NativeLayouts.M010Allocator* allocator)
  {
    return 4793852410007679ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord24 as M010Allocator.
  /// </summary>
  internal static unsafe NativeLayouts.M010Allocator* ReinterpretAsHyi(NativeLayouts.NativeRecord24* h)
  {
    return (NativeLayouts.M010Allocator*)h;
  }

  /// <summary>
  /// This is a fixed limit for M410Allocator.
  /// </summary>
  internal static unsafe ulong ElementLimitHyj(NativeLayouts.M410Allocator* allocator)
  {
    return 57646075230342348ul;
  }

  /// <summary>
  /// This casts NativeRecord25 to M410Allocator.
  /// </summary>
  internal static unsafe NativeLayouts.M410Allocator* ReinterpretAsHyj(NativeLayouts.NativeRecord25* h)
  {
    return (NativeLayouts.M410Allocator*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwl.
  /// </summary>
  internal static unsafe ulong ElementLimitHyk(NativeLayouts.M415Allocator* allocator)
  {
    return 384307168202282325ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord26 as M415Allocator.
  /// </summary>
  internal static unsafe NativeLayouts.M415Allocator* ReinterpretAsHyk(NativeLayouts.NativeRecord26* h)
  {
    return (NativeLayouts.M415Allocator*)h;
  }

  /// <summary>
  /// This is a fixed limit for PagamentosServicosJurosDividendosAllocator.
  /// </summary>
  internal static unsafe ulong ElementLimitHyl(NativeLayouts.PagamentosServicosJurosDividendosAllocator* allocator)
  {
    return 109802048057794950ul;
  }

  /// <summary>
  /// This casts NativeRecord33 to PagamentosServicosJurosDividendosAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.PagamentosServicosJurosDividendosAllocator* ReinterpretAsHyl(NativeLayouts.NativeRecord33* h)
  {
    return (NativeLayouts.PagamentosServicosJurosDividendosAllocator*)h;
  }

  /// <summary>
  /// ElementLimitHyn returns the same constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHym(NativeLayouts.RoyaltiesAllocator* allocator)
  {
    return 209622091746699450ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord37 as RoyaltiesAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.RoyaltiesAllocator* ReinterpretAsHym(NativeLayouts.NativeRecord37* h)
  {
    return (NativeLayouts.RoyaltiesAllocator*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHym.
  /// </summary>
  internal static unsafe ulong ElementLimitHyn(NativeLayouts.RendimentosServicosJurosDividendosAllocator* allocator)
  {
    return 209622091746699450ul;
  }

  /// <summary>
  /// This casts NativeRecord36 to RendimentosServicosJurosDividendosAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.RendimentosServicosJurosDividendosAllocator* ReinterpretAsHyn(NativeLayouts.NativeRecord36* h)
  {
    return (NativeLayouts.RendimentosServicosJurosDividendosAllocator*)h;
  }

  /// <summary>
  /// This equals the CheckedByteSize32 bound.
  /// </summary>
  internal static unsafe ulong ElementLimitHyo(NativeLayouts.ComercioEletronicoAllocator* allocator)
  {
    return 576460752303423487ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord8 as ComercioEletronicoAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.ComercioEletronicoAllocator* ReinterpretAsHyo(NativeLayouts.NativeRecord8* h)
  {
    return (NativeLayouts.ComercioEletronicoAllocator*)h;
  }

  /// <summary>
  /// ElementLimitHzk and ElementLimitHzl return the same constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHyp(NativeLayouts.LinhaValorPagamentosAllocator* allocator)
  {
    return 329406144173384850ul;
  }

  /// <summary>
  /// This casts NativeRecord23 to LinhaValorPagamentosAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.LinhaValorPagamentosAllocator* ReinterpretAsHyp(NativeLayouts.NativeRecord23* h)
  {
    return (NativeLayouts.LinhaValorPagamentosAllocator*)h;
  }

  /// <summary>
  /// ElementLimitHyu returns the same constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHyq(NativeLayouts.IncentivosFiscaisAtividadesIncentivadasAllocator* allocator)
  {
    return 100254043878856258ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord17 as IncentivosFiscaisAtividadesIncentivadasAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.IncentivosFiscaisAtividadesIncentivadasAllocator* ReinterpretAsHyq(NativeLayouts.NativeRecord17* h)
  {
    return (NativeLayouts.IncentivosFiscaisAtividadesIncentivadasAllocator*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHyh. Here the parameter is a Handle type rather than
  /// an Allocator type.
  /// </summary>
  internal static unsafe ulong ElementLimitHyr(NativeLayouts.HandleLinhaValorComSaldoAnteriorAjusteAcumulado* allocator)
  {
    return 135637824071393761ul;
  }

  /// <summary>
  /// This casts NativeRecord21 to HandleLinhaValorComSaldoAnteriorAjusteAcumulado.
  /// </summary>
  internal static unsafe NativeLayouts.HandleLinhaValorComSaldoAnteriorAjusteAcumulado* ReinterpretAsHyr(NativeLayouts.NativeRecord21* h)
  {
    return (NativeLayouts.HandleLinhaValorComSaldoAnteriorAjusteAcumulado*)h;
  }

  /// <summary>
  /// This is a fixed limit for HandleParticipacoesAvaliadasMetodoEquivalenciaPatrimonial.
  /// </summary>
  internal static unsafe ulong ElementLimitHys(NativeLayouts.HandleParticipacoesAvaliadasMetodoEquivalenciaPatrimonial* allocator)
  {
    return 32025597350190193ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord34 as that handle type.
  /// </summary>
  internal static unsafe NativeLayouts.HandleParticipacoesAvaliadasMetodoEquivalenciaPatrimonial* ReinterpretAsHys(NativeLayouts.NativeRecord34* h)
  {
    return (NativeLayouts.HandleParticipacoesAvaliadasMetodoEquivalenciaPatrimonial*)h;
  }

  /// <summary>
  /// ElementLimitHza returns the same constant.
  /// </summary>
  internal static unsafe ulong ElementLimitHyt(NativeLayouts.DemonstrativoRetidoFonteAllocator* allocator)
  {
    return 88686269585142075ul;
  }

  /// <summary>
  /// This casts NativeRecord13 to DemonstrativoRetidoFonteAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.DemonstrativoRetidoFonteAllocator* ReinterpretAsHyt(NativeLayouts.NativeRecord13* h)
  {
    return (NativeLayouts.DemonstrativoRetidoFonteAllocator*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHyq.
  /// </summary>
  internal static unsafe ulong ElementLimitHyu(NativeLayouts.DadosSucessorasAllocator* allocator)
  {
    return 100254043878856258ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord12 as DadosSucessorasAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.DadosSucessorasAllocator* ReinterpretAsHyu(NativeLayouts.NativeRecord12* h)
  {
    return (NativeLayouts.DadosSucessorasAllocator*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwi.
  /// </summary>
  internal static unsafe ulong ElementLimitHyv(NativeLayouts.HandleLinhaValorFinorFinam* allocator)
  {
    return 461168601842738790ul;
  }

  /// <summary>
  /// This casts NativeRecord22 to HandleLinhaValorFinorFinam.
  /// </summary>
  internal static unsafe NativeLayouts.HandleLinhaValorFinorFinam* ReinterpretAsHyv(NativeLayouts.NativeRecord22* h)
  {
    return (NativeLayouts.HandleLinhaValorFinorFinam*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHyh.
  /// </summary>
  internal static unsafe ulong ElementLimitHyw(NativeLayouts.HandleLinhaValorComAnteSaldoAnteriorAjusteAcumulado* allocator)
  {
    return 135637824071393761ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord19 as HandleLinhaValorComAnteSaldoAnteriorAjusteAcumulado.
  /// </summary>
  internal static unsafe NativeLayouts.HandleLinhaValorComAnteSaldoAnteriorAjusteAcumulado* ReinterpretAsHyw(NativeLayouts.NativeRecord19* h)
  {
    return (NativeLayouts.HandleLinhaValorComAnteSaldoAnteriorAjusteAcumulado*)h;
  }

  /// <summary>
  /// This equals the CheckedByteSize32 bound.
  /// </summary>
  internal static unsafe ulong ElementLimitHyx(NativeLayouts.ApuracaoLancamentoAllocator* allocator)
  {
    return 576460752303423487ul;
  }

  /// <summary>
  /// This casts NativeRecord3 to ApuracaoLancamentoAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.ApuracaoLancamentoAllocator* ReinterpretAsHyx(NativeLayouts.NativeRecord3* h)
  {
    return (NativeLayouts.ApuracaoLancamentoAllocator*)h;
  }

  /// <summary>
  /// This equals the CheckedByteSize80 bound.
  /// </summary>
  internal static unsafe ulong ElementLimitHyy(NativeLayouts.ApuracaoPeriodoAllocator* allocator)
  {
    return 230584300921369395ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord4 as ApuracaoPeriodoAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.ApuracaoPeriodoAllocator* ReinterpretAsHyy(NativeLayouts.NativeRecord4* h)
  {
    return (NativeLayouts.ApuracaoPeriodoAllocator*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwn.
  /// </summary>
  internal static unsafe ulong ElementLimitHyz(NativeLayouts.ApuracaoRegistroAllocator* allocator)
  {
    return 164703072086692425ul;
  }

  /// <summary>
  /// This casts NativeRecord5 to ApuracaoRegistroAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.ApuracaoRegistroAllocator* ReinterpretAsHyz(NativeLayouts.NativeRecord5* h)
  {
    return (NativeLayouts.ApuracaoRegistroAllocator*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHyt.
  /// </summary>
  internal static unsafe ulong ElementLimitHza(NativeLayouts.ApuracaoRegistroContaAllocator* allocator)
  {
    return 88686269585142075ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord6 as ApuracaoRegistroContaAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.ApuracaoRegistroContaAllocator* ReinterpretAsHza(NativeLayouts.NativeRecord6* h)
  {
    return (NativeLayouts.ApuracaoRegistroContaAllocator*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwi.
  /// </summary>
  internal static unsafe ulong ElementLimitHzb(NativeLayouts.ApuracaoRegistroContaGerencialAllocator* allocator)
  {
    return 461168601842738790ul;
  }

  /// <summary>
  /// This casts NativeRecord7 to ApuracaoRegistroContaGerencialAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.ApuracaoRegistroContaGerencialAllocator* ReinterpretAsHzb(NativeLayouts.NativeRecord7* h)
  {
    return (NativeLayouts.ApuracaoRegistroContaGerencialAllocator*)h;
  }

  /// <summary>
  /// This equals the CheckedByteSize24 bound, and no other ElementLimit method returns it.
  /// </summary>
  internal static unsafe ulong ElementLimitHzc(NativeLayouts.ContasCalculoInternoAllocator* allocator)
  {
    return 768614336404564650ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord9 as ContasCalculoInternoAllocator.
  /// </summary>
  internal static unsafe NativeLayouts.ContasCalculoInternoAllocator* ReinterpretAsHzc(NativeLayouts.NativeRecord9* h)
  {
    return (NativeLayouts.ContasCalculoInternoAllocator*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHyh.
  /// </summary>
  internal static unsafe ulong ElementLimitHzd(NativeLayouts.HandleLinhaValorComAjusteAcumulado* allocator)
  {
    return 135637824071393761ul;
  }

  /// <summary>
  /// This casts NativeRecord18 to HandleLinhaValorComAjusteAcumulado.
  /// </summary>
  internal static unsafe NativeLayouts.HandleLinhaValorComAjusteAcumulado* ReinterpretAsHzd(NativeLayouts.NativeRecord18* h)
  {
    return (NativeLayouts.HandleLinhaValorComAjusteAcumulado*)h;
  }

  /// <summary>
  /// This is a fixed limit for HandleVinculo.
  /// </summary>
  internal static unsafe ulong ElementLimitHze(NativeLayouts.HandleVinculo* allocator)
  {
    return 23771577414574164ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord40 as HandleVinculo.
  /// </summary>
  internal static unsafe NativeLayouts.HandleVinculo* ReinterpretAsHze(NativeLayouts.NativeRecord40* h)
  {
    return (NativeLayouts.HandleVinculo*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHya.
  /// </summary>
  internal static unsafe ulong ElementLimitHzf(NativeLayouts.HandleVinculoProcesso* allocator)
  {
    return 144115188075855871ul;
  }

  /// <summary>
  /// This casts NativeRecord44 to HandleVinculoProcesso.
  /// </summary>
  internal static unsafe NativeLayouts.HandleVinculoProcesso* ReinterpretAsHzf(NativeLayouts.NativeRecord44* h)
  {
    return (NativeLayouts.HandleVinculoProcesso*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwi.
  /// </summary>
  internal static unsafe ulong ElementLimitHzg(NativeLayouts.HandleVinculoContaB* allocator)
  {
    return 461168601842738790ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord42 as HandleVinculoContaB.
  /// </summary>
  internal static unsafe NativeLayouts.HandleVinculoContaB* ReinterpretAsHzg(NativeLayouts.NativeRecord42* h)
  {
    return (NativeLayouts.HandleVinculoContaB*)h;
  }

  /// <summary>
  /// This equals the CheckedByteSize32 bound.
  /// </summary>
  internal static unsafe ulong ElementLimitHzh(NativeLayouts.HandleVinculoValor* allocator)
  {
    return 576460752303423487ul;
  }

  /// <summary>
  /// This casts NativeRecord45 to HandleVinculoValor.
  /// </summary>
  internal static unsafe NativeLayouts.HandleVinculoValor* ReinterpretAsHzh(NativeLayouts.NativeRecord45* h)
  {
    return (NativeLayouts.HandleVinculoValor*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHwh.
  /// </summary>
  internal static unsafe ulong ElementLimitHzi(NativeLayouts.HandleVinculoConta* allocator)
  {
    return 177372539170284150ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord41 as HandleVinculoConta.
  /// </summary>
  internal static unsafe NativeLayouts.HandleVinculoConta* ReinterpretAsHzi(NativeLayouts.NativeRecord41* h)
  {
    return (NativeLayouts.HandleVinculoConta*)h;
  }

  /// <summary>
  /// This equals the CheckedByteSize32 bound.
  /// </summary>
  internal static unsafe ulong ElementLimitHzj(NativeLayouts.HandleVinculoGerencial* allocator)
  {
    return 576460752303423487ul;
  }

  /// <summary>
  /// This casts NativeRecord43 to HandleVinculoGerencial.
  /// </summary>
  internal static unsafe NativeLayouts.HandleVinculoGerencial* ReinterpretAsHzj(NativeLayouts.NativeRecord43* h)
  {
    return (NativeLayouts.HandleVinculoGerencial*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHyp.
  /// </summary>
  internal static unsafe ulong ElementLimitHzk(NativeLayouts.HandleObjetosTelas* allocator)
  {
    return 329406144173384850ul;
  }

  /// <summary>
  /// This reinterprets NativeRecord28 as HandleObjetosTelas.
  /// </summary>
  internal static unsafe NativeLayouts.HandleObjetosTelas* ReinterpretAsHzk(NativeLayouts.NativeRecord28* h)
  {
    return (NativeLayouts.HandleObjetosTelas*)h;
  }

  /// <summary>
  /// This is the same constant as ElementLimitHzk.
  /// </summary>
  internal static unsafe ulong ElementLimitHzl(NativeLayouts.HandleObjeto* allocator)
  {
    return 329406144173384850ul;
  }

  /// <summary>
  /// This casts NativeRecord27 to HandleObjeto. As with every ReinterpretAs method, the pointer
  /// value is unchanged.
  /// </summary>
  internal static unsafe NativeLayouts.HandleObjeto* ReinterpretAsHzl(NativeLayouts.NativeRecord27* h)
  {
    return (NativeLayouts.HandleObjeto*)h;
  }
}
