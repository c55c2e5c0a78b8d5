/*
 * Converts order data between the managed Radar.API Pedido models and the native VALTANODadosFT
 * records, and supplies the raw-memory helpers that conversion code uses to walk and release
 * native containers. Small mapping functions translate native codes into managed enum values and
 * back, and the DataConvert overloads pick a conversion direction from their argument types. The
 * other members treat native objects as plain memory. Vectors are read through their first 8
 * bytes, which hold the first-element pointer. Iterators are a single pointer that moves by a
 * fixed element stride, and list nodes carry their value 16 bytes past the node start. Every
 * stride, node size and offset written here has to match the native layouts, or walks and frees
 * land on the wrong addresses.
 */
using NativeLayouts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Unsized native delete, implemented outside managed code. SuppressUnmanagedCodeSecurity skips
    /// the runtime security stack walk on each call.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    /// <summary>
    /// Sized native delete. The size passed must equal the size the block was allocated with, as
    /// the list helpers below do with 32 and 40.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    /// <summary>
    /// Native 64-bit hash used by HashMovimentoKey. The result depends only on the value passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ulong HashUInt64(ulong p0);

    /// <summary>
    /// Only the native value 49 maps to managed value 1, and every other byte, including 48 and 0,
    /// maps to 0.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.Pedido.TipoIndicadorConsumidorFinalPedido GetTipoIndicadorConsumidorFinal(sbyte IndConsumidorFinal)
    {
        return (IndConsumidorFinal == 49) ? ((Radar.API.Model.Comercial.Dados.Pedido.TipoIndicadorConsumidorFinalPedido)1) : ((Radar.API.Model.Comercial.Dados.Pedido.TipoIndicadorConsumidorFinalPedido)0);
    }

    /// <summary>
    /// Inverse of GetTipoIndicadorConsumidorFinal: managed 1 gives 49 and any other value gives 48.
    /// Round trip: native 49 becomes 1 and then 49 again, but native 0 becomes managed 0 and then
    /// 48, so a native value other than 48 or 49 does not survive.
    /// </summary>
    internal static sbyte GetIndicadorConsumidorFinal(Radar.API.Model.Comercial.Dados.Pedido.TipoIndicadorConsumidorFinalPedido IndConsumidorFinal)
    {
        return (sbyte)((int)((IndConsumidorFinal != (Radar.API.Model.Comercial.Dados.Pedido.TipoIndicadorConsumidorFinalPedido)1) ? 48 : 49));
    }

    /// <summary>
    /// Result: native 1 gives managed 1, and native 0 or any other value gives 0. For example,
    /// native 2 goes through the outer branch, fails the equality test and returns 0.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.Pedido.TipoIndicadorIntermediadorPedido GetTipoIndicadorIntermediador(NativeIndicadorIntermediador IndicadorIntermediador)
    {
        if ((int)IndicadorIntermediador != 0)
        {
            return ((IndicadorIntermediador == (NativeIndicadorIntermediador)1) ? ((Radar.API.Model.Comercial.Dados.Pedido.TipoIndicadorIntermediadorPedido)1) : ((Radar.API.Model.Comercial.Dados.Pedido.TipoIndicadorIntermediadorPedido)0));
        }
        return (Radar.API.Model.Comercial.Dados.Pedido.TipoIndicadorIntermediadorPedido)0;
    }

    /// <summary>
    /// Mirrors GetTipoIndicadorIntermediador: only managed 1 produces native 1, and 0 or any
    /// out-of-range value such as 5 produces native 0.
    /// </summary>
    internal static NativeIndicadorIntermediador GetIndicadorIntermediador(Radar.API.Model.Comercial.Dados.Pedido.TipoIndicadorIntermediadorPedido IndicadorIntermediador)
    {
        int valor = (int)IndicadorIntermediador;
        if (valor != 0)
        {
            return (NativeIndicadorIntermediador)((valor == 1) ? 1 : 0);
        }
        return (NativeIndicadorIntermediador)0;
    }

    /// <summary>
    /// Values 0, 1 and 2 pass through unchanged, and anything else, such as -1 or 3, falls back to
    /// 0.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.Pedido.TipoEstoqueLocalPedido GetTipoEstoqueLocalPedido(sbyte cTipoEstoque)
    {
        return cTipoEstoque switch
        {
            0 => (Radar.API.Model.Comercial.Dados.Pedido.TipoEstoqueLocalPedido)0,
            1 => (Radar.API.Model.Comercial.Dados.Pedido.TipoEstoqueLocalPedido)1,
            2 => (Radar.API.Model.Comercial.Dados.Pedido.TipoEstoqueLocalPedido)2,
            _ => (Radar.API.Model.Comercial.Dados.Pedido.TipoEstoqueLocalPedido)0,
        };
    }

    /// <summary>
    /// Collapses the managed enum to a flag: 0 stays 0 and every nonzero value, such as 2, becomes
    /// 1.
    /// </summary>
    internal static byte GetTipoProducaoEstoque(Radar.API.Model.Comercial.Dados.Pedido.TipoProducaoEstoquePedido tipoProducao)
    {
        return (byte)((tipoProducao != 0) ? 1 : 0);
    }

    /// <summary>
    /// Movement code 51 maps to 1, code 75 maps to 2, and every other code maps to 0.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.Pedido.TipoMovimentoOrigemLiberacaoEstoquePedido GetTipoMovimentoOrigemLiberacaoPedido(REG_WKDMC.MOVIMENTOS_DMC modulo)
    {
        if (modulo != (REG_WKDMC.MOVIMENTOS_DMC)51)
        {
            return (modulo == (REG_WKDMC.MOVIMENTOS_DMC)75) ? ((Radar.API.Model.Comercial.Dados.Pedido.TipoMovimentoOrigemLiberacaoEstoquePedido)2) : ((Radar.API.Model.Comercial.Dados.Pedido.TipoMovimentoOrigemLiberacaoEstoquePedido)0);
        }
        return (Radar.API.Model.Comercial.Dados.Pedido.TipoMovimentoOrigemLiberacaoEstoquePedido)1;
    }

    /// <summary>
    /// Only 0 through 4 and 9 are carried over. A byte from 5 to 8 or above 9, such as 7, comes out
    /// as 0, so a new native code needs its own arm here.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.Pedido.TipoFretePorContaPedido GetTipoFretePorConta(byte ucTipoFretePorConta)
    {
        return ucTipoFretePorConta switch
        {
            0 => (Radar.API.Model.Comercial.Dados.Pedido.TipoFretePorContaPedido)0,
            1 => (Radar.API.Model.Comercial.Dados.Pedido.TipoFretePorContaPedido)1,
            2 => (Radar.API.Model.Comercial.Dados.Pedido.TipoFretePorContaPedido)2,
            3 => (Radar.API.Model.Comercial.Dados.Pedido.TipoFretePorContaPedido)3,
            4 => (Radar.API.Model.Comercial.Dados.Pedido.TipoFretePorContaPedido)4,
            9 => (Radar.API.Model.Comercial.Dados.Pedido.TipoFretePorContaPedido)9,
            _ => (Radar.API.Model.Comercial.Dados.Pedido.TipoFretePorContaPedido)0,
        };
    }

    /// <summary>
    /// The parameter keeps its freight name but is read as a transport code. Values 0 through 6 and
    /// 9 pass through, while 7, 8 and anything above 9 become 0.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.Pedido.TipoViaTransportePedido GetTipoViaTransportePedido(byte ucTipoFretePorConta)
    {
        return ucTipoFretePorConta switch
        {
            0 => (Radar.API.Model.Comercial.Dados.Pedido.TipoViaTransportePedido)0,
            1 => (Radar.API.Model.Comercial.Dados.Pedido.TipoViaTransportePedido)1,
            2 => (Radar.API.Model.Comercial.Dados.Pedido.TipoViaTransportePedido)2,
            3 => (Radar.API.Model.Comercial.Dados.Pedido.TipoViaTransportePedido)3,
            4 => (Radar.API.Model.Comercial.Dados.Pedido.TipoViaTransportePedido)4,
            5 => (Radar.API.Model.Comercial.Dados.Pedido.TipoViaTransportePedido)5,
            6 => (Radar.API.Model.Comercial.Dados.Pedido.TipoViaTransportePedido)6,
            9 => (Radar.API.Model.Comercial.Dados.Pedido.TipoViaTransportePedido)9,
            _ => (Radar.API.Model.Comercial.Dados.Pedido.TipoViaTransportePedido)0,
        };
    }

    /// <summary>
    /// Native 0 maps to managed 1 and any nonzero byte maps to managed 2, so the managed value is
    /// never 0 here.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.Pedido.TipoRateioPedido GetTipoRateioPedido(byte ucTipoRateio)
    {
        if (ucTipoRateio != 0)
        {
            return (Radar.API.Model.Comercial.Dados.Pedido.TipoRateioPedido)2;
        }
        return (Radar.API.Model.Comercial.Dados.Pedido.TipoRateioPedido)1;
    }

    /// <summary>
    /// Inverse mapping: managed 1 gives native 0 and every other value, including 0 and 2, gives
    /// native 1. Round trip: native 0 becomes 1 and then 0, but native 5 becomes 2 and then 1, so
    /// only 0 and 1 are preserved.
    /// </summary>
    internal static byte GetTipoRateio(Radar.API.Model.Comercial.Dados.Pedido.TipoRateioPedido tipoRateio)
    {
        if (tipoRateio != (Radar.API.Model.Comercial.Dados.Pedido.TipoRateioPedido)1)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// The record is handed over as its vector, which assumes its memory starts with a
    /// PedidoItemLiberacaoVector. The three disposers below assume the same of their own vector
    /// types.
    /// </summary>
    internal static unsafe void DisposeNativeRecord111(NativeRecord111* self)
    {
        TidyPedidoItemLiberacaoVector((PedidoItemLiberacaoVector*)self);
    }

    internal static unsafe void DisposeNativeRecord110(NativeRecord110* self)
    {
        TidyNativeRecord110Vector((NativeRecord110Vector*)self);
    }

    internal static unsafe void DisposeNativeRecord083(NativeRecord083* self)
    {
        TidyNativeRecord083Vector((NativeRecord083Vector*)self);
    }

    internal static unsafe void DisposeNativeRecord084(NativeRecord084* self)
    {
        TidyNativeRecord084Vector((NativeRecord084Vector*)self);
    }

    /// <summary>
    /// Every loader receives the same native item and the same managed value by ref, so each one
    /// sees the fields written by the loaders before it. Reordering the calls changes which write
    /// survives wherever two loaders set the same field.
    /// </summary>
    internal static unsafe void LoadPedidoItemTributos(VALTANODadosFT_PedidoItem* dataCpp, ref Radar.API.Model.Comercial.Dados.Pedido.PedidoItemTributos data)
    {
        LoadTributosParte1(dataCpp, ref data);
        LoadTributosParte2(dataCpp, ref data);
        LoadTributosParte3(dataCpp, ref data);
        LoadTributosParte4(dataCpp, ref data);
        LoadPisTributos(dataCpp, ref data);
        LoadCofinsTributos(dataCpp, ref data);
        LoadTributosParte5(dataCpp, ref data);
        LoadTributosParte6(dataCpp, ref data);
        LoadTributosParte7(dataCpp, ref data);
        LoadTributosParte8(dataCpp, ref data);
        LoadTributosParte9(dataCpp, ref data);
        LoadTributosParte10(dataCpp, ref data);
        LoadTributosParte11(dataCpp, ref data);
    }

    /// <summary>
    /// The subtraction is unsigned, so 0 wraps to uint.MaxValue and takes the default arm. The
    /// cases after subtracting are 0, 1, 3, 7, 15 and 31, which means the inputs 1, 2, 4, 8, 16 and
    /// 32 map to 1 through 6. For example, 8 becomes 7 and maps to 4, and a combined value such as
    /// 3 becomes 2 and maps to 0.
    /// </summary>
    internal static Radar.API.Model.Comercial.Dados.Pedido.SituacaoItemPedido GetSituacaoItemPedido(uint ulSituacao)
    {
        return (ulSituacao - 1) switch
        {
            0u => (Radar.API.Model.Comercial.Dados.Pedido.SituacaoItemPedido)1,
            1u => (Radar.API.Model.Comercial.Dados.Pedido.SituacaoItemPedido)2,
            3u => (Radar.API.Model.Comercial.Dados.Pedido.SituacaoItemPedido)3,
            7u => (Radar.API.Model.Comercial.Dados.Pedido.SituacaoItemPedido)4,
            15u => (Radar.API.Model.Comercial.Dados.Pedido.SituacaoItemPedido)5,
            31u => (Radar.API.Model.Comercial.Dados.Pedido.SituacaoItemPedido)6,
            _ => (Radar.API.Model.Comercial.Dados.Pedido.SituacaoItemPedido)0,
        };
    }

    /// <summary>
    /// The holder is just the node pointer stored in its first 8 bytes. It returns self so
    /// construction can be chained.
    /// </summary>
    internal static unsafe DataConvert_Read.LocalTypes.NodeHolder* InitNodeHolder(DataConvert_Read.LocalTypes.NodeHolder* self, NativeNode* node)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Native-to-managed direction: fills an existing managed PedidoModel from a native order.
    /// </summary>
    internal static unsafe void DataConvert(VALTANODadosFT_Pedido* dataCpp, ref Radar.API.Model.Comercial.Dados.Pedido.PedidoModel dataNet)
    {
        ConvertDados(dataCpp, ref dataNet);
    }

    /// <summary>
    /// Same direction and target model as the overload above, but the source is a native follow-up
    /// record.
    /// </summary>
    internal static unsafe void DataConvert(VALTANODadosFT_AcompanhamentoPedido* dataCpp, ref Radar.API.Model.Comercial.Dados.Pedido.PedidoModel dataNet)
    {
        ConvertDados(dataCpp, ref dataNet);
    }

    /// <summary>
    /// Managed-to-native direction: the managed filter is written into caller-provided native
    /// storage.
    /// </summary>
    internal static unsafe void DataConvert(Radar.API.Model.Comercial.Dados.Pedido.PedidoFiltro filtro, VALTANODadosFT_PedidoFiltro* dadosFiltro)
    {
        ConvertDados(filtro, dadosFiltro);
    }

    internal static unsafe void DataConvert(Radar.API.Model.Comercial.Dados.Pedido.PedidoModel data, VALTANODadosFT_Pedido* dataCpp)
    {
        ConvertPedidoToNative(data, dataCpp);
    }

    /// <summary>
    /// Writes the managed follow-up model into a native FazApontamentosAPI record, which is a
    /// different native type from the one read by the follow-up overload above.
    /// </summary>
    internal static unsafe void DataConvert(Radar.API.Model.Comercial.Dados.Pedido.AcompanhamentoPedidoModel data, VALTANODadosFT_FazApontamentosAPI* dataCpp)
    {
        ConvertAcompanhamentoToNative(data, dataCpp);
    }

    internal static unsafe void DisposeNativeRecord107(NativeRecord107* self)
    {
        TidyPedidoVector((PedidoVector*)self);
    }

    internal static unsafe void DisposeNativeRecord069(NativeRecord069* self)
    {
        TidyAcompanhamentoPedidoVector((AcompanhamentoPedidoVector*)self);
    }

    /// <summary>
    /// Stores the raw pointer in the holder's first 8 bytes, and GetPedidoFiltro reads it back from
    /// there. InitFazApontamentosPtr and GetFazApontamentos use the same pattern.
    /// </summary>
    internal static unsafe PedidoFiltroPtr* InitPedidoFiltroPtr(PedidoFiltroPtr* self, VALTANODadosFT_PedidoFiltro* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe FazApontamentosPtr* InitFazApontamentosPtr(FazApontamentosPtr* self, VALTANODadosFT_FazApontamentosAPI* _Ptr)
    {
        *(long*)self = (long)_Ptr;
        return self;
    }

    internal static unsafe VALTANODadosFT_FazApontamentosAPI* GetFazApontamentos(FazApontamentosPtr* self)
    {
        return (VALTANODadosFT_FazApontamentosAPI*)(*(long*)self);
    }

    internal static unsafe VALTANODadosFT_PedidoFiltro* GetPedidoFiltro(PedidoFiltroPtr* self)
    {
        return (VALTANODadosFT_PedidoFiltro*)(*(long*)self);
    }

    internal static unsafe void DisposeOwnerHolder(OwnerHolder* self)
    {
        ReleaseOwnerHolder(self);
    }

    /// <summary>
    /// Iterators are compared only by the single pointer they hold, so two iterators into different
    /// containers count as equal whenever their addresses match. The byte result is marshaled as a
    /// one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MovimentoIteratorNotEquals(MovimentoListIterator* self, MovimentoListIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) == 0;
    }

    internal static unsafe MovimentoEntry* GetMovimentoValue(MovimentoListConstIterator* self)
    {
        // A list node keeps its payload 16 bytes after the node start, so a node at address 0x1000
        // yields its entry at 0x1010.
        return (MovimentoEntry*)(*(long*)self + 16);
    }

    internal static unsafe void DisposeMovimentoList(MovimentoList* self)
    {
        TidyMovimentoList(self);
    }

    /// <summary>
    /// Emplaces the entry and hands back the same result buffer the caller supplied, so the caller
    /// owns that storage.
    /// </summary>
    internal static unsafe MovimentoMapInsertResult* InsertMovimento(MovimentoMap* self, MovimentoMapInsertResult* result, MovimentoEntry* _Val)
    {
        EmplaceMovimento(self, result, _Val);
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcompanhamentoConstIteratorNotEquals(LayoutBlock8Slot49* self, LayoutBlock8Slot49* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) == 0;
    }

    /// <summary>
    /// Steps by 168 bytes, the size of one native follow-up element. Starting from base, three
    /// advances reach base + 504, which matches element 2 when indexing from 0 would reach base +
    /// 336.
    /// </summary>
    internal static unsafe LayoutBlock8Slot67* AdvanceAcompanhamentoIterator(LayoutBlock8Slot67* self)
    {
        *(long*)self += 168L;
        return self;
    }

    internal static unsafe VALTANODadosFT_AcompanhamentoPedido* DerefAcompanhamentoIterator(LayoutBlock8Slot67* self)
    {
        return (VALTANODadosFT_AcompanhamentoPedido*)(*(long*)self);
    }

    /// <summary>
    /// Copies the vector's first word, the pointer to its first element, so the iterator starts at
    /// element 0. Loops then deref, advance and compare with NotEquals against an end iterator.
    /// </summary>
    internal static unsafe LayoutBlock8Slot67* BeginAcompanhamentoPedidoVector(AcompanhamentoPedidoVector* self, LayoutBlock8Slot67* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe void DisposeAcompanhamentoPedidoVector(AcompanhamentoPedidoVector* self)
    {
        TidyAcompanhamentoPedidoVector(self);
    }

    internal static unsafe VALTANODadosFT_Pedido* GetPedidoAt(PedidoVector* self, ulong _Pos)
    {
        // The element stride is 3648 bytes, so position 2 lies at base + 7296. There is no bounds
        // check, and _Pos must be below the vector's size. The stride must match the native
        // VALTANODadosFT_Pedido layout and AdvancePedidoIterator.
        return (VALTANODadosFT_Pedido*)((long)_Pos * 3648L + *(long*)self);
    }

    internal static unsafe void DisposePedidoVector(PedidoVector* self)
    {
        TidyPedidoVector(self);
    }

    internal static unsafe void DisposeSecondaryOwnerHolder(SecondaryOwnerHolder* self)
    {
        ReleaseSecondaryOwnerHolder(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CodigoIteratorNotEquals(CodigoListIterator* self, CodigoListIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) == 0;
    }

    internal static unsafe CodigoEntry* GetCodigoValue(CodigoListConstIterator* self)
    {
        return (CodigoEntry*)(*(long*)self + 16);
    }

    internal static unsafe void DisposeCodigoList(CodigoList* self)
    {
        TidyCodigoList(self);
    }

    internal static unsafe void DisposeApontamentoVector(ApontamentoVector* self)
    {
        TidyApontamentoVector(self);
    }

    internal static unsafe void DisposeApontamentoItemVector(ApontamentoItemVector* self)
    {
        TidyApontamentoItemVector(self);
    }

    /// <summary>
    /// Element stride is 1880 bytes, so position 3 is at base + 5640. Nothing checks the position
    /// against the vector's size.
    /// </summary>
    internal static unsafe VALTANODadosFT_PedidoItem* GetPedidoItemAt(PedidoItemVector* self, ulong _Pos)
    {
        return (VALTANODadosFT_PedidoItem*)((long)_Pos * 1880L + *(long*)self);
    }

    /// <summary>
    /// Element stride is 72 bytes, so position 4 is at base + 288. Nothing checks the position
    /// against the vector's size.
    /// </summary>
    internal static unsafe VALTANODadosFT_Kit* GetKitAt(KitVector* self, ulong _Pos)
    {
        return (VALTANODadosFT_Kit*)((long)_Pos * 72L + *(long*)self);
    }

    internal static unsafe void DisposeNativeRecord084Vector(NativeRecord084Vector* self)
    {
        TidyNativeRecord084Vector(self);
    }

    internal static unsafe void DisposeNativeRecord083Vector(NativeRecord083Vector* self)
    {
        TidyNativeRecord083Vector(self);
    }

    internal static unsafe void DisposeNativeRecord110Vector(NativeRecord110Vector* self)
    {
        TidyNativeRecord110Vector(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LiberacaoIteratorNotEquals(LayoutBlock8Slot62* self, LayoutBlock8Slot62* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) == 0;
    }

    /// <summary>
    /// Advances by 448 bytes, one native release element. Two advances from base reach base + 896.
    /// </summary>
    internal static unsafe LayoutBlock8Slot62* AdvanceLiberacaoIterator(LayoutBlock8Slot62* self)
    {
        *(long*)self += 448L;
        return self;
    }

    internal static unsafe VALTANODadosFT_PedidoItemLiberacao* DerefLiberacaoIterator(LayoutBlock8Slot62* self)
    {
        return (VALTANODadosFT_PedidoItemLiberacao*)(*(long*)self);
    }

    internal static unsafe LayoutBlock8Slot62* BeginPedidoItemLiberacaoVector(PedidoItemLiberacaoVector* self, LayoutBlock8Slot62* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe void DisposePedidoItemLiberacaoVector(PedidoItemLiberacaoVector* self)
    {
        TidyPedidoItemLiberacaoVector(self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ProcessoIteratorNotEquals(LayoutBlock8Slot50* self, LayoutBlock8Slot50* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) == 0;
    }

    /// <summary>
    /// Processo elements are also 168 bytes, the same stride as follow-up records. The two iterator
    /// types still must not be mixed.
    /// </summary>
    internal static unsafe LayoutBlock8Slot50* AdvanceProcessoIterator(LayoutBlock8Slot50* self)
    {
        *(long*)self += 168L;
        return self;
    }

    internal static unsafe VALTANODadosFT_AcompanhamentoPedido_Processo* DerefProcessoIterator(LayoutBlock8Slot50* self)
    {
        return (VALTANODadosFT_AcompanhamentoPedido_Processo*)(*(long*)self);
    }

    internal static unsafe LayoutBlock8Slot50* BeginProcessoVector(ProcessoVector* self, LayoutBlock8Slot50* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SituacaoIteratorNotEquals(LayoutBlock8Slot51* self, LayoutBlock8Slot51* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) == 0;
    }

    /// <summary>
    /// Situacao elements are 264 bytes apart, so the third element starts at base + 528.
    /// </summary>
    internal static unsafe LayoutBlock8Slot51* AdvanceSituacaoIterator(LayoutBlock8Slot51* self)
    {
        *(long*)self += 264L;
        return self;
    }

    internal static unsafe VALTANODadosFT_AcompanhamentoPedido_Situacao* DerefSituacaoIterator(LayoutBlock8Slot51* self)
    {
        return (VALTANODadosFT_AcompanhamentoPedido_Situacao*)(*(long*)self);
    }

    internal static unsafe LayoutBlock8Slot51* BeginSituacaoVector(SituacaoVector* self, LayoutBlock8Slot51* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// The vector is constructed before it is reset. Calling reset on unconstructed memory would
    /// act on garbage pointers.
    /// </summary>
    internal static unsafe NativeRecord111* InitNativeRecord111(NativeRecord111* self)
    {
        ConstructPedidoItemLiberacaoVector((PedidoItemLiberacaoVector*)self);
        ResetPedidoItemLiberacaoVector((PedidoItemLiberacaoVector*)self);
        return self;
    }

    /// <summary>
    /// Appends through the record's leading vector and returns the record so several additions can
    /// be chained.
    /// </summary>
    internal static unsafe NativeRecord111* AddPedidoItemLiberacao(NativeRecord111* self, VALTANODadosFT_PedidoItemLiberacao* item)
    {
        PushBackPedidoItemLiberacao((PedidoItemLiberacaoVector*)self, item);
        return self;
    }

    /// <summary>
    /// Only the element pointer is kept and the container argument is not stored. The iterator
    /// therefore carries no link back to its vector.
    /// </summary>
    internal static unsafe LayoutBlock8Slot67* InitAcompanhamentoIterator(LayoutBlock8Slot67* self, VALTANODadosFT_AcompanhamentoPedido* pointer, _Container_base0* container)
    {
        *(long*)self = (long)pointer;
        return self;
    }

    internal static unsafe REG_WKDMC* ForwardMovimentoKey(REG_WKDMC* _Arg)
    {
        return _Arg;
    }

    internal static unsafe ulong* ForwardCount(ulong* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the pointer value out of the caller's slot, so the pair and the slot then hold the
    /// same address. The tag argument only selects this overload.
    /// </summary>
    internal static unsafe RawBlob8_108* InitPedidoFiltroPair(RawBlob8_108* self, _Zero_then_variadic_args_t tag, VALTANODadosFT_PedidoFiltro** pointer)
    {
        *(long*)self = (long)(*(long*)pointer);
        return self;
    }

    internal static unsafe RawBlob8_105* InitFazApontamentosPair(RawBlob8_105* self, _Zero_then_variadic_args_t tag, VALTANODadosFT_FazApontamentosAPI** pointer)
    {
        *(long*)self = (long)(*(long*)pointer);
        return self;
    }

    /// <summary>
    /// Hashes the first 8 bytes of the key as an unsigned integer. Keys that agree in those bytes
    /// hash alike, and the hasher object passed in is not read.
    /// </summary>
    internal static unsafe ulong HashMovimentoKey(OpaqueBlock4Bytes83* self, REG_WKDMC* _Keyval)
    {
        return HashUInt64((ulong)(*(long*)_Keyval));
    }

    internal static unsafe MovimentoEntry* ForwardMovimentoEntry(MovimentoEntry* _Arg)
    {
        return _Arg;
    }

    internal static unsafe HarborBay* ForwardHarborBay(HarborBay* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Hashes the 16-bit key through its address. As with the movement key, the hasher object does
    /// not take part.
    /// </summary>
    internal static unsafe ulong HashCodigoKey(OpaqueBlock4Bytes86* self, ushort* _Keyval)
    {
        return HashUInt16(_Keyval);
    }

    internal static unsafe ushort* ForwardCodigoKey(ushort* _Arg)
    {
        return _Arg;
    }

    internal static unsafe KelpHollow* ForwardKelpHollow(KelpHollow* _Val)
    {
        return _Val;
    }

    internal static unsafe HarborDelta* ForwardHarborDelta(HarborDelta* _Val)
    {
        return _Val;
    }

    internal static unsafe HarborEdge* ForwardHarborEdge(HarborEdge* _Val)
    {
        return _Val;
    }

    internal static unsafe CodigoEntry* GetCodigoEntryAddress(CodigoEntry* _Val)
    {
        return _Val;
    }

    internal static unsafe MovimentoEntry* GetMovimentoEntryAddress(MovimentoEntry* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The deleter sits at the very start of the pair, so its address equals the pair's address.
    /// </summary>
    internal static unsafe FazApontamentosDeleter* GetFazApontamentosDeleter(RawBlob8_105* self)
    {
        return (FazApontamentosDeleter*)self;
    }

    internal static unsafe PedidoFiltroDeleter* GetPedidoFiltroDeleter(RawBlob8_108* self)
    {
        return (PedidoFiltroDeleter*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MovimentoIteratorEquals(MovimentoListIterator* self, MovimentoListIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) != 0;
    }

    internal static unsafe MovimentoEntry* DerefMovimentoIterator(MovimentoListConstIterator* self)
    {
        return (MovimentoEntry*)(*(long*)self + 16);
    }

    /// <summary>
    /// The node chain is freed starting at the head pointer stored in the list's first word, and
    /// only after that is the 32-byte head node itself deleted. Deleting the head first would make
    /// the node walk read freed memory.
    /// </summary>
    internal static unsafe void TidyMovimentoList(MovimentoList* self)
    {
        FreeMovimentoNodes((MovimentoNodeAllocator*)self, (MovimentoListNode*)(*(long*)self));
        delete((void*)(*(long*)self), 32uL);
    }

    /// <summary>
    /// Wraps an arbitrary node pointer. The list argument is not consulted, so the node is assumed
    /// to belong to that list.
    /// </summary>
    internal static unsafe MovimentoListConstIterator* MakeMovimentoIterator(MovimentoList* self, MovimentoListConstIterator* result, MovimentoListNode* _Where)
    {
        *(long*)result = (long)_Where;
        return result;
    }

    internal static unsafe MovimentoListConstIterator* BeginMovimentoList(MovimentoList* self, MovimentoListConstIterator* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Sets the first 4 bytes to float zero and leaves the remaining bytes of the block untouched.
    /// </summary>
    internal static unsafe OpaqueBlock4Bytes83* InitMovimentoHasher(OpaqueBlock4Bytes83* self)
    {
        *(float*)self = 0f;
        return self;
    }

    /// <summary>
    /// The allocator has no state to set up, so this returns self without writing anything. The
    /// other InitAllocator and InitApontamento allocator methods do the same.
    /// </summary>
    internal static unsafe StatelessAllocatorA* InitAllocatorA(StatelessAllocatorA* self)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AcompanhamentoConstIteratorEquals(LayoutBlock8Slot49* self, LayoutBlock8Slot49* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) != 0;
    }

    internal static unsafe LayoutBlock8Slot49* AdvanceAcompanhamentoConstIterator(LayoutBlock8Slot49* self)
    {
        *(long*)self += 168L;
        return self;
    }

    internal static unsafe VALTANODadosFT_AcompanhamentoPedido* DerefAcompanhamentoConstIterator(LayoutBlock8Slot49* self)
    {
        return (VALTANODadosFT_AcompanhamentoPedido*)(*(long*)self);
    }

    internal static unsafe LayoutBlock8Slot49* InitAcompanhamentoConstIterator(LayoutBlock8Slot49* self, VALTANODadosFT_AcompanhamentoPedido* _Parg, _Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe StatelessAllocatorB* InitAllocatorB(StatelessAllocatorB* self)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool PedidoIteratorNotEquals(LayoutBlock8Slot61* self, LayoutBlock8Slot61* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) == 0;
    }

    /// <summary>
    /// Advances by 3648 bytes, the same stride GetPedidoAt uses for indexing, so n advances from
    /// the start land where GetPedidoAt would for position n.
    /// </summary>
    internal static unsafe LayoutBlock8Slot61* AdvancePedidoIterator(LayoutBlock8Slot61* self)
    {
        *(long*)self += 3648L;
        return self;
    }

    internal static unsafe VALTANODadosFT_Pedido* DerefPedidoIterator(LayoutBlock8Slot61* self)
    {
        return (VALTANODadosFT_Pedido*)(*(long*)self);
    }

    internal static unsafe LayoutBlock8Slot61* BeginPedidoVector(PedidoVector* self, LayoutBlock8Slot61* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    internal static unsafe StatelessAllocatorC* InitAllocatorC(StatelessAllocatorC* self)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CodigoIteratorEquals(CodigoListIterator* self, CodigoListIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) != 0;
    }

    internal static unsafe CodigoEntry* DerefCodigoIterator(CodigoListConstIterator* self)
    {
        return (CodigoEntry*)(*(long*)self + 16);
    }

    /// <summary>
    /// Same order as TidyMovimentoList, but Codigo nodes are 40 bytes, so the head is deleted with
    /// size 40.
    /// </summary>
    internal static unsafe void TidyCodigoList(CodigoList* self)
    {
        FreeCodigoNodes((CodigoNodeAllocator*)self, (CodigoListNode*)(*(long*)self));
        delete((void*)(*(long*)self), 40uL);
    }

    internal static unsafe CodigoListConstIterator* MakeCodigoIterator(CodigoList* self, CodigoListConstIterator* result, CodigoListNode* _Where)
    {
        *(long*)result = (long)_Where;
        return result;
    }

    internal static unsafe CodigoListConstIterator* BeginCodigoList(CodigoList* self, CodigoListConstIterator* result)
    {
        *(long*)result = *(long*)self;
        return result;
    }

    /// <summary>
    /// Like InitMovimentoHasher, only the leading float is zeroed.
    /// </summary>
    internal static unsafe OpaqueBlock4Bytes86* InitCodigoHasher(OpaqueBlock4Bytes86* self)
    {
        *(float*)self = 0f;
        return self;
    }

    internal static unsafe StatelessAllocatorD* InitAllocatorD(StatelessAllocatorD* self)
    {
        return self;
    }

    /// <summary>
    /// Returns a fixed capacity limit without reading the vector, and growth code compares
    /// requested counts against it. The other Get...MaxSize methods work the same way with their
    /// own constants.
    /// </summary>
    internal static unsafe ulong GetApontamentoVectorMaxSize(ApontamentoVector* self)
    {
        return 128102389400760775uL;
    }

    internal static unsafe ApontamentoItemAllocator* InitApontamentoItemAllocator(ApontamentoItemAllocator* self)
    {
        return self;
    }

    internal static unsafe ulong GetApontamentoItemVectorMaxSize(ApontamentoItemVector* self)
    {
        return 153722867280912930uL;
    }

    internal static unsafe ApontamentoAllocator* InitApontamentoAllocator(ApontamentoAllocator* self)
    {
        return self;
    }

    internal static unsafe ulong GetPedidoItemVectorMaxSize(PedidoItemVector* self)
    {
        return 9812097911547633uL;
    }

    internal static unsafe ulong GetKitVectorMaxSize(KitVector* self)
    {
        return 256204778801521550uL;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LiberacaoIteratorEquals(LayoutBlock8Slot62* self, LayoutBlock8Slot62* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) != 0;
    }

    internal static unsafe LayoutBlock8Slot62* InitLiberacaoIterator(LayoutBlock8Slot62* self, VALTANODadosFT_PedidoItemLiberacao* _Parg, _Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe ulong GetPedidoItemLiberacaoVectorMaxSize(PedidoItemLiberacaoVector* self)
    {
        return 41175768021673106uL;
    }

    internal static unsafe void AppendPedidoItemLiberacao(PedidoItemLiberacaoVector* self, VALTANODadosFT_PedidoItemLiberacao* _Val)
    {
        PushBackPedidoItemLiberacao(self, _Val);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ProcessoIteratorEquals(LayoutBlock8Slot50* self, LayoutBlock8Slot50* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) != 0;
    }

    internal static unsafe LayoutBlock8Slot50* InitProcessoIterator(LayoutBlock8Slot50* self, VALTANODadosFT_AcompanhamentoPedido_Processo* _Parg, _Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SituacaoIteratorEquals(LayoutBlock8Slot51* self, LayoutBlock8Slot51* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1u : 0u) != 0;
    }

    internal static unsafe LayoutBlock8Slot51* InitSituacaoIterator(LayoutBlock8Slot51* self, VALTANODadosFT_AcompanhamentoPedido_Situacao* _Parg, _Container_base0* _Pvector)
    {
        *(long*)self = (long)_Parg;
        return self;
    }

    internal static unsafe MovimentoListConstIterator* InitMovimentoConstIterator(MovimentoListConstIterator* self, MovimentoListNode* node, MovimentoListValue* container)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe CodigoListConstIterator* InitCodigoConstIterator(CodigoListConstIterator* self, CodigoListNode* node, CodigoListValue* container)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe MovimentoListIterator* InitMovimentoIterator(MovimentoListIterator* self, MovimentoListNode* node, MovimentoListValue* container)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe CodigoListIterator* InitCodigoIterator(CodigoListIterator* self, CodigoListNode* node, CodigoListValue* container)
    {
        *(long*)self = (long)node;
        return self;
    }

    internal static unsafe VALTANODadosFT_PedidoFiltro** ForwardPedidoFiltroPointer(VALTANODadosFT_PedidoFiltro** _Arg)
    {
        return _Arg;
    }

    internal static unsafe VALTANODadosFT_FazApontamentosAPI** ForwardFazApontamentosPointer(VALTANODadosFT_FazApontamentosAPI** _Arg)
    {
        return _Arg;
    }

    internal static unsafe MovimentoEntry* ForwardMovimentoEntryArgument(MovimentoEntry* _Arg)
    {
        return _Arg;
    }

    internal static unsafe REG_WKDMC* GetMovimentoKey(MovimentoEntry* _Val)
    {
        return (REG_WKDMC*)_Val;
    }

    internal static unsafe ushort* ForwardCodigoKeyArgument(ushort* _Arg)
    {
        return _Arg;
    }

    internal static unsafe CodigoKeyRef* InitCodigoKeyRef(CodigoKeyRef* self, ushort* key)
    {
        *(long*)self = (long)key;
        return self;
    }

    internal static unsafe ushort* GetCodigoKey(CodigoEntry* _Val)
    {
        return (ushort*)_Val;
    }

    /// <summary>
    /// Reads the count through the pointer and passes it by value, so the allocation size is fixed
    /// when the call is made. Count 0 is passed through as 0.
    /// </summary>
    internal static unsafe VALTANODadosFT_FazApontamentosAPI_ApontamentoItem* AllocateApontamentoItems(ApontamentoItemAllocator* _Al, ulong* _Count)
    {
        return AllocateApontamentoItemStorage(_Al, (ulong)(*(long*)_Count));
    }

    /// <summary>
    /// Dereferences the slot to get the element pointer it holds. The other Unwrap methods below do
    /// the same for their own types.
    /// </summary>
    internal static unsafe VALTANODadosFT_FazApontamentosAPI_ApontamentoItem* UnwrapApontamentoItem(VALTANODadosFT_FazApontamentosAPI_ApontamentoItem** _It)
    {
        return (VALTANODadosFT_FazApontamentosAPI_ApontamentoItem*)(*(long*)_It);
    }

    internal static unsafe VALTANODadosFT_FazApontamentosAPI_Apontamento* AllocateApontamentos(ApontamentoAllocator* _Al, ulong* _Count)
    {
        return AllocateApontamentoStorage(_Al, (ulong)(*(long*)_Count));
    }

    internal static unsafe VALTANODadosFT_FazApontamentosAPI_Apontamento* UnwrapApontamento(VALTANODadosFT_FazApontamentosAPI_Apontamento** _It)
    {
        return (VALTANODadosFT_FazApontamentosAPI_Apontamento*)(*(long*)_It);
    }

    internal static unsafe VALTANODadosFT_PedidoItem* AllocatePedidoItems(PedidoItemAllocator* _Al, ulong* _Count)
    {
        return AllocatePedidoItemStorage(_Al, (ulong)(*(long*)_Count));
    }

    internal static unsafe VALTANODadosFT_PedidoItem* UnwrapPedidoItem(VALTANODadosFT_PedidoItem** _It)
    {
        return (VALTANODadosFT_PedidoItem*)(*(long*)_It);
    }

    internal static unsafe VALTANODadosFT_Kit* AllocateKits(KitAllocator* _Al, ulong* _Count)
    {
        return AllocateKitStorage(_Al, (ulong)(*(long*)_Count));
    }

    internal static unsafe VALTANODadosFT_Kit* UnwrapKit(VALTANODadosFT_Kit** _It)
    {
        return (VALTANODadosFT_Kit*)(*(long*)_It);
    }

    internal static unsafe VALTANODadosFT_PedidoItemLiberacao* AllocatePedidoItemLiberacoes(PedidoItemLiberacaoAllocator* _Al, ulong* _Count)
    {
        return AllocatePedidoItemLiberacaoStorage(_Al, (ulong)(*(long*)_Count));
    }

    internal static unsafe VALTANODadosFT_PedidoItemLiberacao* UnwrapPedidoItemLiberacao(VALTANODadosFT_PedidoItemLiberacao** _It)
    {
        return (VALTANODadosFT_PedidoItemLiberacao*)(*(long*)_It);
    }

    internal static unsafe CodigoEntry* GetCodigoEntryPointer(CodigoEntry* _Val)
    {
        return _Val;
    }

    internal static unsafe MovimentoEntry* GetMovimentoEntryPointer(MovimentoEntry* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Deliberately empty: nothing is done for any element between the bounds, so these records get
    /// no per-element teardown. DestroyRangeB does the same.
    /// </summary>
    internal static unsafe void DestroyRangeA(TrivialRecordA* _First, TrivialRecordA* _Last)
    {
    }

    /// <summary>
    /// Nodes are freed with size 32, the same size TidyMovimentoList uses for the head. A change to
    /// the node layout has to update both places.
    /// </summary>
    internal static unsafe void DeallocateMovimentoNode(MovimentoNodeAllocator* _Al, MovimentoListNode* _Ptr)
    {
        delete((void*)_Ptr, 32uL);
    }

    internal static unsafe MovimentoListValue* ForwardMovimentoListValue(MovimentoListValue* _Val)
    {
        return _Val;
    }

    internal static unsafe MovimentoListValue* GetMovimentoListValueAddress(MovimentoListValue* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the caller's float into the first 4 bytes. The two tag arguments only select the
    /// overload and are not read.
    /// </summary>
    internal static unsafe RawWord4_117* InitMovimentoMaxLoadFactor(RawWord4_117* self, _Zero_then_variadic_args_t tag, _Zero_then_variadic_args_t* args, float* value)
    {
        *(float*)self = *value;
        return self;
    }

    internal static unsafe KelpDelta* ForwardKelpDelta(KelpDelta* _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyRangeB(TrivialRecordB* _First, TrivialRecordB* _Last)
    {
    }

    /// <summary>
    /// Codigo nodes are freed with size 40, matching the head delete in TidyCodigoList.
    /// </summary>
    internal static unsafe void DeallocateCodigoNode(CodigoNodeAllocator* _Al, CodigoListNode* _Ptr)
    {
        delete((void*)_Ptr, 40uL);
    }

    internal static unsafe CodigoListValue* ForwardCodigoListValue(CodigoListValue* _Val)
    {
        return _Val;
    }

    internal static unsafe CodigoListValue* GetCodigoListValueAddress(CodigoListValue* _Val)
    {
        return _Val;
    }

    internal static unsafe RawWord4_120* InitCodigoMaxLoadFactor(RawWord4_120* self, _Zero_then_variadic_args_t tag, _Zero_then_variadic_args_t* args, float* value)
    {
        *(float*)self = *value;
        return self;
    }

    /// <summary>
    /// Releases through the base type, which assumes the wrapper's memory begins with
    /// NativeWrapperABase. DisposeNativeWrapperB makes the same assumption for its own base.
    /// </summary>
    internal static unsafe void DisposeNativeWrapperA(NativeWrapperA* self)
    {
        ReleaseNativeWrapperABase((NativeWrapperABase*)self);
    }

    /// <summary>
    /// The REG_WKDMC key is read at offset 0 of the entry, which is the same address
    /// GetMovimentoKey returns.
    /// </summary>
    internal static unsafe REG_WKDMC* GetMovimentoEntryKey(MovimentoEntry* _Val)
    {
        return (REG_WKDMC*)_Val;
    }

    internal static unsafe void DisposeNativeWrapperB(NativeWrapperB* self)
    {
        ReleaseNativeWrapperBBase((NativeWrapperBBase*)self);
    }

    /// <summary>
    /// The header occupies the blob's first bytes, so only the pointer type changes.
    /// </summary>
    internal static unsafe RawBlob24Header* GetRawBlob24Header(RawBlob24_78* self)
    {
        return (RawBlob24Header*)self;
    }
}
