internal partial class Module1
{
    /// <summary>
    /// Compares only the first eight bytes of each iterator block, read as a 64-bit value. Two
    /// iterators are equal exactly when they hold the same element address. Each Equals and
    /// NotEquals pair in this class works this way, and each NotEquals is the plain negation, which
    /// is what a begin-to-end loop tests on every step.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ItemIncidenciaIteratorEquals(NativeLayouts.NativeBlock8_19* h, NativeLayouts.NativeBlock8_19* _Right)
    {
        return *(global::System.Int64*)h == *(global::System.Int64*)_Right;
    }

    /// <summary>
    /// Writes the element address _Parg into the first eight bytes of h and returns h so calls can
    /// chain. Only _Parg is stored, so the iterator holds no link back to _Pvector.
    /// ItemIncidenciaIteratorEquals later compares exactly the value written here.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock8_19* ItemIncidenciaIteratorAssign(
      NativeLayouts.NativeBlock8_19* h,
      VALTANODadosGE_ItemIncidencia* _Parg,
      NativeLayouts._Container_base0* _Pvector)
    {
        *(global::System.Int64*)h = (long)_Parg;
        return h;
    }

    /// <summary>
    /// Hands back its argument as given. The Self, Identity and Passthrough helpers throughout this
    /// class do the same: none reads or writes memory, so a call to one can be replaced by its
    /// argument without changing behaviour.
    /// </summary>
    internal static unsafe NativeLayouts.ItemIncidenciaAllocator* ItemIncidenciaAllocatorSelf(NativeLayouts.ItemIncidenciaAllocator* h) => h;

    internal static unsafe VALTANODadosGE_FiltroIncidencia** FiltroIncidenciaPointerSelf(VALTANODadosGE_FiltroIncidencia** _Arg) => _Arg;

    internal static unsafe NativeLayouts.NativeBlock063* IncidenciaIteratorFactorySelf(NativeLayouts.NativeBlock063* _Val) => _Val;

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IncidenciaIteratorEquals(NativeLayouts.NativeBlock8_14* h, NativeLayouts.NativeBlock8_14* _Right)
    {
        return *(global::System.Int64*)h == *(global::System.Int64*)_Right;
    }

    internal static unsafe NativeLayouts.NativeBlock8_14* IncidenciaIteratorAssign(
      NativeLayouts.NativeBlock8_14* h,
      VALTANODadosGE_Incidencia* _Parg,
      NativeLayouts._Container_base0* _Pvector)
    {
        *(global::System.Int64*)h = (long)_Parg;
        return h;
    }

    /// <summary>
    /// Returns the same address retyped as an allocator pointer and reads no memory, so the
    /// allocator view starts where the vector starts. The Copy and Proxy casts further down work
    /// the same way for their own types. The result can go straight to IncidenciaAllocate, which
    /// never dereferences its allocator pointer.
    /// </summary>
    internal static unsafe NativeLayouts.IncidenciaAllocator* IncidenciaVectorToAllocator(NativeLayouts.IncidenciaVector* h) => (NativeLayouts.IncidenciaAllocator*)h;

    internal static unsafe void ItemIncidenciaIteratorSwap(NativeLayouts.NativeBlock8_19* h, NativeLayouts.NativeBlock8_19* _Right)
    {
    }

    internal static unsafe NativeLayouts.ItemIncidenciaAllocator* ItemIncidenciaVectorToAllocator(NativeLayouts.ItemIncidenciaVector* h) => (NativeLayouts.ItemIncidenciaAllocator*)h;

    /// <summary>
    /// Allocator assignment reads nothing from A_0 and returns the left operand h as it was, so
    /// "assigning" one allocator to another changes no memory. The other SpecialName assign methods
    /// below, including MedicaoPairAssign, behave the same way.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeLayouts.IncidenciaAllocator* IncidenciaAllocatorAssign(NativeLayouts.IncidenciaAllocator* h, NativeLayouts.IncidenciaAllocator* A_0) => h;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeLayouts.ItemIncidenciaAllocator* ItemIncidenciaAllocatorAssign(NativeLayouts.ItemIncidenciaAllocator* h, NativeLayouts.ItemIncidenciaAllocator* A_0) => h;

    internal static unsafe VALTANODadosGE_Incidencia* IncidenciaIdentity(VALTANODadosGE_Incidencia* _Ptr) => _Ptr;

    internal static unsafe NativeLayouts.IncidenciaAllocator* IncidenciaAllocatorSelf(NativeLayouts.IncidenciaAllocator* _Arg) => _Arg;

    internal static unsafe VALTANODadosGE_ItemIncidencia* ItemIncidenciaIdentity(VALTANODadosGE_ItemIncidencia* _Ptr) => _Ptr;

    internal static unsafe NativeLayouts.ItemIncidenciaAllocator* ItemIncidenciaAllocatorPassthrough(NativeLayouts.ItemIncidenciaAllocator* _Arg) => _Arg;

    internal static unsafe NativeLayouts.IncidenciaAllocator* IncidenciaVectorProxyToAllocator(NativeLayouts.NativeBlob074* h) => (NativeLayouts.IncidenciaAllocator*)h;

    internal static unsafe void IncidenciaIteratorSwap(NativeLayouts.NativeBlock8_14* h, NativeLayouts.NativeBlock8_14* _Right)
    {
    }

    /// <summary>
    /// Reads the first eight bytes of h as an address. Zero means the record holds nothing, so the
    /// call returns early and axul only ever sees a non-zero value. Each BufferRelease method below
    /// follows this shape with its own release routine.
    /// </summary>
    internal static unsafe void IncidenciaBufferRelease(NativeLayouts.NativeRecord0522* h)
    {
        ulong num = (ulong)*(global::System.Int64*)h;
        if (num == 0UL)
            return;
        axul(num);
    }

    /// <summary>
    /// The capacity is checked against IncidenciaVectorMaxSize before axwn is reached. A request
    /// equal to 135637824071393761 passes the check, one above it goes to axwm first. axwn then
    /// receives the capacity unchanged.
    /// </summary>
    internal static unsafe void IncidenciaVectorReserve(NativeLayouts.IncidenciaVector* h, ulong _Newcapacity)
    {
        if (_Newcapacity > IncidenciaVectorMaxSize(h))
            axwm();
        axwn(h, _Newcapacity);
    }

    internal static unsafe NativeLayouts.ItemIncidenciaAllocator* ItemIncidenciaVectorProxyToAllocator(NativeLayouts.NativeBlob085* h) => (NativeLayouts.ItemIncidenciaAllocator*)h;

    internal static unsafe void IncidenciaAllocatorProxyRelease(NativeLayouts.NativeRecord0632* h)
    {
        ulong num = (ulong)*(global::System.Int64*)h;
        if (num == 0UL)
            return;
        axus(num);
    }

    internal static unsafe void ItemIncidenciaVectorReserve(NativeLayouts.ItemIncidenciaVector* h, ulong _Newcapacity)
    {
        if (_Newcapacity > ItemIncidenciaVectorMaxSize(h))
            axwp();
        axwq(h, _Newcapacity);
    }

    /// <summary>
    /// Ignores h and returns a fixed count ceiling. IncidenciaAllocatorMaxSize and the guard in
    /// IncidenciaAllocate use the same number, so change all three together or a reserve could pass
    /// a count that allocation turns away. The ceiling times the 136-byte element size is
    /// 18446744073709551496, which still fits in a ulong.
    /// </summary>
    internal static unsafe ulong IncidenciaVectorMaxSize(NativeLayouts.IncidenciaVector* h) => 135637824071393761UL;

    /// <summary>
    /// The ItemIncidencia ceiling matches the 24-byte element size in ItemIncidenciaAllocate:
    /// 768614336404564650 × 24 = 18446744073709551600, within ulong range.
    /// ItemIncidenciaAllocatorMaxSize returns the same number.
    /// </summary>
    internal static unsafe ulong ItemIncidenciaVectorMaxSize(NativeLayouts.ItemIncidenciaVector* h) => 768614336404564650UL;

    /// <summary>
    /// Dereferences _Count and forwards it. Reading it as Int64 and casting back to ulong keeps the
    /// same 64 bits, so a count above long.MaxValue arrives unchanged rather than negative. The
    /// other FromCount helpers below do the same for their own element types.
    /// </summary>
    internal static unsafe VALTANODadosGE_Incidencia* IncidenciaAllocateFromCount(NativeLayouts.IncidenciaAllocator* _Al, ulong* _Count)
    {
        return IncidenciaAllocate(_Al, (ulong)*(global::System.Int64*)_Count);
    }

    internal static unsafe VALTANODadosGE_ItemIncidencia* ItemIncidenciaAllocateFromCount(NativeLayouts.ItemIncidenciaAllocator* _Al, ulong* _Count)
    {
        return ItemIncidenciaAllocate(_Al, (ulong)*(global::System.Int64*)_Count);
    }

    internal static unsafe ulong IncidenciaAllocatorMaxSize(NativeLayouts.IncidenciaAllocator* A_0) => 135637824071393761UL;

    internal static unsafe NativeLayouts.IncidenciaAllocator* IncidenciaVectorToAllocatorCopy(NativeLayouts.IncidenciaVector* h) => (NativeLayouts.IncidenciaAllocator*)h;

    internal static unsafe ulong ItemIncidenciaAllocatorMaxSize(NativeLayouts.ItemIncidenciaAllocator* A_0) => 768614336404564650UL;

    internal static unsafe NativeLayouts.ItemIncidenciaAllocator* ItemIncidenciaVectorToAllocatorCopy(NativeLayouts.ItemIncidenciaVector* h) => (NativeLayouts.ItemIncidenciaAllocator*)h;

    internal static unsafe NativeLayouts.IncidenciaAllocator* IncidenciaVectorProxyToAllocatorCopy(NativeLayouts.NativeBlob074* h) => (NativeLayouts.IncidenciaAllocator*)h;

    internal static unsafe VALTANODadosGE_Incidencia* IncidenciaAllocate(NativeLayouts.IncidenciaAllocator* h, ulong _Count)
    {
        if (_Count > 135637824071393761UL)
            axmk();
        ulong num1 = _Count * 136UL;
        void* p;
        if (num1 == 0UL)
        {
            p = null;
        }
        else
        {
            ulong num2 = num1;
            if (num2 < 4096UL)
                p = @new(num2);
            else
                p = axlx(num2);
        }
        return (VALTANODadosGE_Incidencia*)p;
    }

    internal static unsafe NativeLayouts.ItemIncidenciaAllocator* ItemIncidenciaVectorProxyToAllocatorCopy(NativeLayouts.NativeBlob085* h) => (NativeLayouts.ItemIncidenciaAllocator*)h;

    internal static unsafe VALTANODadosGE_ItemIncidencia* ItemIncidenciaAllocate(NativeLayouts.ItemIncidenciaAllocator* h, ulong _Count)
    {
        if (_Count > 768614336404564650UL)
            axmk();
        ulong num1 = _Count * 24UL;
        void* p;
        if (num1 == 0UL)
        {
            p = null;
        }
        else
        {
            ulong num2 = num1;
            if (num2 < 4096UL)
                p = @new(num2);
            else
                p = axlx(num2);
        }
        return (VALTANODadosGE_ItemIncidencia*)p;
    }

    /// <summary>
    /// Maps native origin codes 0 through 5, in order, to Sistema, Transmissao, Alteracao, Interno,
    /// CGL and CIG. Any other value, negative or above 5, becomes Indefinido instead of failing: a
    /// code of 4 yields CGL, while 7 yields Indefinido. A new native code needs its own case here
    /// or it lands in Indefinido without notice.
    /// </summary>
    internal static Radar.API.Model.Gerenciador.Dados.Faixa.FaixaOrigem ConvertOrigem(
      __MIDL___MIDL_itf_GESFaixa_0000_0000_0001 origem)
    {
        switch (origem)
        {
            case 0:
                return Radar.API.Model.Gerenciador.Dados.Faixa.FaixaOrigem.Sistema;
            case (__MIDL___MIDL_itf_GESFaixa_0000_0000_0001)1:
                return Radar.API.Model.Gerenciador.Dados.Faixa.FaixaOrigem.Transmissao;
            case (__MIDL___MIDL_itf_GESFaixa_0000_0000_0001)2:
                return Radar.API.Model.Gerenciador.Dados.Faixa.FaixaOrigem.Alteracao;
            case (__MIDL___MIDL_itf_GESFaixa_0000_0000_0001)3:
                return Radar.API.Model.Gerenciador.Dados.Faixa.FaixaOrigem.Interno;
            case (__MIDL___MIDL_itf_GESFaixa_0000_0000_0001)4:
                return Radar.API.Model.Gerenciador.Dados.Faixa.FaixaOrigem.CGL;
            case (__MIDL___MIDL_itf_GESFaixa_0000_0000_0001)5:
                return Radar.API.Model.Gerenciador.Dados.Faixa.FaixaOrigem.CIG;
            default:
                return Radar.API.Model.Gerenciador.Dados.Faixa.FaixaOrigem.Indefinido;
        }
    }

    /// <summary>
    /// Reinterprets the proxy block as a FaixaVector and hands it to axxv. FaixaVectorRelease and
    /// FaixaBufferRelease also end in an axxv call, so all three release paths for Faixa data go
    /// through that one routine name.
    /// </summary>
    internal static unsafe void FiltroFaixaProxyRelease(NativeBlock033* h) => axxv((NativeLayouts.FaixaVector*)h);

    /// <summary>
    /// Stores _Ptr in the first eight bytes of the filter iterator and returns h.
    /// FiltroFaixaIteratorGet reads the same slot back.
    /// </summary>
    internal static unsafe NativeLayouts.FiltroFaixaIterator* FiltroFaixaIteratorAssign(
      NativeLayouts.FiltroFaixaIterator* h,
      VALTANODadosGE_FiltroFaixa* _Ptr)
    {
        *(global::System.Int64*)h = (long)_Ptr;
        return h;
    }

    internal static unsafe VALTANODadosGE_FiltroFaixa* FiltroFaixaIteratorGet(NativeLayouts.FiltroFaixaIterator* h) => (VALTANODadosGE_FiltroFaixa*)*(global::System.Int64*)h;

    internal static unsafe void FaixaVectorRelease(NativeLayouts.FaixaVector* h) => axxv(h);

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ItemFaixaIteratorNotEquals(NativeLayouts.NativeBlock8_21* h, NativeLayouts.NativeBlock8_21* _Right)
    {
        return *(global::System.Int64*)h != *(global::System.Int64*)_Right;
    }

    /// <summary>
    /// Adds 48 bytes to the stored address, one VALTANODadosGE_Itemfaixa element, so an iterator at
    /// address 4096 moves to 4144. There is no bounds check: the caller's loop must stop when
    /// ItemFaixaIteratorNotEquals against the end iterator returns false.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock8_21* ItemFaixaIteratorAdvance(NativeLayouts.NativeBlock8_21* h)
    {
        ref global::System.Int64 local = ref *(global::System.Int64*)h;
        local = local + 48L;
        return h;
    }

    internal static unsafe VALTANODadosGE_Itemfaixa* ItemFaixaIteratorGet(NativeLayouts.NativeBlock8_21* h) => (VALTANODadosGE_Itemfaixa*)*(global::System.Int64*)h;

    /// <summary>
    /// Copies the first eight bytes of the NativeCvi block into n and returns n. Those bytes serve
    /// as the address of the first element, so n becomes the starting iterator for the 48-byte walk
    /// above.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock8_21* ItemFaixaVectorBeginTo(NativeLayouts.NativeCvi* h, NativeLayouts.NativeBlock8_21* n)
    {
        *(global::System.Int64*)n = *(global::System.Int64*)h;
        return n;
    }

    /// <summary>
    /// Reads the pointer stored at n and writes that pointer, not the address n itself, into the
    /// first eight bytes of h. Afterwards h holds the same value as *n. FiltroCadastroListConstruct
    /// and FiltroMedicaoListConstruct do the same.
    /// </summary>
    internal static unsafe NativeLayouts.FiltroFaixaList* FiltroFaixaListConstruct(
      NativeLayouts.FiltroFaixaList* h,
      NativeLayouts._Zero_then_variadic_args_t _,
      VALTANODadosGE_FiltroFaixa** n)
    {
        *(global::System.Int64*)h = (long)*(ulong*)n;
        return h;
    }

    internal static unsafe NativeLayouts.NativeBlock0782* FiltroFaixaPairSelf(NativeLayouts.NativeBlock0782* _Val) => _Val;

    internal static unsafe NativeLayouts.FiltroFaixaListAllocator* FiltroFaixaListToAllocator(NativeLayouts.FiltroFaixaList* h) => (NativeLayouts.FiltroFaixaListAllocator*)h;

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FaixaIteratorNotEquals(NativeLayouts.NativeBlock8_11* h, NativeLayouts.NativeBlock8_11* _Right)
    {
        return *(global::System.Int64*)h != *(global::System.Int64*)_Right;
    }

    /// <summary>
    /// The 176-byte step equals the element size in FaixaAllocate. An iterator started by
    /// FaixaVectorBeginTo therefore lands on each element allocated there. Changing one size
    /// without the other would make the walk read across element boundaries.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock8_11* FaixaIteratorAdvance(NativeLayouts.NativeBlock8_11* h)
    {
        ref global::System.Int64 local = ref *(global::System.Int64*)h;
        local = local + 176L;
        return h;
    }

    internal static unsafe VALTANODadosGE_Faixa* FaixaIteratorGet(NativeLayouts.NativeBlock8_11* h) => (VALTANODadosGE_Faixa*)*(global::System.Int64*)h;

    /// <summary>
    /// Copies the vector's first eight bytes, its first element address, into the iterator n. The
    /// walk then uses FaixaIteratorAdvance and FaixaIteratorNotEquals.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock8_11* FaixaVectorBeginTo(NativeLayouts.FaixaVector* h, NativeLayouts.NativeBlock8_11* n)
    {
        *(global::System.Int64*)n = *(global::System.Int64*)h;
        return n;
    }

    internal static unsafe NativeLayouts.FaixaAllocator* FaixaAllocatorSelf(NativeLayouts.FaixaAllocator* h) => h;

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ItemFaixaIteratorEquals(NativeLayouts.NativeBlock8_21* h, NativeLayouts.NativeBlock8_21* _Right)
    {
        return *(global::System.Int64*)h == *(global::System.Int64*)_Right;
    }

    internal static unsafe NativeLayouts.NativeBlock8_21* ItemFaixaIteratorAssign(
      NativeLayouts.NativeBlock8_21* h,
      VALTANODadosGE_Itemfaixa* _Parg,
      NativeLayouts._Container_base0* _Pvector)
    {
        *(global::System.Int64*)h = (long)_Parg;
        return h;
    }

    internal static unsafe VALTANODadosGE_FiltroFaixa** FiltroFaixaPointerSelf2(VALTANODadosGE_FiltroFaixa** _Arg) => _Arg;

    internal static unsafe NativeLayouts.NativeBlock051* FiltroFaixaPairWrapperSelf(NativeLayouts.NativeBlock051* _Val) => _Val;

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FaixaIteratorEquals(NativeLayouts.NativeBlock8_11* h, NativeLayouts.NativeBlock8_11* _Right)
    {
        return *(global::System.Int64*)h == *(global::System.Int64*)_Right;
    }

    /// <summary>
    /// Writes _Parg into the iterator slot and returns h. FaixaIteratorEquals and FaixaIteratorGet
    /// then work on this stored address alone.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock8_11* FaixaIteratorAssign(
      NativeLayouts.NativeBlock8_11* h,
      VALTANODadosGE_Faixa* _Parg,
      NativeLayouts._Container_base0* _Pvector)
    {
        *(global::System.Int64*)h = (long)_Parg;
        return h;
    }

    internal static unsafe NativeLayouts.FaixaAllocator* FaixaVectorToAllocator(NativeLayouts.FaixaVector* h) => (NativeLayouts.FaixaAllocator*)h;

    internal static unsafe void ItemFaixaIteratorSwap(NativeLayouts.NativeBlock8_21* h, NativeLayouts.NativeBlock8_21* _Right)
    {
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeLayouts.FaixaAllocator* FaixaAllocatorAssign(NativeLayouts.FaixaAllocator* h, NativeLayouts.FaixaAllocator* A_0) => h;

    internal static unsafe VALTANODadosGE_Faixa* FaixaIdentity(VALTANODadosGE_Faixa* _Ptr) => _Ptr;

    internal static unsafe NativeLayouts.FaixaAllocator* FaixaAllocatorPassthrough(NativeLayouts.FaixaAllocator* _Arg) => _Arg;

    internal static unsafe NativeLayouts.FaixaAllocator* FaixaVectorProxyToAllocator(NativeLayouts.NativeBlob062* h) => (NativeLayouts.FaixaAllocator*)h;

    internal static unsafe void FaixaIteratorSwap(NativeLayouts.NativeBlock8_11* h, NativeLayouts.NativeBlock8_11* _Right)
    {
    }

    /// <summary>
    /// Returns early on a zero address, otherwise passes the address to axxv.
    /// </summary>
    internal static unsafe void FaixaBufferRelease(NativeLayouts.NativeRecord0402* h)
    {
        ulong num = (ulong)*(global::System.Int64*)h;
        if (num == 0UL)
            return;
        axxv(num);
    }

    /// <summary>
    /// Checks the request against 104811045873349725 before calling axzd. A larger request goes to
    /// axzc first, and axzd then receives the capacity unchanged.
    /// </summary>
    internal static unsafe void FaixaVectorReserve(NativeLayouts.FaixaVector* h, ulong _Newcapacity)
    {
        if (_Newcapacity > FaixaVectorMaxSize(h))
            axzc();
        axzd(h, _Newcapacity);
    }

    /// <summary>
    /// The Faixa ceiling is shared with FaixaAllocatorMaxSize and FaixaAllocate. It times the
    /// 176-byte element size is 18446744073709551600, which fits in a ulong.
    /// </summary>
    internal static unsafe ulong FaixaVectorMaxSize(NativeLayouts.FaixaVector* h) => 104811045873349725UL;

    internal static unsafe VALTANODadosGE_Faixa* FaixaAllocateFromCount(NativeLayouts.FaixaAllocator* _Al, ulong* _Count)
    {
        return FaixaAllocate(_Al, (ulong)*(global::System.Int64*)_Count);
    }

    internal static unsafe ulong FaixaAllocatorMaxSize(NativeLayouts.FaixaAllocator* A_0) => 104811045873349725UL;

    internal static unsafe NativeLayouts.FaixaAllocator* FaixaVectorToAllocatorCopy(NativeLayouts.FaixaVector* h) => (NativeLayouts.FaixaAllocator*)h;

    internal static unsafe NativeLayouts.FaixaAllocator* FaixaVectorProxyToAllocatorCopy(NativeLayouts.NativeBlob062* h) => (NativeLayouts.FaixaAllocator*)h;

    internal static unsafe VALTANODadosGE_Faixa* FaixaAllocate(NativeLayouts.FaixaAllocator* h, ulong _Count)
    {
        if (_Count > 104811045873349725UL)
            axmk();
        ulong num1 = _Count * 176UL;
        void* p;
        if (num1 == 0UL)
        {
            p = null;
        }
        else
        {
            ulong num2 = num1;
            if (num2 < 4096UL)
                p = @new(num2);
            else
                p = axlx(num2);
        }
        return (VALTANODadosGE_Faixa*)p;
    }

    /// <summary>
    /// Reinterprets the filter proxy as a CadastroVector and releases it through axzy, the same
    /// routine CadastroVectorRelease and MarcaBufferRelease end in.
    /// </summary>
    internal static unsafe void FiltroCadastroProxyRelease(NativeBlock064* h) => axzy((NativeLayouts.CadastroVector*)h);

    internal static unsafe NativeLayouts.FiltroCadastroIterator* FiltroCadastroIteratorAssign(
      NativeLayouts.FiltroCadastroIterator* h,
      VALTANODadosGE_FiltroCadastrosAST* _Ptr)
    {
        *(global::System.Int64*)h = (long)_Ptr;
        return h;
    }

    internal static unsafe VALTANODadosGE_FiltroCadastrosAST* FiltroCadastroIteratorGet(NativeLayouts.FiltroCadastroIterator* h) => (VALTANODadosGE_FiltroCadastrosAST*)*(global::System.Int64*)h;

    internal static unsafe void CadastroVectorRelease(NativeLayouts.CadastroVector* h) => axzy(h);

    /// <summary>
    /// Stores the pointer found at n into the first eight bytes of h, just as
    /// FiltroFaixaListConstruct does.
    /// </summary>
    internal static unsafe NativeLayouts.FiltroCadastroList* FiltroCadastroListConstruct(
      NativeLayouts.FiltroCadastroList* h,
      NativeLayouts._Zero_then_variadic_args_t _,
      VALTANODadosGE_FiltroCadastrosAST** n)
    {
        *(global::System.Int64*)h = (long)*(ulong*)n;
        return h;
    }

    internal static unsafe NativeLayouts.FiltroCadastroListAllocator* FiltroCadastroListToAllocator(NativeLayouts.FiltroCadastroList* h) => (NativeLayouts.FiltroCadastroListAllocator*)h;

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MarcaIteratorNotEquals(NativeLayouts.NativeBlock8_22* h, NativeLayouts.NativeBlock8_22* _Right)
    {
        return *(global::System.Int64*)h != *(global::System.Int64*)_Right;
    }

    /// <summary>
    /// The 72-byte step matches MarcaAllocate. The walk starts from a CadastroVector through
    /// MarcaVectorBeginTo, so in this code a CadastroVector's elements are stepped through as
    /// VALTANODadosGE_MarcaAST records.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock8_22* MarcaIteratorAdvance(NativeLayouts.NativeBlock8_22* h)
    {
        ref global::System.Int64 local = ref *(global::System.Int64*)h;
        local = local + 72L;
        return h;
    }

    internal static unsafe VALTANODadosGE_MarcaAST* MarcaIteratorGet(NativeLayouts.NativeBlock8_22* h) => (VALTANODadosGE_MarcaAST*)*(global::System.Int64*)h;

    /// <summary>
    /// Copies the CadastroVector's first eight bytes into n as the address of its first MarcaAST
    /// element.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock8_22* MarcaVectorBeginTo(NativeLayouts.CadastroVector* h, NativeLayouts.NativeBlock8_22* n)
    {
        *(global::System.Int64*)n = *(global::System.Int64*)h;
        return n;
    }

    internal static unsafe NativeLayouts.MarcaAllocator* MarcaAllocatorSelf(NativeLayouts.MarcaAllocator* h) => h;

    internal static unsafe VALTANODadosGE_FiltroCadastrosAST** FiltroCadastroPointerSelf(VALTANODadosGE_FiltroCadastrosAST** _Arg) => _Arg;

    internal static unsafe NativeLayouts.NativeBlock0822* MarcaPairSelf(NativeLayouts.NativeBlock0822* _Val) => _Val;

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MarcaIteratorEquals(NativeLayouts.NativeBlock8_22* h, NativeLayouts.NativeBlock8_22* _Right)
    {
        return *(global::System.Int64*)h == *(global::System.Int64*)_Right;
    }

    internal static unsafe NativeLayouts.NativeBlock8_22* MarcaIteratorAssign(
      NativeLayouts.NativeBlock8_22* h,
      VALTANODadosGE_MarcaAST* _Parg,
      NativeLayouts._Container_base0* _Pvector)
    {
        *(global::System.Int64*)h = (long)_Parg;
        return h;
    }

    internal static unsafe NativeLayouts.MarcaAllocator* MarcaVectorToAllocator(NativeLayouts.CadastroVector* h) => (NativeLayouts.MarcaAllocator*)h;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeLayouts.MarcaAllocator* MarcaAllocatorAssign(NativeLayouts.MarcaAllocator* h, NativeLayouts.MarcaAllocator* A_0) => h;

    internal static unsafe VALTANODadosGE_MarcaAST* MarcaIdentity(VALTANODadosGE_MarcaAST* _Ptr) => _Ptr;

    internal static unsafe NativeLayouts.MarcaAllocator* MarcaAllocatorPassthrough(NativeLayouts.MarcaAllocator* _Arg) => _Arg;

    internal static unsafe NativeLayouts.MarcaAllocator* MarcaVectorProxyToAllocator(NativeLayouts.NativeBlob093* h) => (NativeLayouts.MarcaAllocator*)h;

    internal static unsafe void MarcaIteratorSwap(NativeLayouts.NativeBlock8_22* h, NativeLayouts.NativeBlock8_22* _Right)
    {
    }

    /// <summary>
    /// Skips the call on a zero address. Otherwise the address goes to axzy.
    /// </summary>
    internal static unsafe void MarcaBufferRelease(NativeLayouts.NativeRecord0712* h)
    {
        ulong num = (ulong)*(global::System.Int64*)h;
        if (num == 0UL)
            return;
        axzy(num);
    }

    /// <summary>
    /// The request is checked against MarcaVectorMaxSize, which takes the same CadastroVector. A
    /// count above 256204778801521550 goes to aybc before aybd is called.
    /// </summary>
    internal static unsafe void MarcaVectorReserve(NativeLayouts.CadastroVector* h, ulong _Newcapacity)
    {
        if (_Newcapacity > MarcaVectorMaxSize(h))
            aybc();
        aybd(h, _Newcapacity);
    }

    internal static unsafe ulong MarcaVectorMaxSize(NativeLayouts.CadastroVector* h) => 256204778801521550UL;

    internal static unsafe VALTANODadosGE_MarcaAST* MarcaAllocateFromCount(NativeLayouts.MarcaAllocator* _Al, ulong* _Count)
    {
        return MarcaAllocate(_Al, (ulong)*(global::System.Int64*)_Count);
    }

    internal static unsafe ulong MarcaAllocatorMaxSize(NativeLayouts.MarcaAllocator* A_0) => 256204778801521550UL;

    internal static unsafe NativeLayouts.MarcaAllocator* MarcaVectorToAllocatorCopy(NativeLayouts.CadastroVector* h) => (NativeLayouts.MarcaAllocator*)h;

    internal static unsafe NativeLayouts.MarcaAllocator* MarcaVectorProxyToAllocatorCopy(NativeLayouts.NativeBlob093* h) => (NativeLayouts.MarcaAllocator*)h;

    internal static unsafe VALTANODadosGE_MarcaAST* MarcaAllocate(NativeLayouts.MarcaAllocator* h, ulong _Count)
    {
        if (_Count > 256204778801521550UL)
            axmk();
        ulong num1 = _Count * 72UL;
        void* p;
        if (num1 == 0UL)
        {
            p = null;
        }
        else
        {
            ulong num2 = num1;
            if (num2 < 4096UL)
                p = @new(num2);
            else
                p = axlx(num2);
        }
        return (VALTANODadosGE_MarcaAST*)p;
    }

    /// <summary>
    /// Treats the filter proxy block as an ItemMedicaoVector and releases it through aych, the
    /// routine also reached by ItemMedicaoVectorRelease and MedicaoBufferRelease.
    /// </summary>
    internal static unsafe void MedicaoFiltroProxyRelease(NativeBlock065* h) => aych((NativeLayouts.ItemMedicaoVector*)h);

    internal static unsafe NativeLayouts.FiltroMedicaoIterator* FiltroMedicaoIteratorAssign(
      NativeLayouts.FiltroMedicaoIterator* h,
      VALTANODadosGE_FiltroMedicaoContrato* _Ptr)
    {
        *(global::System.Int64*)h = (long)_Ptr;
        return h;
    }

    internal static unsafe VALTANODadosGE_FiltroMedicaoContrato* FiltroMedicaoIteratorGet(NativeLayouts.FiltroMedicaoIterator* h) => (VALTANODadosGE_FiltroMedicaoContrato*)*(global::System.Int64*)h;

    internal static unsafe void ItemMedicaoVectorRelease(NativeLayouts.ItemMedicaoVector* h) => aych(h);

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ItemMedicaoIteratorNotEquals(NativeLayouts.NativeBlock8_20* h, NativeLayouts.NativeBlock8_20* _Right)
    {
        return *(global::System.Int64*)h != *(global::System.Int64*)_Right;
    }

    /// <summary>
    /// Steps 72 bytes, the element size in ItemMedicaoAllocate. Its start comes from
    /// ItemMedicaoVectorBeginTo on an ItemMedicaoVectorBase.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock8_20* ItemMedicaoIteratorAdvance(NativeLayouts.NativeBlock8_20* h)
    {
        ref global::System.Int64 local = ref *(global::System.Int64*)h;
        local = local + 72L;
        return h;
    }

    internal static unsafe VALTANODadosGE_ItemMedicaoContrato* ItemMedicaoIteratorGet(NativeLayouts.NativeBlock8_20* h) => (VALTANODadosGE_ItemMedicaoContrato*)*(global::System.Int64*)h;

    internal static unsafe NativeLayouts.NativeBlock8_20* ItemMedicaoVectorBeginTo(NativeLayouts.ItemMedicaoVectorBase* h, NativeLayouts.NativeBlock8_20* n)
    {
        *(global::System.Int64*)n = *(global::System.Int64*)h;
        return n;
    }

    /// <summary>
    /// Forwards the item to aycy with h retyped as the vector base and returns h so adds can chain.
    /// ItemMedicaoVectorPushBack makes the same aycy call but returns nothing.
    /// </summary>
    internal static unsafe NativeBlock057* ItemMedicaoVectorAdd(
      NativeBlock057* h,
      VALTANODadosGE_ItemMedicaoContrato* item)
    {
        aycy((NativeLayouts.ItemMedicaoVectorBase*)h, item);
        return h;
    }

    internal static unsafe NativeLayouts.FiltroMedicaoList* FiltroMedicaoListConstruct(
      NativeLayouts.FiltroMedicaoList* h,
      NativeLayouts._Zero_then_variadic_args_t _,
      VALTANODadosGE_FiltroMedicaoContrato** n)
    {
        *(global::System.Int64*)h = (long)*(ulong*)n;
        return h;
    }

    internal static unsafe NativeLayouts.NativeBlock0752* FiltroMedicaoPairSelf(NativeLayouts.NativeBlock0752* _Val) => _Val;

    internal static unsafe NativeLayouts.FiltroMedicaoListAllocator* FiltroMedicaoListToAllocator(NativeLayouts.FiltroMedicaoList* h) => (NativeLayouts.FiltroMedicaoListAllocator*)h;

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MedicaoIteratorNotEquals(NativeLayouts.NativeBlock8_23* h, NativeLayouts.NativeBlock8_23* _Right)
    {
        return *(global::System.Int64*)h != *(global::System.Int64*)_Right;
    }

    /// <summary>
    /// Steps 272 bytes, the element size in MedicaoAllocate. The walk starts from an
    /// ItemMedicaoVector through MedicaoVectorBeginTo. In this code that vector type therefore
    /// holds 272-byte MedicaoContrato records, while ItemMedicaoVectorBase holds 72-byte
    /// ItemMedicaoContrato records. Keep the two walks on the right types.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock8_23* MedicaoIteratorAdvance(NativeLayouts.NativeBlock8_23* h)
    {
        ref global::System.Int64 local = ref *(global::System.Int64*)h;
        local = local + 272L;
        return h;
    }

    internal static unsafe VALTANODadosGE_MedicaoContrato* MedicaoIteratorGet(NativeLayouts.NativeBlock8_23* h) => (VALTANODadosGE_MedicaoContrato*)*(global::System.Int64*)h;

    /// <summary>
    /// Copies the ItemMedicaoVector's first eight bytes into n, giving the first MedicaoContrato
    /// address for the 272-byte walk.
    /// </summary>
    internal static unsafe NativeLayouts.NativeBlock8_23* MedicaoVectorBeginTo(NativeLayouts.ItemMedicaoVector* h, NativeLayouts.NativeBlock8_23* n)
    {
        *(global::System.Int64*)n = *(global::System.Int64*)h;
        return n;
    }

    internal static unsafe NativeLayouts.MedicaoAllocator* MedicaoAllocatorSelf(NativeLayouts.MedicaoAllocator* h) => h;

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ItemMedicaoIteratorEquals(NativeLayouts.NativeBlock8_20* h, NativeLayouts.NativeBlock8_20* _Right)
    {
        return *(global::System.Int64*)h == *(global::System.Int64*)_Right;
    }

    internal static unsafe NativeLayouts.NativeBlock8_20* ItemMedicaoIteratorAssign(
      NativeLayouts.NativeBlock8_20* h,
      VALTANODadosGE_ItemMedicaoContrato* _Parg,
      NativeLayouts._Container_base0* _Pvector)
    {
        *(global::System.Int64*)h = (long)_Parg;
        return h;
    }

    internal static unsafe void ItemMedicaoVectorPushBack(
      NativeLayouts.ItemMedicaoVectorBase* h,
      VALTANODadosGE_ItemMedicaoContrato* _Val)
    {
        aycy(h, _Val);
    }

    internal static unsafe VALTANODadosGE_FiltroMedicaoContrato** FiltroMedicaoPointerSelf(VALTANODadosGE_FiltroMedicaoContrato** _Arg) => _Arg;

    /// <summary>
    /// Reads the address stored in the slot _It points at. ItemMedicaoPointerDereference below has
    /// the same body.
    /// </summary>
    internal static unsafe VALTANODadosGE_ItemMedicaoContrato* ItemMedicaoPointerGet(VALTANODadosGE_ItemMedicaoContrato** _It) => (VALTANODadosGE_ItemMedicaoContrato*)*(global::System.Int64*)_It;

    internal static unsafe NativeLayouts.NativeBlock0832* ItemMedicaoPairSelf(NativeLayouts.NativeBlock0832* _Val) => _Val;

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MedicaoIteratorEquals(NativeLayouts.NativeBlock8_23* h, NativeLayouts.NativeBlock8_23* _Right)
    {
        return *(global::System.Int64*)h == *(global::System.Int64*)_Right;
    }

    internal static unsafe NativeLayouts.NativeBlock8_23* MedicaoIteratorAssign(
      NativeLayouts.NativeBlock8_23* h,
      VALTANODadosGE_MedicaoContrato* _Parg,
      NativeLayouts._Container_base0* _Pvector)
    {
        *(global::System.Int64*)h = (long)_Parg;
        return h;
    }

    internal static unsafe NativeLayouts.MedicaoAllocator* MedicaoAllocatorToIterator(NativeLayouts.ItemMedicaoVector* h) => (NativeLayouts.MedicaoAllocator*)h;

    internal static unsafe void ItemMedicaoIteratorSwap(NativeLayouts.NativeBlock8_20* h, NativeLayouts.NativeBlock8_20* _Right)
    {
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeLayouts.MedicaoAllocator* MedicaoAllocatorAssign(NativeLayouts.MedicaoAllocator* h, NativeLayouts.MedicaoAllocator* A_0) => h;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeLayouts.MedicaoPair* MedicaoPairAssign(NativeLayouts.MedicaoPair* h, NativeLayouts.MedicaoPair* A_0) => h;

    internal static unsafe VALTANODadosGE_ItemMedicaoContrato** ItemMedicaoPointerSelf(VALTANODadosGE_ItemMedicaoContrato** _Arg) => _Arg;

    internal static unsafe VALTANODadosGE_MedicaoContrato* MedicaoIdentity(VALTANODadosGE_MedicaoContrato* _Ptr) => _Ptr;

    internal static unsafe NativeLayouts.MedicaoAllocator* MedicaoAllocatorPassthrough(NativeLayouts.MedicaoAllocator* _Arg) => _Arg;

    internal static unsafe VALTANODadosGE_ItemMedicaoContrato* ItemMedicaoIdentity(VALTANODadosGE_ItemMedicaoContrato* _Arg) => _Arg;

    internal static unsafe NativeLayouts.MedicaoAllocator* MedicaoVectorProxyToAllocator(NativeLayouts.NativeBlob094* h) => (NativeLayouts.MedicaoAllocator*)h;

    internal static unsafe void MedicaoIteratorSwap(NativeLayouts.NativeBlock8_23* h, NativeLayouts.NativeBlock8_23* _Right)
    {
    }

    internal static unsafe void MedicaoBufferRelease(NativeLayouts.NativeRecord0722* h)
    {
        ulong num = (ulong)*(global::System.Int64*)h;
        if (num == 0UL)
            return;
        aych(num);
    }

    /// <summary>
    /// Checks the request against 67818912035696880 before ayeh. A larger count goes to ayeg first,
    /// and ayeh then gets the capacity unchanged.
    /// </summary>
    internal static unsafe void MedicaoVectorReserve(NativeLayouts.ItemMedicaoVector* h, ulong _Newcapacity)
    {
        if (_Newcapacity > MedicaoVectorMaxSize(h))
            ayeg();
        ayeh(h, _Newcapacity);
    }

    internal static unsafe VALTANODadosGE_ItemMedicaoContrato* ItemMedicaoPassthrough(VALTANODadosGE_ItemMedicaoContrato* _Arg) => _Arg;

    internal static unsafe VALTANODadosGE_ItemMedicaoContrato* ItemMedicaoPointerDereference(VALTANODadosGE_ItemMedicaoContrato** _It) => (VALTANODadosGE_ItemMedicaoContrato*)*(global::System.Int64*)_It;

    /// <summary>
    /// The MedicaoContrato ceiling is shared with MedicaoAllocatorMaxSize and MedicaoAllocate. It
    /// times 272 is 18446744073709551360, inside ulong range.
    /// </summary>
    internal static unsafe ulong MedicaoVectorMaxSize(NativeLayouts.ItemMedicaoVector* h) => 67818912035696880UL;

    internal static unsafe void ItemMedicaoVectorInsert(
      NativeLayouts.ItemMedicaoVectorBase* h,
      VALTANODadosGE_ItemMedicaoContrato* _,
      VALTANODadosGE_ItemMedicaoContrato* __)
    {
    }

    internal static unsafe VALTANODadosGE_ItemMedicaoContrato* ItemMedicaoSelf(VALTANODadosGE_ItemMedicaoContrato* _Arg) => _Arg;

    internal static unsafe VALTANODadosGE_MedicaoContrato* MedicaoAllocateFromCount(NativeLayouts.MedicaoAllocator* _Al, ulong* _Count)
    {
        return MedicaoAllocate(_Al, (ulong)*(global::System.Int64*)_Count);
    }

    internal static unsafe ulong MedicaoAllocatorMaxSize(NativeLayouts.MedicaoAllocator* A_0) => 67818912035696880UL;

    internal static unsafe NativeLayouts.MedicaoAllocator* MedicaoVectorToAllocatorCopy(NativeLayouts.ItemMedicaoVector* h) => (NativeLayouts.MedicaoAllocator*)h;

    internal static unsafe VALTANODadosGE_ItemMedicaoContrato* ItemMedicaoCopy(VALTANODadosGE_ItemMedicaoContrato* _Arg) => _Arg;

    internal static unsafe NativeLayouts.MedicaoAllocator* MedicaoVectorProxyToAllocatorCopy(NativeLayouts.NativeBlob094* h) => (NativeLayouts.MedicaoAllocator*)h;

    internal static unsafe VALTANODadosGE_MedicaoContrato* MedicaoAllocate(NativeLayouts.MedicaoAllocator* h, ulong _Count)
    {
        if (_Count > 67818912035696880UL)
            axmk();
        ulong num1 = _Count * 272UL;
        void* p;
        if (num1 == 0UL)
        {
            p = null;
        }
        else
        {
            ulong num2 = num1;
            if (num2 < 4096UL)
                p = @new(num2);
            else
                p = axlx(num2);
        }
        return (VALTANODadosGE_MedicaoContrato*)p;
    }

    /// <summary>
    /// The ItemMedicaoContrato ceiling equals the Marca and Modelo ceilings, since all three
    /// element types are allocated at 72 bytes each.
    /// </summary>
    internal static unsafe ulong ItemMedicaoAllocatorMaxSize(NativeLayouts.ItemMedicaoAllocator* A_0) => 256204778801521550UL;

    internal static unsafe NativeLayouts.ItemMedicaoAllocator* ItemMedicaoAllocatorFromProxy(NativeLayouts.NativeBlob086* h) => (NativeLayouts.ItemMedicaoAllocator*)h;

    internal static unsafe NativeLayouts.ItemMedicaoAllocator* ItemMedicaoVectorToAllocator(NativeLayouts.ItemMedicaoVectorBase* h) => (NativeLayouts.ItemMedicaoAllocator*)h;

    internal static unsafe ulong ItemMedicaoVectorMaxSize(NativeLayouts.ItemMedicaoVectorBase* h) => 256204778801521550UL;

    internal static unsafe VALTANODadosGE_ItemMedicaoContrato* ItemMedicaoAllocate(NativeLayouts.ItemMedicaoAllocator* h, ulong _Count)
    {
        if (_Count > 256204778801521550UL)
            axmk();
        ulong num1 = _Count * 72UL;
        void* p;
        if (num1 == 0UL)
        {
            p = null;
        }
        else
        {
            ulong num2 = num1;
            if (num2 < 4096UL)
                p = @new(num2);
            else
                p = axlx(num2);
        }
        return (VALTANODadosGE_ItemMedicaoContrato*)p;
    }

    internal static unsafe VALTANODadosGE_ItemMedicaoContrato* ItemMedicaoAllocateFromCount(NativeLayouts.ItemMedicaoAllocator* _Al, ulong* _Count)
    {
        return ItemMedicaoAllocate(_Al, (ulong)*(global::System.Int64*)_Count);
    }

    internal static unsafe NativeLayouts.ItemMedicaoAllocator* ItemMedicaoAllocatorCopyFromProxy(NativeLayouts.NativeBlob086* h) => (NativeLayouts.ItemMedicaoAllocator*)h;

    internal static unsafe NativeLayouts.ItemMedicaoAllocator* ItemMedicaoVectorCopyToAllocator(NativeLayouts.ItemMedicaoVectorBase* h) => (NativeLayouts.ItemMedicaoAllocator*)h;

    internal static unsafe VALTANODadosGE_ItemMedicaoContrato* ItemMedicaoDirect(VALTANODadosGE_ItemMedicaoContrato* _Ptr) => _Ptr;

    /// <summary>
    /// Returns _Where exactly as given. No memory is allocated or written, so the caller must
    /// already own at least _Size bytes at that address before building an object there.
    /// </summary>
    internal static unsafe void* PlacementNew(
      ulong _Size,
      void* _Where,
      k.__clr_placement_new_t _)
    {
        return _Where;
    }

    /// <summary>
    /// Calls ayfi and then ayfk on the same block viewed as a BxuBlock, in that order, and returns
    /// h. BxtDisposeAndReturn has the identical body, so either name gives the same effect.
    /// </summary>
    internal static unsafe BxtBlock* BxtEnsureReleased(BxtBlock* h)
    {
        ayfi((NativeLayouts.BxuBlock*)h);
        ayfk((NativeLayouts.BxuBlock*)h);
        return h;
    }

    internal static unsafe BxtBlock* BxtDisposeAndReturn(BxtBlock* h)
    {
        ayfi((NativeLayouts.BxuBlock*)h);
        ayfk((NativeLayouts.BxuBlock*)h);
        return h;
    }

    /// <summary>
    /// Reads the REG_WKDMC address stored at _It. RegWkdmcDereference does the same with a
    /// differently named parameter.
    /// </summary>
    internal static unsafe REG_WKDMC* RegWkdmcPointerGet(REG_WKDMC** _It) => (REG_WKDMC*)*(global::System.Int64*)_It;

    internal static unsafe REG_WKDMC* RegWkdmcDereference(REG_WKDMC** _Val) => (REG_WKDMC*)*(global::System.Int64*)_Val;

    internal static unsafe REG_WKDMC** RegWkdmcPointerSelf(REG_WKDMC** _Arg) => _Arg;

    internal static unsafe REG_WKDMC* RegWkdmcSelf(REG_WKDMC* _Arg) => _Arg;

    internal static unsafe REG_WKDMC* RegWkdmcIdentity(REG_WKDMC* _Arg) => _Arg;

    internal static unsafe void RegWkdmcBufferAdd(NativeLayouts.BxuBlock* h, REG_WKDMC* _, REG_WKDMC* __)
    {
    }

    /// <summary>
    /// Retypes the proxy as a ModeloVector and releases it through aygt. ModeloVectorRelease and
    /// ModeloBufferRelease reach the same routine.
    /// </summary>
    internal static unsafe void ModeloVectorProxyRelease(NativeBlock072* h) => aygt((NativeLayouts.ModeloVector*)h);

    internal static unsafe void ModeloVectorRelease(NativeLayouts.ModeloVector* h) => aygt(h);

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ModeloIteratorNotEquals(NativeLayouts.Fixed8Record01* h, NativeLayouts.Fixed8Record01* _Right)
    {
        return *(global::System.Int64*)h != *(global::System.Int64*)_Right;
    }

    /// <summary>
    /// Steps 72 bytes, matching ModeloAllocate, from the start given by ModeloVectorBeginTo. The
    /// loop ends when ModeloIteratorNotEquals against the end iterator returns false.
    /// </summary>
    internal static unsafe NativeLayouts.Fixed8Record01* ModeloIteratorAdvance(NativeLayouts.Fixed8Record01* h)
    {
        ref global::System.Int64 local = ref *(global::System.Int64*)h;
        local = local + 72L;
        return h;
    }

    internal static unsafe VALTANODadosGE_ModeloAST* ModeloIteratorGet(NativeLayouts.Fixed8Record01* h) => (VALTANODadosGE_ModeloAST*)*(global::System.Int64*)h;

    internal static unsafe NativeLayouts.Fixed8Record01* ModeloVectorBeginTo(NativeLayouts.ModeloVector* h, NativeLayouts.Fixed8Record01* n)
    {
        *(global::System.Int64*)n = *(global::System.Int64*)h;
        return n;
    }

    internal static unsafe NativeLayouts.ModeloAllocator* ModeloAllocatorSelf(NativeLayouts.ModeloAllocator* h) => h;

    internal static unsafe NativeLayouts.NativeBlock0903* ModeloPairSelf(NativeLayouts.NativeBlock0903* _Val) => _Val;

    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ModeloIteratorEquals(NativeLayouts.Fixed8Record01* h, NativeLayouts.Fixed8Record01* _Right)
    {
        return *(global::System.Int64*)h == *(global::System.Int64*)_Right;
    }

    internal static unsafe NativeLayouts.Fixed8Record01* ModeloIteratorAssign(
      NativeLayouts.Fixed8Record01* h,
      VALTANODadosGE_ModeloAST* _Parg,
      NativeLayouts._Container_base0* _Pvector)
    {
        *(global::System.Int64*)h = (long)_Parg;
        return h;
    }

    internal static unsafe NativeLayouts.ModeloAllocator* ModeloVectorToAllocator(NativeLayouts.ModeloVector* h) => (NativeLayouts.ModeloAllocator*)h;

    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe NativeLayouts.ModeloAllocator* ModeloAllocatorAssign(NativeLayouts.ModeloAllocator* h, NativeLayouts.ModeloAllocator* A_0) => h;

    internal static unsafe VALTANODadosGE_ModeloAST* ModeloIdentity(VALTANODadosGE_ModeloAST* _Ptr) => _Ptr;

    internal static unsafe NativeLayouts.ModeloAllocator* ModeloAllocatorPassthrough(NativeLayouts.ModeloAllocator* _Arg) => _Arg;

    internal static unsafe NativeLayouts.ModeloAllocator* ModeloVectorProxyToAllocator(NativeLayouts.NativeBlob101* h) => (NativeLayouts.ModeloAllocator*)h;

    internal static unsafe void ModeloIteratorSwap(NativeLayouts.Fixed8Record01* h, NativeLayouts.Fixed8Record01* _Right)
    {
    }

    /// <summary>
    /// Returns on a zero address. Otherwise the address goes to aygt.
    /// </summary>
    internal static unsafe void ModeloBufferRelease(NativeLayouts.NativeRecord0792* h)
    {
        ulong num = (ulong)*(global::System.Int64*)h;
        if (num == 0UL)
            return;
        aygt(num);
    }

    /// <summary>
    /// Checks the request against 256204778801521550 before ayhx, and sends a larger request to
    /// ayhw first.
    /// </summary>
    internal static unsafe void ModeloVectorReserve(NativeLayouts.ModeloVector* h, ulong _Newcapacity)
    {
        if (_Newcapacity > ModeloVectorMaxSize(h))
            ayhw();
        ayhx(h, _Newcapacity);
    }

    internal static unsafe ulong ModeloVectorMaxSize(NativeLayouts.ModeloVector* h) => 256204778801521550UL;

    internal static unsafe VALTANODadosGE_ModeloAST* ModeloAllocateFromCount(NativeLayouts.ModeloAllocator* _Al, ulong* _Count)
    {
        return ModeloAllocate(_Al, (ulong)*(global::System.Int64*)_Count);
    }

    internal static unsafe ulong ModeloAllocatorMaxSize(NativeLayouts.ModeloAllocator* A_0) => 256204778801521550UL;

    internal static unsafe NativeLayouts.ModeloAllocator* ModeloVectorToAllocatorCopy(NativeLayouts.ModeloVector* h) => (NativeLayouts.ModeloAllocator*)h;

    internal static unsafe NativeLayouts.ModeloAllocator* ModeloVectorProxyToAllocatorCopy(NativeLayouts.NativeBlob101* h) => (NativeLayouts.ModeloAllocator*)h;

    internal static unsafe VALTANODadosGE_ModeloAST* ModeloAllocate(NativeLayouts.ModeloAllocator* h, ulong _Count)
    {
        if (_Count > 256204778801521550UL)
            axmk();
        ulong num1 = _Count * 72UL;
        void* p;
        if (num1 == 0UL)
        {
            p = null;
        }
        else
        {
            ulong num2 = num1;
            if (num2 < 4096UL)
                p = @new(num2);
            else
                p = axlx(num2);
        }
        return (VALTANODadosGE_ModeloAST*)p;
    }

    /// <summary>
    /// Writes _Ptr into the first eight bytes of a block typed as IntegracaoFiltroVector and
    /// returns h. The vector-typed block is used here as a single-address iterator slot, like the
    /// filter iterators above.
    /// </summary>
    internal static unsafe NativeLayouts.IntegracaoFiltroVector* IntegracaoFiltroIteratorAssign(
      NativeLayouts.IntegracaoFiltroVector* h,
      VALTANODadosGE_IntegracaoFiltroFaturados* _Ptr)
    {
        *(global::System.Int64*)h = (long)_Ptr;
        return h;
    }
}
