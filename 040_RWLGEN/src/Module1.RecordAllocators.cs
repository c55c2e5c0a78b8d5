internal partial class Module1
{
    internal static unsafe VALTANODadosDF_EventoReinfOcorrencia* AllocateEventoReinfOcorrencia(std.bnw* allocator, uint _Count)
    {
        // 82595524 is the largest count whose byte total fits in a uint: 82595524 × 52 =
        // 4294967248, while 82595525 × 52 = 4294967300 passes 4294967295. Any larger count calls
        // jkp before the multiply.
        if (_Count > 82595524u)
        {
            jkp();
        }
        // The byte total is computed in 32-bit unsigned arithmetic, and the guard above is what
        // keeps this product from wrapping.
        uint num = _Count * 52u;
        void* value;
        // A count of zero gives a size of zero, and null is returned without calling either
        // routine, so a null result stands for an empty array.
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // Sizes of 4096 bytes or more go to qxw; with 52-byte records that begins at 79
            // records (4108 bytes).
            value = (void*)qxw(num);
        }
        else
        {
            // Smaller nonzero sizes go to @new; with 52-byte records that is 1 to 78 records (78 ×
            // 52 = 4056 bytes).
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_EventoReinfOcorrencia*)value;
    }

    /// <summary>
    /// Reinterprets the same address as the std.bnx* pointer type that AllocateEventoReinfStatus
    /// takes. Nothing is read, copied or converted, so a null source gives a null result.
    /// </summary>
    internal static unsafe std.bnx* ToEventoReinfStatusAllocator(std.buz* source)
    {
        return (std.bnx*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_EventoReinfStatus* AllocateEventoReinfStatus(std.bnx* allocator, uint _Count)
    {
        // 89478485 × 48 = 4294967280 is the largest product that still fits in a uint; one more
        // record would wrap, so higher counts call jkp first.
        if (_Count > 89478485u)
        {
            jkp();
        }
        uint num = _Count * 48u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 48-byte records, 86 records (4128 bytes) is the first count sent to qxw, and 85
            // records (4080 bytes) still go to @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_EventoReinfStatus*)value;
    }

    /// <summary>
    /// Only the pointer type changes; the address of source passes through unchanged.
    /// </summary>
    internal static unsafe std.bny* ToPromocaoCondicionadaItemAllocator(std.bva* source)
    {
        return (std.bny*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_PromocaoCondicionadaItem* AllocatePromocaoCondicionadaItem(std.bny* allocator, uint _Count)
    {
        // Because 64 × 67108863 = 4294967232, this is the ceiling below which the 64-byte total
        // cannot overflow.
        if (_Count > 67108863u)
        {
            jkp();
        }
        uint num = _Count * 64u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // The test is inclusive: 64 records make exactly 4096 bytes and are sent here rather
            // than to @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_PromocaoCondicionadaItem*)value;
    }

    internal static unsafe std.bnz* ToPortadorRetornoAllocator(std.bvb* source)
    {
        return (std.bnz*)((void*)source);
    }

    /// <summary>
    /// This uses the same 52-byte stride and the same 82595524 ceiling as
    /// AllocateEventoReinfOcorrencia, so the two share every threshold, including the move to qxw
    /// at 79 records.
    /// </summary>
    internal static unsafe VALTANODadosDF_PortadorRetorno* AllocatePortadorRetorno(std.bnz* allocator, uint _Count)
    {
        if (_Count > 82595524u)
        {
            jkp();
        }
        uint num = _Count * 52u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // For example, 100 records make 5200 bytes and take this branch.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_PortadorRetorno*)value;
    }

    internal static unsafe std.boa* ToPortadorOcorrenciaAllocator(std.bvc* source)
    {
        return (std.boa*)((void*)source);
    }

    /// <summary>
    /// This also uses a 52-byte stride: 82595524 records come to 4294967248 bytes, the last count
    /// that fits.
    /// </summary>
    internal static unsafe VALTANODadosDF_PortadorOcorrencia* AllocatePortadorOcorrencia(std.boa* allocator, uint _Count)
    {
        if (_Count > 82595524u)
        {
            jkp();
        }
        uint num = _Count * 52u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // Here 10 records make 520 bytes, which lands in the @new branch.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_PortadorOcorrencia*)value;
    }

    internal static unsafe std.bob* ToPersonalizacaoCoresAllocator(std.bvd* source)
    {
        return (std.bob*)((void*)source);
    }

    internal static unsafe VALTANODadosPersonalizacaoCores* AllocatePersonalizacaoCores(std.bob* allocator, uint _Count)
    {
        // 29826161 × 144 = 4294967184, and one record more would exceed the uint range.
        if (_Count > 29826161u)
        {
            jkp();
        }
        uint num = _Count * 144u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // Because records are 144 bytes each, as few as 29 records (4176 bytes) reach qxw,
            // while 28 records (4032 bytes) stay with @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosPersonalizacaoCores*)value;
    }

    internal static unsafe std.boc* ToScriptErroAllocator(std.bve* source)
    {
        return (std.boc*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_ScriptErro* AllocateScriptErro(std.boc* allocator, uint _Count)
    {
        // 15790320 × 272 = 4294967040; this bound keeps the 272-byte total from wrapping.
        if (_Count > 15790320u)
        {
            jkp();
        }
        uint num = _Count * 272u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // At 272 bytes per record, 16 records (4352 bytes) already cross the 4096 limit, so
            // only 1 to 15 records go to @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_ScriptErro*)value;
    }

    internal static unsafe std.bod* ToScriptPrecoVendaIndiceAllocator(std.bvf* source)
    {
        return (std.bod*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_ScriptPrecoVendaIndice* AllocateScriptPrecoVendaIndice(std.bod* allocator, uint _Count)
    {
        // 13421772 × 320 = 4294967040, the largest 320-byte total within a uint.
        if (_Count > 13421772u)
        {
            jkp();
        }
        uint num = _Count * 320u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // At most 12 records (3840 bytes) are served here; 13 records make 4160 bytes and go
            // to qxw.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_ScriptPrecoVendaIndice*)value;
    }

    internal static unsafe std.boe* ToGradeContabilContabilizacaoAllocator(std.bvg* source)
    {
        return (std.boe*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_GradeContabilContabilizacao* AllocateGradeContabilContabilizacao(std.boe* allocator, uint _Count)
    {
        // 107374182 × 40 = 4294967280 sets the ceiling for this 40-byte stride.
        if (_Count > 107374182u)
        {
            jkp();
        }
        uint num = _Count * 40u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 40 bytes each, 103 records (4120 bytes) is the first count that reaches qxw.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_GradeContabilContabilizacao*)value;
    }

    internal static unsafe std.bof* ToImportacaoLinhaFormatoV3Allocator(std.bvh* source)
    {
        return (std.bof*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_ImportacaoLinhaFormatoV3* AllocateImportacaoLinhaFormatoV3(std.bof* allocator, uint _Count)
    {
        // 119304647 × 36 = 4294967292 is the largest 36-byte total below 4294967295.
        if (_Count > 119304647u)
        {
            jkp();
        }
        uint num = _Count * 36u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 36-byte records, 114 records (4104 bytes) go here and 113 records (4068 bytes)
            // go to @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_ImportacaoLinhaFormatoV3*)value;
    }

    internal static unsafe std.bog* ToImportacaoItemFormatoV3Allocator(std.bvi* source)
    {
        return (std.bog*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_ImportacaoItemFormatoV3* AllocateImportacaoItemFormatoV3(std.bog* allocator, uint _Count)
    {
        // 268435455 × 16 = 4294967280; this is the bound for a 16-byte stride.
        if (_Count > 268435455u)
        {
            jkp();
        }
        uint num = _Count * 16u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // Exactly 256 records make 4096 bytes and so come here; 255 records (4080 bytes) use
            // @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_ImportacaoItemFormatoV3*)value;
    }

    internal static unsafe std.boh* ToContaGerencialAllocator(std.bvj* source)
    {
        return (std.boh*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_ContaGerencial* AllocateContaGerencial(std.boh* allocator, uint _Count)
    {
        // This method repeats the 40-byte stride and the 107374182 ceiling used by
        // AllocateGradeContabilContabilizacao.
        if (_Count > 107374182u)
        {
            jkp();
        }
        uint num = _Count * 40u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // Up to 102 records (4080 bytes) are served by @new.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_ContaGerencial*)value;
    }

    internal static unsafe std.boi* ToPlanoAlternativoAllocator(std.bvk* source)
    {
        return (std.boi*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_PlanoAlternativo* AllocatePlanoAlternativo(std.boi* allocator, uint _Count)
    {
        // 26843545 × 160 = 4294967200 is the highest 160-byte total that fits.
        if (_Count > 26843545u)
        {
            jkp();
        }
        uint num = _Count * 160u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 160-byte records, 26 of them (4160 bytes) reach qxw, and 25 of them (4000
            // bytes) do not.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_PlanoAlternativo*)value;
    }

    internal static unsafe std.boj* ToPlanoAlternativoIndexAllocator(std.bvl* source)
    {
        return (std.boj*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_PlanoAlternativoIndex* AllocatePlanoAlternativoIndex(std.boj* allocator, uint _Count)
    {
        // 134217727 × 32 = 4294967264; any count above this wraps the 32-byte total.
        if (_Count > 134217727u)
        {
            jkp();
        }
        uint num = _Count * 32u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // For this 32-byte stride the switch comes at exactly 128 records, since 128 × 32 =
            // 4096.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_PlanoAlternativoIndex*)value;
    }

    /// <summary>
    /// This is the same reinterpreting cast as the other To methods, here from std.bzl* to
    /// std.bsn*.
    /// </summary>
    internal static unsafe std.bsn* ToBsnAllocator(std.bzl* source)
    {
        return (std.bsn*)((void*)source);
    }

    internal static unsafe std.bok* ToDadosPlanoAlternativoAllocator(std.bvm* source)
    {
        return (std.bok*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_DadosPlanoAlternativo* AllocateDadosPlanoAlternativo(std.bok* allocator, uint _Count)
    {
        // 53687091 × 80 = 4294967280 is the last 80-byte total that fits in a uint.
        if (_Count > 53687091u)
        {
            jkp();
        }
        uint num = _Count * 80u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 80-byte records, 52 records (4160 bytes) take this path, while 51 records (4080
            // bytes) do not.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_DadosPlanoAlternativo*)value;
    }

    internal static unsafe std.bol* ToUIntAllocator(std.bvn* source)
    {
        return (std.bol*)((void*)source);
    }

    internal static unsafe uint* AllocateUInt(std.bol* allocator, uint _Count)
    {
        // A shift by 2 multiplies by 4 bytes per element, and 1073741823 × 4 = 4294967292 is the
        // largest product that still fits.
        if (_Count > 1073741823u)
        {
            jkp();
        }
        uint num = _Count << 2;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // 1024 elements make 4096 bytes and land here; 1023 elements (4092 bytes) use @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (uint*)value;
    }

    internal static unsafe std.bom* ToConsultaContasAllocator(std.bvo* source)
    {
        return (std.bom*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_ConsultaContas* AllocateConsultaContas(std.bom* allocator, uint _Count)
    {
        // 15123124 × 284 = 4294967216, and any count past this bound would wrap the 284-byte
        // total.
        if (_Count > 15123124u)
        {
            jkp();
        }
        uint num = _Count * 284u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 284-byte records, 15 of them (4260 bytes) go to qxw; 14 of them (3976 bytes)
            // stay below the limit.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_ConsultaContas*)value;
    }

    internal static unsafe std.bon* ToPlanoEmpresarialAllocator(std.bvp* source)
    {
        return (std.bon*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_PlanoEmpresarial* AllocatePlanoEmpresarial(std.bon* allocator, uint _Count)
    {
        // 12782640 × 336 = 4294967040 is the ceiling for 336-byte records.
        if (_Count > 12782640u)
        {
            jkp();
        }
        uint num = _Count * 336u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // Only counts 1 to 12 reach this branch (12 × 336 = 4032 bytes).
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_PlanoEmpresarial*)value;
    }

    internal static unsafe std.boo* ToIntAllocator(std.bvq* source)
    {
        return (std.boo*)((void*)source);
    }

    /// <summary>
    /// This mirrors AllocateUInt, with 4 bytes per element, the 1073741823 ceiling and the same
    /// 1024-element switch to qxw, but it types the block as int*.
    /// </summary>
    internal static unsafe int* AllocateInt(std.boo* allocator, uint _Count)
    {
        if (_Count > 1073741823u)
        {
            jkp();
        }
        uint num = _Count << 2;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (int*)value;
    }

    /// <summary>
    /// Changes std.bvr* into the std.bor* pointer type taken by AllocateFeriado, keeping the
    /// address as it is.
    /// </summary>
    internal static unsafe std.bor* ToFeriadoAllocator(std.bvr* source)
    {
        return (std.bor*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_Feriado* AllocateFeriado(std.bor* allocator, uint _Count)
    {
        // 48-byte records again, so 89478485 × 48 = 4294967280 is the limit.
        if (_Count > 89478485u)
        {
            jkp();
        }
        uint num = _Count * 48u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // Up to 85 records (4080 bytes) are served here.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_Feriado*)value;
    }

    /// <summary>
    /// This is the same address cast, from std.bvs* to std.bos*.
    /// </summary>
    internal static unsafe std.bos* ToBosAllocator(std.bvs* source)
    {
        return (std.bos*)((void*)source);
    }

    internal static unsafe std.bot* ToConsultaFiliaisAllocator(std.bvt* source)
    {
        return (std.bot*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_ConsultaFiliais* AllocateConsultaFiliais(std.bot* allocator, uint _Count)
    {
        // 41297762 × 104 = 4294967248 is the largest 104-byte total that fits.
        if (_Count > 41297762u)
        {
            jkp();
        }
        uint num = _Count * 104u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 104-byte records, 40 records (4160 bytes) go to qxw and 39 records (4056 bytes)
            // do not.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_ConsultaFiliais*)value;
    }

    internal static unsafe std.bou* ToRegWkdmaAllocator(std.bvu* source)
    {
        return (std.bou*)((void*)source);
    }

    internal static unsafe REG_WKDMA* AllocateRegWkdma(std.bou* allocator, uint _Count)
    {
        // The shift by 2 gives 4 bytes per REG_WKDMA element, so the bound is the same 1073741823
        // used for the int and uint arrays.
        if (_Count > 1073741823u)
        {
            jkp();
        }
        uint num = _Count << 2;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // The switch to qxw comes at 1024 elements, which is exactly 4096 bytes.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (REG_WKDMA*)value;
    }

    internal static unsafe std.bov* ToImagemRadarWebAllocator(std.bvv* source)
    {
        return (std.bov*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_ImagemRadarWeb* AllocateImagemRadarWeb(std.bov* allocator, uint _Count)
    {
        // A 36-byte stride: 119304647 × 36 = 4294967292.
        if (_Count > 119304647u)
        {
            jkp();
        }
        uint num = _Count * 36u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // 114 records (4104 bytes) and more take this branch.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_ImagemRadarWeb*)value;
    }

    internal static unsafe std.bow* ToInfoModuloWKBancoAllocator(std.bvw* source)
    {
        return (std.bow*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_InfoModuloWKBanco* AllocateInfoModuloWKBanco(std.bow* allocator, uint _Count)
    {
        // 97612893 × 44 = 4294967292 is the cap for 44-byte records.
        if (_Count > 97612893u)
        {
            jkp();
        }
        uint num = _Count * 44u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 44-byte records, 94 records (4136 bytes) come here; 93 records (4092 bytes)
            // stay with @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_InfoModuloWKBanco*)value;
    }

    /// <summary>
    /// This is another address-preserving cast, here from std.bvx* to std.blo*.
    /// </summary>
    internal static unsafe std.blo* ToBloAllocator(std.bvx* source)
    {
        return (std.blo*)((void*)source);
    }

    internal static unsafe std.box* ToRelacionamentosAllocator(std.bvy* source)
    {
        return (std.box*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_Relacionamentos* AllocateRelacionamentos(std.box* allocator, uint _Count)
    {
        // 32 bytes per record; 134217727 × 32 = 4294967264.
        if (_Count > 134217727u)
        {
            jkp();
        }
        uint num = _Count * 32u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // 1 to 127 records (at most 4064 bytes) take this branch.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_Relacionamentos*)value;
    }

    internal static unsafe std.boy* ToCompartilhamentoAllocator(std.bvz* source)
    {
        return (std.boy*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_Compartilhamento* AllocateCompartilhamento(std.boy* allocator, uint _Count)
    {
        // 44739242 × 96 = 4294967232 is the highest 96-byte total within a uint.
        if (_Count > 44739242u)
        {
            jkp();
        }
        uint num = _Count * 96u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 96-byte records, 43 records (4128 bytes) go to qxw and 42 records (4032 bytes)
            // go to @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_Compartilhamento*)value;
    }

    internal static unsafe std.boz* ToHistoricoCNAEAllocator(std.bwa* source)
    {
        return (std.boz*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_HistoricoCNAE* AllocateHistoricoCNAE(std.boz* allocator, uint _Count)
    {
        // This is the same 32-byte stride and 134217727 ceiling as AllocateRelacionamentos.
        if (_Count > 134217727u)
        {
            jkp();
        }
        uint num = _Count * 32u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // Below 128 records the total stays under 4096 bytes and is served here.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_HistoricoCNAE*)value;
    }

    internal static unsafe std.bpa* ToHistoricoFormaTributacaoAllocator(std.bwb* source)
    {
        return (std.bpa*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_HistoricoFormaTributacao* AllocateHistoricoFormaTributacao(std.bpa* allocator, uint _Count)
    {
        // 178956970 × 24 = 4294967280 bounds the 24-byte total.
        if (_Count > 178956970u)
        {
            jkp();
        }
        uint num = _Count * 24u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 24-byte records, 171 of them (4104 bytes) reach qxw; 170 of them (4080 bytes)
            // do not.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_HistoricoFormaTributacao*)value;
    }

    internal static unsafe std.bpb* ToFilialResponsavelAllocator(std.bwc* source)
    {
        return (std.bpb*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_FilialResponsavel* AllocateFilialResponsavel(std.bpb* allocator, uint _Count)
    {
        // 59652323 × 72 = 4294967256 is the last 72-byte total that fits.
        if (_Count > 59652323u)
        {
            jkp();
        }
        uint num = _Count * 72u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 72-byte records, 57 records (4104 bytes) cross into this branch.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_FilialResponsavel*)value;
    }

    internal static unsafe std.bpc* ToFilialOrgaoPublicoAllocator(std.bwd* source)
    {
        return (std.bpc*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_FilialOrgaoPublico* AllocateFilialOrgaoPublico(std.bpc* allocator, uint _Count)
    {
        // 64 bytes per record, with the same 67108863 bound as AllocatePromocaoCondicionadaItem.
        if (_Count > 67108863u)
        {
            jkp();
        }
        uint num = _Count * 64u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // Counts 1 to 63 (at most 4032 bytes) use @new.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_FilialOrgaoPublico*)value;
    }

    internal static unsafe std.bpd* ToHistoricoOptanteSimplesAllocator(std.bwe* source)
    {
        return (std.bpd*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_HistoricoOptanteSimples* AllocateHistoricoOptanteSimples(std.bpd* allocator, uint _Count)
    {
        // 24-byte records: 178956970 × 24 = 4294967280.
        if (_Count > 178956970u)
        {
            jkp();
        }
        uint num = _Count * 24u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // Up to 170 records (4080 bytes) are handled here.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_HistoricoOptanteSimples*)value;
    }

    internal static unsafe std.bpe* ToFilialAllocator(std.bwf* source)
    {
        return (std.bpe*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_Filial* AllocateFilial(std.bpe* allocator, uint _Count)
    {
        // Records here are 6172 bytes, so the ceiling drops to 695879: 695879 × 6172 = 4294965188,
        // and 695880 × 6172 = 4294971360 passes the uint range.
        if (_Count > 695879u)
        {
            jkp();
        }
        uint num = _Count * 6172u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // Because one 6172-byte record already exceeds 4096 bytes, every nonzero count of this
            // type takes this branch.
            value = (void*)qxw(num);
        }
        else
        {
            // This branch cannot be reached here, since the smallest nonzero size is 6172 bytes.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_Filial*)value;
    }

    internal static unsafe std.bpf* ToContribuinteSubsAllocator(std.bwg* source)
    {
        return (std.bpf*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_ContribuinteSubs* AllocateContribuinteSubs(std.bpf* allocator, uint _Count)
    {
        // 10526880 × 408 = 4294967040 is the cap for 408-byte records.
        if (_Count > 10526880u)
        {
            jkp();
        }
        uint num = _Count * 408u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 408-byte records, 11 of them (4488 bytes) go here and 10 of them (4080 bytes)
            // go to @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_ContribuinteSubs*)value;
    }

    internal static unsafe std.bpg* ToPrePostagemRetornoDadosAllocator(std.bwh* source)
    {
        return (std.bpg*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_PrePostagemRetornoDados* AllocatePrePostagemRetornoDados(std.bpg* allocator, uint _Count)
    {
        // 51130563 × 84 = 4294967292 is the largest 84-byte total that fits.
        if (_Count > 51130563u)
        {
            jkp();
        }
        uint num = _Count * 84u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 84-byte records, 49 records (4116 bytes) are the first count sent here.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_PrePostagemRetornoDados*)value;
    }

    internal static unsafe std.bph* ToPrePostagemEnvioDadosAllocator(std.bwi* source)
    {
        return (std.bph*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_PrePostagemEnvioDados* AllocatePrePostagemEnvioDados(std.bph* allocator, uint _Count)
    {
        // 2182402 × 1968 = 4294967136, so a count above 2182402 would wrap the total.
        if (_Count > 2182402u)
        {
            jkp();
        }
        uint num = _Count * 1968u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 1968-byte records, 3 records (5904 bytes) already reach qxw.
            value = (void*)qxw(num);
        }
        else
        {
            // Only 1 or 2 records (at most 3936 bytes) come here.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_PrePostagemEnvioDados*)value;
    }

    internal static unsafe std.bpi* ToPrePostagemEnvioDadosItemDeclaracaoConteudoAllocator(std.bwj* source)
    {
        return (std.bpi*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_PrePostagemEnvioDadosItemDeclaracaoConteudo* AllocatePrePostagemEnvioDadosItemDeclaracaoConteudo(std.bpi* allocator, uint _Count)
    {
        // This uses the same 84-byte stride and 51130563 ceiling as
        // AllocatePrePostagemRetornoDados.
        if (_Count > 51130563u)
        {
            jkp();
        }
        uint num = _Count * 84u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // Counts up to 48 (4032 bytes) are served here.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_PrePostagemEnvioDadosItemDeclaracaoConteudo*)value;
    }

    internal static unsafe std.bpj* ToPrePostagemEnvioDadosServicoAdicionalAllocator(std.bwk* source)
    {
        return (std.bpj*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_PrePostagemEnvioDadosServicoAdicional* AllocatePrePostagemEnvioDadosServicoAdicional(std.bpj* allocator, uint _Count)
    {
        // This is a 64-byte stride: 67108863 × 64 = 4294967232.
        if (_Count > 67108863u)
        {
            jkp();
        }
        uint num = _Count * 64u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // 64 records make exactly 4096 bytes and come here.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_PrePostagemEnvioDadosServicoAdicional*)value;
    }

    internal static unsafe std.bpk* ToContratoCorreiosAllocator(std.bwl* source)
    {
        return (std.bpk*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_ContratoCorreios* AllocateContratoCorreios(std.bpk* allocator, uint _Count)
    {
        // 37025580 × 116 = 4294967280 bounds the 116-byte total.
        if (_Count > 37025580u)
        {
            jkp();
        }
        uint num = _Count * 116u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 116-byte records, 36 of them (4176 bytes) go to qxw and 35 of them (4060 bytes)
            // go to @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_ContratoCorreios*)value;
    }

    internal static unsafe std.bpl* ToCodigoBarrasItemAllocator(std.bwm* source)
    {
        return (std.bpl*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_CodigoBarras_Item* AllocateCodigoBarrasItem(std.bpl* allocator, uint _Count)
    {
        // This is a 32-byte stride with the 134217727 ceiling.
        if (_Count > 134217727u)
        {
            jkp();
        }
        uint num = _Count * 32u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // At 32 bytes each, 128 or more records take this path.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_CodigoBarras_Item*)value;
    }

    internal static unsafe std.bpm* ToConsultaCategoriasAllocator(std.bwn* source)
    {
        return (std.bpm*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_ConsultaCategorias* AllocateConsultaCategorias(std.bpm* allocator, uint _Count)
    {
        // 84 bytes per record; 51130563 × 84 = 4294967292.
        if (_Count > 51130563u)
        {
            jkp();
        }
        uint num = _Count * 84u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 84-byte records, 49 records (4116 bytes) is the first count sent to qxw.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_ConsultaCategorias*)value;
    }

    internal static unsafe std.bpn* ToAtributoNCMSimplesAllocator(std.bwo* source)
    {
        return (std.bpn*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_AtributoNCMSimples* AllocateAtributoNCMSimples(std.bpn* allocator, uint _Count)
    {
        // A 48-byte stride with the 89478485 ceiling.
        if (_Count > 89478485u)
        {
            jkp();
        }
        uint num = _Count * 48u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 48-byte records, 86 records (4128 bytes) go here.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_AtributoNCMSimples*)value;
    }

    internal static unsafe std.bpo* ToAtributoNCMCondicaoAllocator(std.bwp* source)
    {
        return (std.bpo*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_AtributoNCMCondicao* AllocateAtributoNCMCondicao(std.bpo* allocator, uint _Count)
    {
        // 52 bytes per record; 82595524 × 52 = 4294967248.
        if (_Count > 82595524u)
        {
            jkp();
        }
        uint num = _Count * 52u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // With 52-byte records, 1 to 78 records are served here.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_AtributoNCMCondicao*)value;
    }

    internal static unsafe std.bpp* ToAtributoNCMCondicionadoAllocator(std.bwq* source)
    {
        return (std.bpp*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_AtributoNCMCondicionado* AllocateAtributoNCMCondicionado(std.bpp* allocator, uint _Count)
    {
        // 11069503 × 388 = 4294967164 is the cap for 388-byte records.
        if (_Count > 11069503u)
        {
            jkp();
        }
        uint num = _Count * 388u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 388-byte records, 11 of them (4268 bytes) reach qxw, and 10 of them (3880
            // bytes) do not.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_AtributoNCMCondicionado*)value;
    }

    internal static unsafe std.bpq* ToAtributoNCMAuxiliarAllocator(std.bwr* source)
    {
        return (std.bpq*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_AtributoNCMAuxiliar* AllocateAtributoNCMAuxiliar(std.bpq* allocator, uint _Count)
    {
        // 71582788 × 60 = 4294967280 is the highest 60-byte total that fits.
        if (_Count > 71582788u)
        {
            jkp();
        }
        uint num = _Count * 60u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 60-byte records, 69 records (4140 bytes) go here and 68 records (4080 bytes) go
            // to @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_AtributoNCMAuxiliar*)value;
    }

    internal static unsafe std.bpr* ToAtributoNCMDetalhadoAllocator(std.bws* source)
    {
        return (std.bpr*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_AtributoNCMDetalhado* AllocateAtributoNCMDetalhado(std.bpr* allocator, uint _Count)
    {
        // 12485370 × 344 = 4294967280 bounds the 344-byte total.
        if (_Count > 12485370u)
        {
            jkp();
        }
        uint num = _Count * 344u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // At most 11 records (3784 bytes) come here; 12 records make 4128 bytes.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_AtributoNCMDetalhado*)value;
    }

    internal static unsafe std.bps* ToULongAllocator(std.bwt* source)
    {
        return (std.bps*)((void*)source);
    }

    internal static unsafe ulong* AllocateULong(std.bps* allocator, uint _Count)
    {
        // A shift by 3 gives 8 bytes per element, and 536870911 × 8 = 4294967288 is the largest
        // product that fits.
        if (_Count > 536870911u)
        {
            jkp();
        }
        uint num = _Count << 3;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // 512 elements make exactly 4096 bytes, so 512 and up take this branch.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (ulong*)value;
    }

    internal static unsafe std.bpt* ToFiltroCatalogoProdutoEmpresaAllocator(std.bwu* source)
    {
        return (std.bpt*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_FiltroCatalogoProdutoEmpresa* AllocateFiltroCatalogoProdutoEmpresa(std.bpt* allocator, uint _Count)
    {
        // A 40-byte stride: 107374182 × 40 = 4294967280.
        if (_Count > 107374182u)
        {
            jkp();
        }
        uint num = _Count * 40u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // With 40-byte records, up to 102 records (4080 bytes) use @new.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_FiltroCatalogoProdutoEmpresa*)value;
    }

    internal static unsafe std.bpu* ToCatalogoProdutoAtributoCompostoMultivaloradoAllocator(std.bwv* source)
    {
        return (std.bpu*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_CatalogoProdutoAtributoCompostoMultivalorado* AllocateCatalogoProdutoAtributoCompostoMultivalorado(std.bpu* allocator, uint _Count)
    {
        // This is a 60-byte stride with the 71582788 ceiling, shared by the three
        // CatalogoProdutoAtributo methods that follow.
        if (_Count > 71582788u)
        {
            jkp();
        }
        uint num = _Count * 60u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 60-byte records, 69 or more records (4140 bytes and up) come here.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_CatalogoProdutoAtributoCompostoMultivalorado*)value;
    }

    internal static unsafe std.bpv* ToCatalogoProdutoAtributoCompostoAllocator(std.bww* source)
    {
        return (std.bpv*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_CatalogoProdutoAtributoComposto* AllocateCatalogoProdutoAtributoComposto(std.bpv* allocator, uint _Count)
    {
        // 60 bytes per record, capped at 71582788 so that the total stays at or below 4294967280.
        if (_Count > 71582788u)
        {
            jkp();
        }
        uint num = _Count * 60u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // Counts 1 to 68 are served by @new.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_CatalogoProdutoAtributoComposto*)value;
    }

    internal static unsafe std.bpw* ToCatalogoProdutoAtributoMultivaloradoAllocator(std.bwx* source)
    {
        return (std.bpw*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_CatalogoProdutoAtributoMultivalorado* AllocateCatalogoProdutoAtributoMultivalorado(std.bpw* allocator, uint _Count)
    {
        // This uses the same 60-byte stride and 71582788 ceiling again.
        if (_Count > 71582788u)
        {
            jkp();
        }
        uint num = _Count * 60u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // For example, 100 records make 6000 bytes and take this branch.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_CatalogoProdutoAtributoMultivalorado*)value;
    }

    internal static unsafe std.bpx* ToCatalogoProdutoLogIntegracaoAllocator(std.bwy* source)
    {
        return (std.bpx*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_CatalogoProdutoLogIntegracao* AllocateCatalogoProdutoLogIntegracao(std.bpx* allocator, uint _Count)
    {
        // 44-byte records: 97612893 × 44 = 4294967292.
        if (_Count > 97612893u)
        {
            jkp();
        }
        uint num = _Count * 44u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // With 44-byte records, up to 93 records (4092 bytes) come here.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_CatalogoProdutoLogIntegracao*)value;
    }

    internal static unsafe std.bpy* ToCatalogoProdutoIntegracaoAllocator(std.bwz* source)
    {
        return (std.bpy*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_CatalogoProdutoIntegracao* AllocateCatalogoProdutoIntegracao(std.bpy* allocator, uint _Count)
    {
        // A 64-byte stride with the 67108863 ceiling.
        if (_Count > 67108863u)
        {
            jkp();
        }
        uint num = _Count * 64u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // 64 records make exactly 4096 bytes and are routed here.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_CatalogoProdutoIntegracao*)value;
    }

    internal static unsafe std.bpz* ToCatalogoProdutoListaAtributoSimplesAllocator(std.bxa* source)
    {
        return (std.bpz*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_CatalogoProdutoListaAtributoSimples* AllocateCatalogoProdutoListaAtributoSimples(std.bpz* allocator, uint _Count)
    {
        // 36 bytes per record; 119304647 × 36 = 4294967292.
        if (_Count > 119304647u)
        {
            jkp();
        }
        uint num = _Count * 36u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // With 36-byte records, up to 113 records (4068 bytes) use @new.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_CatalogoProdutoListaAtributoSimples*)value;
    }

    internal static unsafe std.bqa* ToTextoAllocator(std.bxb* source)
    {
        return (std.bqa*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_Texto* AllocateTexto(std.bqa* allocator, uint _Count)
    {
        // 153391689 × 28 = 4294967292 is the largest 28-byte total that fits.
        if (_Count > 153391689u)
        {
            jkp();
        }
        uint num = _Count * 28u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 28-byte records, 147 records (4116 bytes) reach this branch, and 146 records
            // (4088 bytes) stay with @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_Texto*)value;
    }

    internal static unsafe std.bqb* ToCatalogoProdutoAtributoSimplesAllocator(std.bxc* source)
    {
        return (std.bqb*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_CatalogoProdutoAtributoSimples* AllocateCatalogoProdutoAtributoSimples(std.bqb* allocator, uint _Count)
    {
        // This is again a 60-byte stride with the 71582788 ceiling.
        if (_Count > 71582788u)
        {
            jkp();
        }
        uint num = _Count * 60u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            value = (void*)qxw(num);
        }
        else
        {
            // For example, 50 records make 3000 bytes and come here.
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_CatalogoProdutoAtributoSimples*)value;
    }

    internal static unsafe std.bqc* ToCorrelacaoProdutoAtomicoAllocator(std.bxd* source)
    {
        return (std.bqc*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_CorrelacaoProdutoAtomico* AllocateCorrelacaoProdutoAtomico(std.bqc* allocator, uint _Count)
    {
        // A 32-byte stride: 134217727 × 32 = 4294967264.
        if (_Count > 134217727u)
        {
            jkp();
        }
        uint num = _Count * 32u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // 128 records and up (4096 bytes or more) take this path.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_CorrelacaoProdutoAtomico*)value;
    }

    /// <summary>
    /// Reinterprets std.bxe* as std.bqd*, the pointer type AllocateIj takes, without touching the
    /// data.
    /// </summary>
    internal static unsafe std.bqd* ToIjAllocator(std.bxe* source)
    {
        return (std.bqd*)((void*)source);
    }

    internal static unsafe ij* AllocateIj(std.bqd* allocator, uint _Count)
    {
        // With 12 bytes per element, 357913941 × 12 = 4294967292 is the last total that fits.
        if (_Count > 357913941u)
        {
            jkp();
        }
        uint num = _Count * 12u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 12-byte elements, 342 elements (4104 bytes) come here, and 341 elements (4092
            // bytes) go to @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (ij*)value;
    }

    internal static unsafe std.bqe* ToConsultaProdutosAllocator(std.bxf* source)
    {
        return (std.bqe*)((void*)source);
    }

    internal static unsafe VALTANODadosDF_ConsultaProdutos* AllocateConsultaProdutos(std.bqe* allocator, uint _Count)
    {
        // 28256363 × 152 = 4294967176 bounds the 152-byte total.
        if (_Count > 28256363u)
        {
            jkp();
        }
        uint num = _Count * 152u;
        void* value;
        if (num == 0u)
        {
            value = null;
        }
        else if (num >= 4096u)
        {
            // With 152-byte records, 27 records (4104 bytes) go to qxw and 26 records (3952 bytes)
            // go to @new.
            value = (void*)qxw(num);
        }
        else
        {
            value = (void*)@new(num);
        }
        return (VALTANODadosDF_ConsultaProdutos*)value;
    }

    /// <summary>
    /// This is the same pointer-type cast, from std.bxg* to std.bqf*; the address is returned
    /// unchanged.
    /// </summary>
    internal static unsafe std.bqf* ToBqfAllocator(std.bxg* source)
    {
        return (std.bqf*)((void*)source);
    }
}
