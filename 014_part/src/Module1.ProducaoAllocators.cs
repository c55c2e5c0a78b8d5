internal partial class Module1
{
    /// <summary>
    /// Reserves one contiguous block for _Count records of 88 bytes and returns it typed as the
    /// record pointer. Every Allocate method below repeats the same guard, multiply and size split;
    /// only the record size and count limit change.
    /// </summary>
    internal static unsafe VALTANODadosPP_ApontamentoOperacaoPropriedadesProcesso* AllocateApontamentoOperacaoPropriedadesProcesso(NativeLayouts.PPApontamentoOperacaoPropriedadesProcessoAllocator* h, ulong _Count)
    {
        // The limit is the largest count whose byte total still fits in a ulong.
        // 209622091746699450 × 88 = 18446744073709551600, just under ulong.MaxValue
        // (18446744073709551615), so the multiplication below cannot wrap once this check passes.
        if (_Count > 209622091746699450UL) ThrowBadArrayLength();
        // n is the total byte count. It is computed only after the guard, because an unchecked
        // product of a huge count would silently wrap to a small number.
        var n = _Count * 88UL;
        // A zero total (only _Count == 0) gives a null pointer instead of an allocation, so
        // callers must accept null for an empty array. Totals below 4096 go to @new, larger ones
        // to AllocateLargeBlock. With 88-byte records, 46 records (4048 bytes) take @new and 47
        // (4136 bytes) take AllocateLargeBlock.
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_ApontamentoOperacaoPropriedadesProcesso*)p);
    }

    /// <summary>
    /// Reinterprets the block pointer as the allocator type. The address is unchanged, nothing is
    /// copied and no layout check is made, so both types must describe the same memory.
    /// </summary>
    internal static unsafe NativeLayouts.PPApontamentoOperacaoRegistroAllocator* ViewAsApontamentoOperacaoRegistro(NativeLayouts.NativeBlock0312* h) => ((NativeLayouts.PPApontamentoOperacaoRegistroAllocator*)h);

    internal static unsafe VALTANODadosPP_ApontamentoOperacaoRegistro* AllocateApontamentoOperacaoRegistro(NativeLayouts.PPApontamentoOperacaoRegistroAllocator* h, ulong _Count)
    {
        if (_Count > 329406144173384850UL) ThrowBadArrayLength();
        var n = _Count * 56UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_ApontamentoOperacaoRegistro*)p);
    }

    /// <summary>
    /// Pointer cast only: the returned allocator pointer aliases the same NativeBlock0723 memory,
    /// so writes through one are visible through the other.
    /// </summary>
    internal static unsafe NativeLayouts.PPEnsaioProdutoGerarProdutoAllocator* ViewAsEnsaioProdutoGerarProduto(NativeLayouts.NativeBlock0723* h) => ((NativeLayouts.PPEnsaioProdutoGerarProdutoAllocator*)h);

    internal static unsafe VALTANODadosPP_EnsaioProdutoGerarProduto* AllocateEnsaioProdutoGerarProduto(NativeLayouts.PPEnsaioProdutoGerarProdutoAllocator* h, ulong _Count)
    {
        if (_Count > 144115188075855871UL) ThrowBadArrayLength();
        var n = _Count * 128UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_EnsaioProdutoGerarProduto*)p);
    }

    /// <summary>
    /// Same reinterpreting cast, from a NativeBlock0713 pointer, with the address kept as is.
    /// </summary>
    internal static unsafe NativeLayouts.PPEnsaioProdutoConclusaoAllocator* ViewAsEnsaioProdutoConclusao(NativeLayouts.NativeBlock0713* h) => ((NativeLayouts.PPEnsaioProdutoConclusaoAllocator*)h);

    internal static unsafe VALTANODadosPP_EnsaioProdutoConclusao* AllocateEnsaioProdutoConclusao(NativeLayouts.PPEnsaioProdutoConclusaoAllocator* h, ulong _Count)
    {
        if (_Count > 209622091746699450UL) ThrowBadArrayLength();
        var n = _Count * 88UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_EnsaioProdutoConclusao*)p);
    }

    /// <summary>
    /// Casts the NativeBlock0743 pointer to the allocator type without touching the memory it
    /// points to.
    /// </summary>
    internal static unsafe NativeLayouts.PPEnsaioProdutoProcessoAllocator* ViewAsEnsaioProdutoProcesso(NativeLayouts.NativeBlock0743* h) => ((NativeLayouts.PPEnsaioProdutoProcessoAllocator*)h);

    internal static unsafe VALTANODadosPP_EnsaioProdutoProcesso* AllocateEnsaioProdutoProcesso(NativeLayouts.PPEnsaioProdutoProcessoAllocator* h, ulong _Count)
    {
        if (_Count > 109802048057794950UL) ThrowBadArrayLength();
        var n = _Count * 168UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_EnsaioProdutoProcesso*)p);
    }

    /// <summary>
    /// Reinterpreting cast from NativeBlock0733; a null input stays null, since the cast does not
    /// dereference.
    /// </summary>
    internal static unsafe NativeLayouts.PPEnsaioProdutoInsumoAllocator* ViewAsEnsaioProdutoInsumo(NativeLayouts.NativeBlock0733* h) => ((NativeLayouts.PPEnsaioProdutoInsumoAllocator*)h);

    internal static unsafe VALTANODadosPP_EnsaioProdutoInsumo* AllocateEnsaioProdutoInsumo(NativeLayouts.PPEnsaioProdutoInsumoAllocator* h, ulong _Count)
    {
        if (_Count > 115292150460684697UL) ThrowBadArrayLength();
        var n = _Count * 160UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_EnsaioProdutoInsumo*)p);
    }

    /// <summary>
    /// Cast of a NativeBlock0753 pointer to the allocator pointer type; no copy or validation.
    /// </summary>
    internal static unsafe NativeLayouts.PPEnsaioProdutoProdutoAllocator* ViewAsEnsaioProdutoProduto(NativeLayouts.NativeBlock0753* h) => ((NativeLayouts.PPEnsaioProdutoProdutoAllocator*)h);

    internal static unsafe VALTANODadosPP_EnsaioProdutoProduto* AllocateEnsaioProdutoProduto(NativeLayouts.PPEnsaioProdutoProdutoAllocator* h, ulong _Count)
    {
        if (_Count > 32476662101601323UL) ThrowBadArrayLength();
        var n = _Count * 568UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_EnsaioProdutoProduto*)p);
    }

    /// <summary>
    /// Pointer reinterpretation from NativeBlock0693; the caller keeps responsibility for that
    /// block's lifetime.
    /// </summary>
    internal static unsafe NativeLayouts.PPDesenvolvimentoProdutoPropriedadesInsumoAllocator* ViewAsDesenvolvimentoProdutoPropriedadesInsumo(NativeLayouts.NativeBlock0693* h) => ((NativeLayouts.PPDesenvolvimentoProdutoPropriedadesInsumoAllocator*)h);

    internal static unsafe VALTANODadosPP_DesenvolvimentoProdutoPropriedadesInsumo* AllocateDesenvolvimentoProdutoPropriedadesInsumo(NativeLayouts.PPDesenvolvimentoProdutoPropriedadesInsumoAllocator* h, ulong _Count)
    {
        if (_Count > 230584300921369395UL) ThrowBadArrayLength();
        var n = _Count * 80UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_DesenvolvimentoProdutoPropriedadesInsumo*)p);
    }

    /// <summary>
    /// Casts the NativeBlock0703 pointer; both pointers name the same address.
    /// </summary>
    internal static unsafe NativeLayouts.PPDesenvolvimentoProdutoPropriedadesProcessoAllocator* ViewAsDesenvolvimentoProdutoPropriedadesProcesso(NativeLayouts.NativeBlock0703* h) => ((NativeLayouts.PPDesenvolvimentoProdutoPropriedadesProcessoAllocator*)h);

    internal static unsafe VALTANODadosPP_DesenvolvimentoProdutoPropriedadesProcesso* AllocateDesenvolvimentoProdutoPropriedadesProcesso(NativeLayouts.PPDesenvolvimentoProdutoPropriedadesProcessoAllocator* h, ulong _Count)
    {
        if (_Count > 329406144173384850UL) ThrowBadArrayLength();
        var n = _Count * 56UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_DesenvolvimentoProdutoPropriedadesProcesso*)p);
    }

    /// <summary>
    /// Reinterprets a NativeBlock0653 pointer as the allocator pointer type.
    /// </summary>
    internal static unsafe NativeLayouts.PPDesenvolvimentoProdutoInteressadoAllocator* ViewAsDesenvolvimentoProdutoInteressado(NativeLayouts.NativeBlock0653* h) => ((NativeLayouts.PPDesenvolvimentoProdutoInteressadoAllocator*)h);

    internal static unsafe VALTANODadosPP_DesenvolvimentoProdutoInteressado* AllocateDesenvolvimentoProdutoInteressado(NativeLayouts.PPDesenvolvimentoProdutoInteressadoAllocator* h, ulong _Count)
    {
        if (_Count > 576460752303423487UL) ThrowBadArrayLength();
        var n = _Count * 32UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_DesenvolvimentoProdutoInteressado*)p);
    }

    /// <summary>
    /// Pointer cast from NativeBlock0633 with no change to the underlying bytes.
    /// </summary>
    internal static unsafe NativeLayouts.PPDesenvolvimentoProdutoConclusaoAllocator* ViewAsDesenvolvimentoProdutoConclusao(NativeLayouts.NativeBlock0633* h) => ((NativeLayouts.PPDesenvolvimentoProdutoConclusaoAllocator*)h);

    internal static unsafe VALTANODadosPP_DesenvolvimentoProdutoConclusao* AllocateDesenvolvimentoProdutoConclusao(NativeLayouts.PPDesenvolvimentoProdutoConclusaoAllocator* h, ulong _Count)
    {
        if (_Count > 128102389400760775UL) ThrowBadArrayLength();
        var n = _Count * 144UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_DesenvolvimentoProdutoConclusao*)p);
    }

    /// <summary>
    /// Reinterpreting cast of the NativeBlock0663 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.PPDesenvolvimentoProdutoLiberacaoAllocator* ViewAsDesenvolvimentoProdutoLiberacao(NativeLayouts.NativeBlock0663* h) => ((NativeLayouts.PPDesenvolvimentoProdutoLiberacaoAllocator*)h);

    internal static unsafe VALTANODadosPP_DesenvolvimentoProdutoLiberacao* AllocateDesenvolvimentoProdutoLiberacao(NativeLayouts.PPDesenvolvimentoProdutoLiberacaoAllocator* h, ulong _Count)
    {
        if (_Count > 153722867280912930UL) ThrowBadArrayLength();
        var n = _Count * 120UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_DesenvolvimentoProdutoLiberacao*)p);
    }

    /// <summary>
    /// Casts NativeBlock0673 to the allocator type; the result aliases the input.
    /// </summary>
    internal static unsafe NativeLayouts.PPDesenvolvimentoProdutoProdutoAllocator* ViewAsDesenvolvimentoProdutoProduto(NativeLayouts.NativeBlock0673* h) => ((NativeLayouts.PPDesenvolvimentoProdutoProdutoAllocator*)h);

    internal static unsafe VALTANODadosPP_DesenvolvimentoProdutoProduto* AllocateDesenvolvimentoProdutoProduto(NativeLayouts.PPDesenvolvimentoProdutoProdutoAllocator* h, ulong _Count)
    {
        if (_Count > 74382032555280450UL) ThrowBadArrayLength();
        var n = _Count * 248UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_DesenvolvimentoProdutoProduto*)p);
    }

    /// <summary>
    /// Same-address cast from NativeBlock0683.
    /// </summary>
    internal static unsafe NativeLayouts.PPDesenvolvimentoProdutoProdutoReferenciaAllocator* ViewAsDesenvolvimentoProdutoProdutoReferencia(NativeLayouts.NativeBlock0683* h) => ((NativeLayouts.PPDesenvolvimentoProdutoProdutoReferenciaAllocator*)h);

    internal static unsafe VALTANODadosPP_DesenvolvimentoProdutoProdutoReferencia* AllocateDesenvolvimentoProdutoProdutoReferencia(NativeLayouts.PPDesenvolvimentoProdutoProdutoReferenciaAllocator* h, ulong _Count)
    {
        if (_Count > 461168601842738790UL) ThrowBadArrayLength();
        var n = _Count * 40UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_DesenvolvimentoProdutoProdutoReferencia*)p);
    }

    /// <summary>
    /// Reinterprets NativeBlock0643 as the allocator pointer; nothing is allocated here.
    /// </summary>
    internal static unsafe NativeLayouts.PPDesenvolvimentoProdutoEnsaioAllocator* ViewAsDesenvolvimentoProdutoEnsaio(NativeLayouts.NativeBlock0643* h) => ((NativeLayouts.PPDesenvolvimentoProdutoEnsaioAllocator*)h);

    internal static unsafe VALTANODadosPP_DesenvolvimentoProdutoEnsaio* AllocateDesenvolvimentoProdutoEnsaio(NativeLayouts.PPDesenvolvimentoProdutoEnsaioAllocator* h, ulong _Count)
    {
        if (_Count > 109802048057794950UL) ThrowBadArrayLength();
        var n = _Count * 168UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_DesenvolvimentoProdutoEnsaio*)p);
    }

    /// <summary>
    /// Cast from NativeBlock0623 to the allocator pointer type.
    /// </summary>
    internal static unsafe NativeLayouts.PPDesenvolvimentoProdutoAvaliadorAllocator* ViewAsDesenvolvimentoProdutoAvaliador(NativeLayouts.NativeBlock0623* h) => ((NativeLayouts.PPDesenvolvimentoProdutoAvaliadorAllocator*)h);

    internal static unsafe VALTANODadosPP_DesenvolvimentoProdutoAvaliador* AllocateDesenvolvimentoProdutoAvaliador(NativeLayouts.PPDesenvolvimentoProdutoAvaliadorAllocator* h, ulong _Count)
    {
        if (_Count > 192153584101141162UL) ThrowBadArrayLength();
        var n = _Count * 96UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_DesenvolvimentoProdutoAvaliador*)p);
    }

    /// <summary>
    /// Reinterprets the NativeBlock0614 pointer without reading it.
    /// </summary>
    internal static unsafe NativeLayouts.PPDesenvolvimentoProdutoAssinaturaAllocator* ViewAsDesenvolvimentoProdutoAssinatura(NativeLayouts.NativeBlock0614* h) => ((NativeLayouts.PPDesenvolvimentoProdutoAssinaturaAllocator*)h);

    internal static unsafe VALTANODadosPP_DesenvolvimentoProdutoAssinatura* AllocateDesenvolvimentoProdutoAssinatura(NativeLayouts.PPDesenvolvimentoProdutoAssinaturaAllocator* h, ulong _Count)
    {
        if (_Count > 576460752303423487UL) ThrowBadArrayLength();
        var n = _Count * 32UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_DesenvolvimentoProdutoAssinatura*)p);
    }

    /// <summary>
    /// Pointer cast from NativeBlock0522; the two pointer types must share one layout for later
    /// field access to be meaningful.
    /// </summary>
    internal static unsafe NativeLayouts.PPBaixaTotalizadaRateioAllocator* ViewAsBaixaTotalizadaRateio(NativeLayouts.NativeBlock0522* h) => ((NativeLayouts.PPBaixaTotalizadaRateioAllocator*)h);

    internal static unsafe VALTANODadosPP_BaixaTotalizadaRateio* AllocateBaixaTotalizadaRateio(NativeLayouts.PPBaixaTotalizadaRateioAllocator* h, ulong _Count)
    {
        if (_Count > 177372539170284150UL) ThrowBadArrayLength();
        var n = _Count * 104UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_BaixaTotalizadaRateio*)p);
    }

    /// <summary>
    /// Same-address reinterpretation of a NativeBlock0492 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.PPBaixaTotalizadaApontamentoAllocator* ViewAsBaixaTotalizadaApontamento(NativeLayouts.NativeBlock0492* h) => ((NativeLayouts.PPBaixaTotalizadaApontamentoAllocator*)h);

    internal static unsafe VALTANODadosPP_BaixaTotalizadaApontamento* AllocateBaixaTotalizadaApontamento(NativeLayouts.PPBaixaTotalizadaApontamentoAllocator* h, ulong _Count)
    {
        if (_Count > 576460752303423487UL) ThrowBadArrayLength();
        var n = _Count * 32UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_BaixaTotalizadaApontamento*)p);
    }

    /// <summary>
    /// Casts NativeBlock0512 to the allocator pointer; no copy.
    /// </summary>
    internal static unsafe NativeLayouts.PPBaixaTotalizadaOrdemProducaoAllocator* ViewAsBaixaTotalizadaOrdemProducao(NativeLayouts.NativeBlock0512* h) => ((NativeLayouts.PPBaixaTotalizadaOrdemProducaoAllocator*)h);

    /// <summary>
    /// 32-byte records, with the same guard and split as the other 32-byte allocators.
    /// </summary>
    internal static unsafe VALTANODadosPP_BaixaTotalizadaOrdemProducao* AllocateBaixaTotalizadaOrdemProducao(NativeLayouts.PPBaixaTotalizadaOrdemProducaoAllocator* h, ulong _Count)
    {
        if (_Count > 576460752303423487UL) ThrowBadArrayLength();
        var n = _Count * 32UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_BaixaTotalizadaOrdemProducao*)p);
    }

    /// <summary>
    /// Reinterpreting cast of the NativeBlock0502 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.PPBaixaTotalizadaInsumoAllocator* ViewAsBaixaTotalizadaInsumo(NativeLayouts.NativeBlock0502* h) => ((NativeLayouts.PPBaixaTotalizadaInsumoAllocator*)h);

    internal static unsafe VALTANODadosPP_BaixaTotalizadaInsumo* AllocateBaixaTotalizadaInsumo(NativeLayouts.PPBaixaTotalizadaInsumoAllocator* h, ulong _Count)
    {
        if (_Count > 192153584101141162UL) ThrowBadArrayLength();
        var n = _Count * 96UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_BaixaTotalizadaInsumo*)p);
    }

    /// <summary>
    /// Cast from NativeBlock0273; the returned pointer refers to the very same memory.
    /// </summary>
    internal static unsafe NativeLayouts.PPAlterarProgramacaoAllocator* ViewAsAlterarProgramacao(NativeLayouts.NativeBlock0273* h) => ((NativeLayouts.PPAlterarProgramacaoAllocator*)h);

    internal static unsafe VALTANODadosPP_AlterarProgramacao* AllocateAlterarProgramacao(NativeLayouts.PPAlterarProgramacaoAllocator* h, ulong _Count)
    {
        if (_Count > 256204778801521550UL) ThrowBadArrayLength();
        var n = _Count * 72UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_AlterarProgramacao*)p);
    }

    /// <summary>
    /// Reinterprets a RawBlob24_16 pointer as the allocator pointer type; writes through either
    /// pointer are seen through the other.
    /// </summary>
    internal static unsafe NativeLayouts.PPProgramacaoApontamentoAllocator* ViewAsProgramacaoApontamento(NativeLayouts.RawBlob24_16* h) => ((NativeLayouts.PPProgramacaoApontamentoAllocator*)h);

    internal static unsafe VALTANODadosPP_ProgramacaoApontamento* AllocateProgramacaoApontamento(NativeLayouts.PPProgramacaoApontamentoAllocator* h, ulong _Count)
    {
        if (_Count > 288230376151711743UL) ThrowBadArrayLength();
        var n = _Count * 64UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_ProgramacaoApontamento*)p);
    }

    /// <summary>
    /// Pointer cast from RawBlob24_17.
    /// </summary>
    internal static unsafe NativeLayouts.PPProgramacaoDependenciaAllocator* ViewAsProgramacaoDependencia(NativeLayouts.RawBlob24_17* h) => ((NativeLayouts.PPProgramacaoDependenciaAllocator*)h);

    internal static unsafe VALTANODadosPP_ProgramacaoDependencia* AllocateProgramacaoDependencia(NativeLayouts.PPProgramacaoDependenciaAllocator* h, ulong _Count)
    {
        if (_Count > 384307168202282325UL) ThrowBadArrayLength();
        var n = _Count * 48UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_ProgramacaoDependencia*)p);
    }

    /// <summary>
    /// Same-address cast from RawBlob24_18.
    /// </summary>
    internal static unsafe NativeLayouts.PPProgramacaoHorarioAllocator* ViewAsProgramacaoHorario(NativeLayouts.RawBlob24_18* h) => ((NativeLayouts.PPProgramacaoHorarioAllocator*)h);

    internal static unsafe VALTANODadosPP_ProgramacaoHorario* AllocateProgramacaoHorario(NativeLayouts.PPProgramacaoHorarioAllocator* h, ulong _Count)
    {
        if (_Count > 384307168202282325UL) ThrowBadArrayLength();
        var n = _Count * 48UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_ProgramacaoHorario*)p);
    }

    /// <summary>
    /// Reinterprets the RawBlob24_27 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.PPRetornoTerceirizacaoEntradaProducaoAllocator* ViewAsRetornoTerceirizacaoEntradaProducao(NativeLayouts.RawBlob24_27* h) => ((NativeLayouts.PPRetornoTerceirizacaoEntradaProducaoAllocator*)h);

    internal static unsafe VALTANODadosPP_RetornoTerceirizacaoEntradaProducao* AllocateRetornoTerceirizacaoEntradaProducao(NativeLayouts.PPRetornoTerceirizacaoEntradaProducaoAllocator* h, ulong _Count)
    {
        if (_Count > 177372539170284150UL) ThrowBadArrayLength();
        var n = _Count * 104UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_RetornoTerceirizacaoEntradaProducao*)p);
    }

    /// <summary>
    /// Cast from RawBlob24_28 without validation.
    /// </summary>
    internal static unsafe NativeLayouts.PPRetornoTerceirizacaoRemessaAllocator* ViewAsRetornoTerceirizacaoRemessa(NativeLayouts.RawBlob24_28* h) => ((NativeLayouts.PPRetornoTerceirizacaoRemessaAllocator*)h);

    internal static unsafe VALTANODadosPP_RetornoTerceirizacaoRemessa* AllocateRetornoTerceirizacaoRemessa(NativeLayouts.PPRetornoTerceirizacaoRemessaAllocator* h, ulong _Count)
    {
        if (_Count > 164703072086692425UL) ThrowBadArrayLength();
        var n = _Count * 112UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_RetornoTerceirizacaoRemessa*)p);
    }

    /// <summary>
    /// Reinterprets the RawBlob24_26 pointer as the allocator type.
    /// </summary>
    internal static unsafe NativeLayouts.PPRetornoTerceirizacaoDmcAllocator* ViewAsRetornoTerceirizacaoDmc(NativeLayouts.RawBlob24_26* h) => ((NativeLayouts.PPRetornoTerceirizacaoDmcAllocator*)h);

    internal static unsafe VALTANODadosPP_RetornoTerceirizacaoDmc* AllocateRetornoTerceirizacaoDmc(NativeLayouts.PPRetornoTerceirizacaoDmcAllocator* h, ulong _Count)
    {
        if (_Count > 768614336404564650UL) ThrowBadArrayLength();
        var n = _Count * 24UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_RetornoTerceirizacaoDmc*)p);
    }

    /// <summary>
    /// Pointer cast from RawBlob24_29.
    /// </summary>
    internal static unsafe NativeLayouts.PPRetornoTerceirizacaoRemessaAtendimentoAllocator* ViewAsRetornoTerceirizacaoRemessaAtendimento(NativeLayouts.RawBlob24_29* h) => ((NativeLayouts.PPRetornoTerceirizacaoRemessaAtendimentoAllocator*)h);

    internal static unsafe VALTANODadosPP_RetornoTerceirizacaoRemessaAtendimento* AllocateRetornoTerceirizacaoRemessaAtendimento(NativeLayouts.PPRetornoTerceirizacaoRemessaAtendimentoAllocator* h, ulong _Count)
    {
        if (_Count > 576460752303423487UL) ThrowBadArrayLength();
        var n = _Count * 32UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_RetornoTerceirizacaoRemessaAtendimento*)p);
    }

    /// <summary>
    /// Reinterprets a NativeBlock0982 pointer as a key handle pointer, keeping the address.
    /// </summary>
    internal static unsafe NativeLayouts.KeyLoteInsumoHandle* ViewAsKeyLoteInsumo(NativeLayouts.NativeBlock0982* h) => ((NativeLayouts.KeyLoteInsumoHandle*)h);

    internal static unsafe VALTANODadosPP_KeyLoteInsumo* AllocateKeyLoteInsumo(NativeLayouts.KeyLoteInsumoHandle* h, ulong _Count)
    {
        if (_Count > 164703072086692425UL) ThrowBadArrayLength();
        var n = _Count * 112UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_KeyLoteInsumo*)p);
    }

    /// <summary>
    /// Cast from RawBlob24_19 to the allocator pointer.
    /// </summary>
    internal static unsafe NativeLayouts.PPRemessaTerceirizacaoComplementoAllocator* ViewAsRemessaTerceirizacaoComplemento(NativeLayouts.RawBlob24_19* h) => ((NativeLayouts.PPRemessaTerceirizacaoComplementoAllocator*)h);

    /// <summary>
    /// 48-byte records, with the same bounds as the other 48-byte allocators.
    /// </summary>
    internal static unsafe VALTANODadosPP_RemessaTerceirizacaoComplemento* AllocateRemessaTerceirizacaoComplemento(NativeLayouts.PPRemessaTerceirizacaoComplementoAllocator* h, ulong _Count)
    {
        if (_Count > 384307168202282325UL) ThrowBadArrayLength();
        var n = _Count * 48UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_RemessaTerceirizacaoComplemento*)p);
    }

    /// <summary>
    /// Reinterprets the RawBlob24_20 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.PPRemessaTerceirizacaoRetornoAllocator* ViewAsRemessaTerceirizacaoRetorno(NativeLayouts.RawBlob24_20* h) => ((NativeLayouts.PPRemessaTerceirizacaoRetornoAllocator*)h);

    internal static unsafe VALTANODadosPP_RemessaTerceirizacaoRetorno* AllocateRemessaTerceirizacaoRetorno(NativeLayouts.PPRemessaTerceirizacaoRetornoAllocator* h, ulong _Count)
    {
        if (_Count > 329406144173384850UL) ThrowBadArrayLength();
        var n = _Count * 56UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_RemessaTerceirizacaoRetorno*)p);
    }

    /// <summary>
    /// Same-address cast from RawBlob24_15.
    /// </summary>
    internal static unsafe NativeLayouts.PPProgramaMestreProducaoPrevisaoAllocator* ViewAsProgramaMestreProducaoPrevisao(NativeLayouts.RawBlob24_15* h) => ((NativeLayouts.PPProgramaMestreProducaoPrevisaoAllocator*)h);

    /// <summary>
    /// 32-byte records, with the shared 32-byte limit and the 4096-byte boundary falling at 128
    /// records.
    /// </summary>
    internal static unsafe VALTANODadosPP_ProgramaMestreProducaoPrevisao* AllocateProgramaMestreProducaoPrevisao(NativeLayouts.PPProgramaMestreProducaoPrevisaoAllocator* h, ulong _Count)
    {
        if (_Count > 576460752303423487UL) ThrowBadArrayLength();
        var n = _Count * 32UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_ProgramaMestreProducaoPrevisao*)p);
    }

    /// <summary>
    /// Cast from RawBlob24_13.
    /// </summary>
    internal static unsafe NativeLayouts.PPProgramaMestreProducaoItemAllocator* ViewAsProgramaMestreProducaoItem(NativeLayouts.RawBlob24_13* h) => ((NativeLayouts.PPProgramaMestreProducaoItemAllocator*)h);

    internal static unsafe VALTANODadosPP_ProgramaMestreProducaoItem* AllocateProgramaMestreProducaoItem(NativeLayouts.PPProgramaMestreProducaoItemAllocator* h, ulong _Count)
    {
        if (_Count > 128102389400760775UL) ThrowBadArrayLength();
        var n = _Count * 144UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_ProgramaMestreProducaoItem*)p);
    }

    /// <summary>
    /// Reinterprets the RawBlob24_14 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.PPProgramaMestreProducaoPeriodoAllocator* ViewAsProgramaMestreProducaoPeriodo(NativeLayouts.RawBlob24_14* h) => ((NativeLayouts.PPProgramaMestreProducaoPeriodoAllocator*)h);

    /// <summary>
    /// 112-byte records, with the same limit and 36/37 split as the other 112-byte allocators.
    /// </summary>
    internal static unsafe VALTANODadosPP_ProgramaMestreProducaoPeriodo* AllocateProgramaMestreProducaoPeriodo(NativeLayouts.PPProgramaMestreProducaoPeriodoAllocator* h, ulong _Count)
    {
        if (_Count > 164703072086692425UL) ThrowBadArrayLength();
        var n = _Count * 112UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_ProgramaMestreProducaoPeriodo*)p);
    }

    /// <summary>
    /// Pointer cast from RawBlob24_08.
    /// </summary>
    internal static unsafe NativeLayouts.PPPrevisaoDemandaProdutoAllocator* ViewAsPrevisaoDemandaProduto(NativeLayouts.RawBlob24_08* h) => ((NativeLayouts.PPPrevisaoDemandaProdutoAllocator*)h);

    internal static unsafe VALTANODadosPP_PrevisaoDemandaProduto* AllocatePrevisaoDemandaProduto(NativeLayouts.PPPrevisaoDemandaProdutoAllocator* h, ulong _Count)
    {
        if (_Count > 209622091746699450UL) ThrowBadArrayLength();
        var n = _Count * 88UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_PrevisaoDemandaProduto*)p);
    }

    /// <summary>
    /// Reinterprets the RawBlob24_07 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.PPPrevisaoDemandaPeriodoAllocator* ViewAsPrevisaoDemandaPeriodo(NativeLayouts.RawBlob24_07* h) => ((NativeLayouts.PPPrevisaoDemandaPeriodoAllocator*)h);

    /// <summary>
    /// 56-byte records, with the shared 56-byte limit and split.
    /// </summary>
    internal static unsafe VALTANODadosPP_PrevisaoDemandaPeriodo* AllocatePrevisaoDemandaPeriodo(NativeLayouts.PPPrevisaoDemandaPeriodoAllocator* h, ulong _Count)
    {
        if (_Count > 329406144173384850UL) ThrowBadArrayLength();
        var n = _Count * 56UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_PrevisaoDemandaPeriodo*)p);
    }

    /// <summary>
    /// Casts a NativeBlock1012 pointer to a handle pointer at the same address.
    /// </summary>
    internal static unsafe NativeLayouts.MixProducaoProdutoHandle* ViewAsMixProducaoProduto(NativeLayouts.NativeBlock1012* h) => ((NativeLayouts.MixProducaoProdutoHandle*)h);

    internal static unsafe VALTANODadosPP_MixProducaoProduto* AllocateMixProducaoProduto(NativeLayouts.MixProducaoProdutoHandle* h, ulong _Count)
    {
        if (_Count > 384307168202282325UL) ThrowBadArrayLength();
        var n = _Count * 48UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_MixProducaoProduto*)p);
    }

    /// <summary>
    /// Reinterprets NativeBlock0803 as a handle pointer.
    /// </summary>
    internal static unsafe NativeLayouts.EtiquetaDmcHandle* ViewAsEtiquetaDmc(NativeLayouts.NativeBlock0803* h) => ((NativeLayouts.EtiquetaDmcHandle*)h);

    /// <summary>
    /// 32-byte records, with the same guard and 4096-byte split as the other 32-byte allocators.
    /// </summary>
    internal static unsafe VALTANODadosPP_EtiquetaDmc* AllocateEtiquetaDmc(NativeLayouts.EtiquetaDmcHandle* h, ulong _Count)
    {
        if (_Count > 576460752303423487UL) ThrowBadArrayLength();
        var n = _Count * 32UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_EtiquetaDmc*)p);
    }

    /// <summary>
    /// Handle-pointer cast from NativeBlock0794.
    /// </summary>
    internal static unsafe NativeLayouts.EtiquetaApontamentoManutencaoHandle* ViewAsEtiquetaApontamentoManutencao(NativeLayouts.NativeBlock0794* h) => ((NativeLayouts.EtiquetaApontamentoManutencaoHandle*)h);

    /// <summary>
    /// 88-byte records, with the same bounds as the other 88-byte allocators.
    /// </summary>
    internal static unsafe VALTANODadosPP_EtiquetaApontamentoManutencao* AllocateEtiquetaApontamentoManutencao(NativeLayouts.EtiquetaApontamentoManutencaoHandle* h, ulong _Count)
    {
        if (_Count > 209622091746699450UL) ThrowBadArrayLength();
        var n = _Count * 88UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_EtiquetaApontamentoManutencao*)p);
    }

    /// <summary>
    /// Reinterprets NativeBlock0783 as a handle pointer.
    /// </summary>
    internal static unsafe NativeLayouts.EtiquetaApontamentoDmcHandle* ViewAsEtiquetaApontamentoDmc(NativeLayouts.NativeBlock0783* h) => ((NativeLayouts.EtiquetaApontamentoDmcHandle*)h);

    internal static unsafe VALTANODadosPP_EtiquetaApontamentoDmc* AllocateEtiquetaApontamentoDmc(NativeLayouts.EtiquetaApontamentoDmcHandle* h, ulong _Count)
    {
        if (_Count > 576460752303423487UL) ThrowBadArrayLength();
        var n = _Count * 32UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_EtiquetaApontamentoDmc*)p);
    }

    /// <summary>
    /// Cast from NativeBlock0292 to a handle pointer.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoInsumosInsumoHandle* ViewAsApontamentoInsumosInsumo(NativeLayouts.NativeBlock0292* h) => ((NativeLayouts.ApontamentoInsumosInsumoHandle*)h);

    internal static unsafe VALTANODadosPP_ApontamentoInsumosInsumo* AllocateApontamentoInsumosInsumo(NativeLayouts.ApontamentoInsumosInsumoHandle* h, ulong _Count)
    {
        if (_Count > 100254043878856258UL) ThrowBadArrayLength();
        var n = _Count * 184UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_ApontamentoInsumosInsumo*)p);
    }

    /// <summary>
    /// Reinterprets the NativeBlock0282 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.ApontamentoInsumosConsumoHandle* ViewAsApontamentoInsumosConsumo(NativeLayouts.NativeBlock0282* h) => ((NativeLayouts.ApontamentoInsumosConsumoHandle*)h);

    internal static unsafe VALTANODadosPP_ApontamentoInsumosConsumo* AllocateApontamentoInsumosConsumo(NativeLayouts.ApontamentoInsumosConsumoHandle* h, ulong _Count)
    {
        if (_Count > 230584300921369395UL) ThrowBadArrayLength();
        var n = _Count * 80UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_ApontamentoInsumosConsumo*)p);
    }

    /// <summary>
    /// Cast from NativeBlock1163.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemMestraInsumoHandle* ViewAsOrdemMestraInsumo(NativeLayouts.NativeBlock1163* h) => ((NativeLayouts.OrdemMestraInsumoHandle*)h);

    internal static unsafe VALTANODadosPP_OrdemMestraInsumo* AllocateOrdemMestraInsumo(NativeLayouts.OrdemMestraInsumoHandle* h, ulong _Count)
    {
        if (_Count > 153722867280912930UL) ThrowBadArrayLength();
        var n = _Count * 120UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_OrdemMestraInsumo*)p);
    }

    /// <summary>
    /// Reinterprets NativeBlock0473 as a handle pointer.
    /// </summary>
    internal static unsafe NativeLayouts.AtendimentoHandle* ViewAsAtendimento(NativeLayouts.NativeBlock0473* h) => ((NativeLayouts.AtendimentoHandle*)h);

    internal static unsafe VALTANODadosPP_Atendimento* AllocateAtendimento(NativeLayouts.AtendimentoHandle* h, ulong _Count)
    {
        if (_Count > 79511827903920481UL) ThrowBadArrayLength();
        var n = _Count * 232UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_Atendimento*)p);
    }

    /// <summary>
    /// Handle cast from NativeBlock1173.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemMestraOrdemProducaoHandle* ViewAsOrdemMestraOrdemProducao(NativeLayouts.NativeBlock1173* h) => ((NativeLayouts.OrdemMestraOrdemProducaoHandle*)h);

    internal static unsafe VALTANODadosPP_OrdemMestraOrdemProducao* AllocateOrdemMestraOrdemProducao(NativeLayouts.OrdemMestraOrdemProducaoHandle* h, ulong _Count)
    {
        if (_Count > 256204778801521550UL) ThrowBadArrayLength();
        var n = _Count * 72UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_OrdemMestraOrdemProducao*)p);
    }

    /// <summary>
    /// Reinterprets the NativeBlock1183 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoHandle* ViewAsOrdemProducao(NativeLayouts.NativeBlock1183* h) => ((NativeLayouts.OrdemProducaoHandle*)h);

    internal static unsafe VALTANODadosPP_OrdemProducao* AllocateOrdemProducao(NativeLayouts.OrdemProducaoHandle* h, ulong _Count)
    {
        if (_Count > 32476662101601323UL) ThrowBadArrayLength();
        var n = _Count * 568UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_OrdemProducao*)p);
    }

    /// <summary>
    /// Cast from NativeBlock0553 to a handle pointer.
    /// </summary>
    internal static unsafe NativeLayouts.ConsumoInsumoHandle* ViewAsConsumoInsumo(NativeLayouts.NativeBlock0553* h) => ((NativeLayouts.ConsumoInsumoHandle*)h);

    internal static unsafe VALTANODadosPP_ConsumoInsumo* AllocateConsumoInsumo(NativeLayouts.ConsumoInsumoHandle* h, ulong _Count)
    {
        if (_Count > 60680079189834051UL) ThrowBadArrayLength();
        var n = _Count * 304UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_ConsumoInsumo*)p);
    }

    /// <summary>
    /// Reinterprets the NativeBlock1223 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoDestinacaoHandle* ViewAsOrdemProducaoDestinacao(NativeLayouts.NativeBlock1223* h) => ((NativeLayouts.OrdemProducaoDestinacaoHandle*)h);

    internal static unsafe VALTANODadosPP_OrdemProducaoDestinacao* AllocateOrdemProducaoDestinacao(NativeLayouts.OrdemProducaoDestinacaoHandle* h, ulong _Count)
    {
        if (_Count > 192153584101141162UL) ThrowBadArrayLength();
        var n = _Count * 96UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_OrdemProducaoDestinacao*)p);
    }

    /// <summary>
    /// Handle-pointer cast from NativeBlock1053.
    /// </summary>
    internal static unsafe NativeLayouts.MovimentoEncerramentoHandle* ViewAsMovimentoEncerramento(NativeLayouts.NativeBlock1053* h) => ((NativeLayouts.MovimentoEncerramentoHandle*)h);

    /// <summary>
    /// 56-byte records, with the shared 56-byte bounds.
    /// </summary>
    internal static unsafe VALTANODadosPP_MovimentoEncerramento* AllocateMovimentoEncerramento(NativeLayouts.MovimentoEncerramentoHandle* h, ulong _Count)
    {
        if (_Count > 329406144173384850UL) ThrowBadArrayLength();
        var n = _Count * 56UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_MovimentoEncerramento*)p);
    }

    /// <summary>
    /// Reinterprets a RawBlob24_01 pointer as a handle pointer.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoProcessoHandle* ViewAsOrdemProducaoProcesso(NativeLayouts.RawBlob24_01* h) => ((NativeLayouts.OrdemProducaoProcessoHandle*)h);

    internal static unsafe VALTANODadosPP_OrdemProducaoProcesso* AllocateOrdemProducaoProcesso(NativeLayouts.OrdemProducaoProcessoHandle* h, ulong _Count)
    {
        if (_Count > 33418014626285419UL) ThrowBadArrayLength();
        var n = _Count * 552UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_OrdemProducaoProcesso*)p);
    }

    /// <summary>
    /// Cast from NativeBlock1323.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoItemHandle* ViewAsOrdemProducaoItem(NativeLayouts.NativeBlock1323* h) => ((NativeLayouts.OrdemProducaoItemHandle*)h);

    internal static unsafe VALTANODadosPP_OrdemProducaoItem* AllocateOrdemProducaoItem(NativeLayouts.OrdemProducaoItemHandle* h, ulong _Count)
    {
        if (_Count > 177372539170284150UL) ThrowBadArrayLength();
        var n = _Count * 104UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_OrdemProducaoItem*)p);
    }

    /// <summary>
    /// Reinterprets the NativeBlock1273 pointer.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoInfExtraHandle* ViewAsOrdemProducaoInfExtra(NativeLayouts.NativeBlock1273* h) => ((NativeLayouts.OrdemProducaoInfExtraHandle*)h);

    internal static unsafe VALTANODadosPP_OrdemProducaoInfExtra* AllocateOrdemProducaoInfExtra(NativeLayouts.OrdemProducaoInfExtraHandle* h, ulong _Count)
    {
        if (_Count > 115292150460684697UL) ThrowBadArrayLength();
        var n = _Count * 160UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_OrdemProducaoInfExtra*)p);
    }

    /// <summary>
    /// Handle cast from NativeBlock1193.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoAtendimentoHandle* ViewAsOrdemProducaoAtendimento(NativeLayouts.NativeBlock1193* h) => ((NativeLayouts.OrdemProducaoAtendimentoHandle*)h);

    internal static unsafe VALTANODadosPP_OrdemProducaoAtendimento* AllocateOrdemProducaoAtendimento(NativeLayouts.OrdemProducaoAtendimentoHandle* h, ulong _Count)
    {
        if (_Count > 88686269585142075UL) ThrowBadArrayLength();
        var n = _Count * 208UL;
        void* p = n == 0UL ? null : n < 4096UL ? @new(n) : AllocateLargeBlock(n);
        return ((VALTANODadosPP_OrdemProducaoAtendimento*)p);
    }

    /// <summary>
    /// Reinterprets a NativeBlock1203 pointer as an OrdemProducaoAtendimentoLoteHandle pointer at
    /// the same address, without copying or checking the memory.
    /// </summary>
    internal static unsafe NativeLayouts.OrdemProducaoAtendimentoLoteHandle* ViewAsSpare(NativeLayouts.NativeBlock1203* h) => ((NativeLayouts.OrdemProducaoAtendimentoLoteHandle*)h);
}
