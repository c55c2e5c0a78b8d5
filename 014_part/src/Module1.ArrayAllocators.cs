/*
 * Computes the byte size of native arrays of fixed-size records and gets the memory, and also
 * reinterprets record pointers as other pointer types. Every typed allocator passes its element
 * size in bytes and a count limit to AllocateElements. That method rejects counts above the limit
 * and returns null when the byte total is zero. Otherwise it sends requests of 4096 bytes or more
 * to AllocateLargeAligned and smaller ones to @new. The Cast methods change only the static
 * pointer type: no memory is read, copied or checked, so the caller must already hold a pointer
 * whose data is laid out as the target type.
 */
using NativeLayouts;

internal partial class Module1
{
    /// <summary>
    /// Shared path for all typed allocators: validates the count, turns it into a byte total and
    /// picks an allocation route by size. maxCount is expected to be floor(ulong.MaxValue /
    /// elementSize). For example, 32-byte elements use 576460752303423487, which is (2^64 - 1) / 32
    /// rounded down.
    /// </summary>
    private static unsafe void* AllocateElements(ulong _Count, ulong elementSize, ulong maxCount)
    {
        // With the count capped at floor(ulong.MaxValue / elementSize), the product computed below
        // stays at or under ulong.MaxValue and cannot wrap. For example, 376 × 49060489557738169 =
        // 18446744073709551544, which is 71 short of the maximum.
        if (_Count > maxCount)
        {
            ThrowBadArrayNewLength();
        }
        // Byte total of the array. For example, 10 elements of 96 bytes give 960.
        ulong n = _Count * elementSize;
        // Only a zero count gives zero here, since every caller passes a nonzero element size. An
        // empty array is returned as null instead of a real block, so callers must accept null for
        // zero counts.
        if (n == 0ul)
        {
            return null;
        }
        // The test is inclusive, so exactly 4096 bytes takes the large path. For example, 128
        // elements of 32 bytes give 4096 and go to AllocateLargeAligned, while 127 give 4064 and
        // go to @new.
        if (n >= 4096ul)
        {
            return AllocateLargeAligned(n);
        }
        // Requests from 1 to 4095 bytes end here.
        return @new(n);
    }

    /// <summary>
    /// A pure reinterpretation with no null check: a null input gives a null result. The same holds
    /// for every Cast method below.
    /// </summary>
    internal static unsafe SlotView22* CastToPerfilFiltroItemPointer(NativeBlock0364* h)
    {
        return (SlotView22*)h;
    }

    internal static unsafe VALTANODadosDF_PerfilFiltroItem* AllocatePerfilFiltroItemArray(SlotView22* h, ulong _Count)
    {
        // With 96-byte elements, 42 elements (4032 bytes) use @new and 43 (4128 bytes) cross into
        // the large path. 192153584101141162 is floor(ulong.MaxValue / 96).
        return (VALTANODadosDF_PerfilFiltroItem*)AllocateElements(_Count, 96ul, 192153584101141162ul);
    }

    internal static unsafe SlotView23* CastToCampoPointer(DynamoRecord* h)
    {
        return (SlotView23*)h;
    }

    internal static unsafe VALTANODadosBDD_Campo* AllocateCampoArray(SlotView23* h, ulong _Count)
    {
        // 376-byte elements: 10 elements are 3760 bytes, and 11 are 4136 bytes, the first count
        // that takes the 4096-byte path.
        return (VALTANODadosBDD_Campo*)AllocateElements(_Count, 376ul, 49060489557738169ul);
    }

    internal static unsafe SlotView24* CastToPropriedadePointer(EmberRecord* h)
    {
        return (SlotView24*)h;
    }

    internal static unsafe VALTANODadosBDD_Propriedade* AllocatePropriedadeArray(SlotView24* h, ulong _Count)
    {
        // 144-byte elements: 28 elements stay at 4032 bytes, and 29 reach 4176 and use
        // AllocateLargeAligned.
        return (VALTANODadosBDD_Propriedade*)AllocateElements(_Count, 144ul, 128102389400760775ul);
    }

    internal static unsafe SlotView25* CastToCotacaoFretePointer(FerruleRecord* h)
    {
        return (SlotView25*)h;
    }

    internal static unsafe VALTANODadosDF_CotacaoFrete* AllocateCotacaoFreteArray(SlotView25* h, ulong _Count)
    {
        // 112-byte elements: the large path starts at 37 elements, which is 4144 bytes.
        return (VALTANODadosDF_CotacaoFrete*)AllocateElements(_Count, 112ul, 164703072086692425ul);
    }

    internal static unsafe SlotView26* CastToPixPointer(NativeBlock0424* h)
    {
        return (SlotView26*)h;
    }

    internal static unsafe VALTANODadosDF_Pix* AllocatePixArray(SlotView26* h, ulong _Count)
    {
        // 160-byte elements: 25 elements make 4000 bytes, and 26 make 4160 and cross the
        // threshold.
        return (VALTANODadosDF_Pix*)AllocateElements(_Count, 160ul, 115292150460684697ul);
    }

    internal static unsafe SlotView27* CastToFormulaItemContabilPointer(NativeBlock0074* h)
    {
        return (SlotView27*)h;
    }

    internal static unsafe VALTANODadosDF_FormulaItemContabil* AllocateFormulaItemContabilArray(SlotView27* h, ulong _Count)
    {
        // 48-byte elements: 85 elements are 4080 bytes, and 86 are 4128. The limit
        // 384307168202282325 is floor(ulong.MaxValue / 48).
        return (VALTANODadosDF_FormulaItemContabil*)AllocateElements(_Count, 48ul, 384307168202282325ul);
    }

    internal static unsafe SlotView28* CastToCamposRelacionamentoPointer(ValveRecord* h)
    {
        return (SlotView28*)h;
    }

    internal static unsafe VALTANODadosDF_CamposRelacionamento* AllocateCamposRelacionamentoArray(SlotView28* h, ulong _Count)
    {
        // 104-byte elements: the large path begins at 40 elements, which is 4160 bytes.
        return (VALTANODadosDF_CamposRelacionamento*)AllocateElements(_Count, 104ul, 177372539170284150ul);
    }

    internal static unsafe SlotView29* CastToCamposGerenciaisPointer(TetherRecord* h)
    {
        return (SlotView29*)h;
    }

    internal static unsafe VALTANODadosDF_CamposGerenciais* AllocateCamposGerenciaisArray(SlotView29* h, ulong _Count)
    {
        // Same size and limit as the 48-byte allocator above, so the crossover is also at 86
        // elements.
        return (VALTANODadosDF_CamposGerenciais*)AllocateElements(_Count, 48ul, 384307168202282325ul);
    }

    internal static unsafe SlotView30* CastToArvoreComissaoCascataPointer(ImpellerRecord* h)
    {
        return (SlotView30*)h;
    }

    internal static unsafe VALTANODadosDF_ArvoreComissaoCascata* AllocateArvoreComissaoCascataArray(SlotView30* h, ulong _Count)
    {
        // 280-byte elements: 14 elements give 3920 bytes, and 15 give 4200 and use
        // AllocateLargeAligned.
        return (VALTANODadosDF_ArvoreComissaoCascata*)AllocateElements(_Count, 280ul, 65881228834676970ul);
    }

    internal static unsafe SlotView31* CastToItemDetalhadaDuimpPointer(NativeBlock0274* h)
    {
        return (SlotView31*)h;
    }

    internal static unsafe VALTANODadosDF_ItemDetalhadaDuimp* AllocateItemDetalhadaDuimpArray(SlotView31* h, ulong _Count)
    {
        // 1144-byte elements are big enough that 3 elements (3432 bytes) still use @new, while 4
        // (4576 bytes) take the large path.
        return (VALTANODadosDF_ItemDetalhadaDuimp*)AllocateElements(_Count, 1144ul, 16124776288207650ul);
    }

    internal static unsafe SlotView32* CastToAcrescimoDeducaoTributoDuimpPointer(EmblemRecord* h)
    {
        return (SlotView32*)h;
    }

    internal static unsafe VALTANODadosDF_AcrescimoDeducaoTributoDuimp* AllocateAcrescimoDeducaoTributoDuimpArray(SlotView32* h, ulong _Count)
    {
        // 32-byte elements: 128 elements land exactly on 4096 and, since the test is inclusive,
        // use the large path.
        return (VALTANODadosDF_AcrescimoDeducaoTributoDuimp*)AllocateElements(_Count, 32ul, 576460752303423487ul);
    }

    internal static unsafe SlotView33* CastToMontaAcompanhamentoItemDuimpPointer(NativeBlock0344* h)
    {
        return (SlotView33*)h;
    }

    internal static unsafe VALTANODadosDF_MontaAcompanhamentoItemDuimp* AllocateMontaAcompanhamentoItemDuimpArray(SlotView33* h, ulong _Count)
    {
        // 280-byte elements with the same limit as the earlier 280-byte allocator, so the
        // crossover is again at 15 elements.
        return (VALTANODadosDF_MontaAcompanhamentoItemDuimp*)AllocateElements(_Count, 280ul, 65881228834676970ul);
    }

    internal static unsafe SlotView34* CastToMontaAcompanhamentoControleAduaneiroAdministrativoDuimpPointer(NativeBlock0334* h)
    {
        return (SlotView34*)h;
    }

    internal static unsafe VALTANODadosDF_MontaAcompanhamentoControleAduaneiroAdministrativoDuimp* AllocateMontaAcompanhamentoControleAduaneiroAdministrativoDuimpArray(SlotView34* h, ulong _Count)
    {
        // 184-byte elements: 22 elements make 4048 bytes, and 23 make 4232.
        return (VALTANODadosDF_MontaAcompanhamentoControleAduaneiroAdministrativoDuimp*)AllocateElements(_Count, 184ul, 100254043878856258ul);
    }

    internal static unsafe SlotView35* CastToDadosGeraisItemDuimpPointer(HaunchRecord* h)
    {
        return (SlotView35*)h;
    }

    internal static unsafe VALTANODadosDF_DadosGeraisItemDuimp* AllocateDadosGeraisItemDuimpArray(SlotView35* h, ulong _Count)
    {
        // 80-byte elements: 51 elements are 4080 bytes, and 52 are 4160 and cross the threshold.
        return (VALTANODadosDF_DadosGeraisItemDuimp*)AllocateElements(_Count, 80ul, 230584300921369395ul);
    }

    internal static unsafe SlotView36* CastToCredencialAcessoSISCOMEXEmpresaPointer(GirderRecord* h)
    {
        return (SlotView36*)h;
    }

    internal static unsafe VALTANODadosDF_CredencialAcessoSISCOMEXEmpresa* AllocateCredencialAcessoSISCOMEXEmpresaArray(SlotView36* h, ulong _Count)
    {
        // 48-byte elements: the crossover is at 86 elements, as in the other 48-byte allocators.
        return (VALTANODadosDF_CredencialAcessoSISCOMEXEmpresa*)AllocateElements(_Count, 48ul, 384307168202282325ul);
    }

    internal static unsafe SlotView37* CastToTELVOZOLabutaPointer(OpalRecord* h)
    {
        return (SlotView37*)h;
    }

    internal static unsafe VALTANODadosDF_TELVOZOLabuta* AllocateTELVOZOLabutaArray(SlotView37* h, ulong _Count)
    {
        // 176-byte elements: 23 elements make 4048 bytes, and 24 make 4224 and use the large path.
        return (VALTANODadosDF_TELVOZOLabuta*)AllocateElements(_Count, 176ul, 104811045873349725ul);
    }

    internal static unsafe SlotView38* CastToEnderecoPointer(PurlinRecord* h)
    {
        return (SlotView38*)h;
    }

    internal static unsafe VALTANODadosDF_Endereco* AllocateEnderecoArray(SlotView38* h, ulong _Count)
    {
        // At 5640 bytes a single element already exceeds 4096, so any nonzero count goes to
        // AllocateLargeAligned and only a zero count gets null.
        return (VALTANODadosDF_Endereco*)AllocateElements(_Count, 5640ul, 3270699303849211ul);
    }

    internal static unsafe SlotView39* CastToContatoPointer(ArborRecord* h)
    {
        return (SlotView39*)h;
    }

    internal static unsafe VALTANODadosDF_Contato* AllocateContatoArray(SlotView39* h, ulong _Count)
    {
        // 488-byte elements: 8 elements are 3904 bytes, and 9 are 4392.
        return (VALTANODadosDF_Contato*)AllocateElements(_Count, 488ul, 37800705069076950ul);
    }

    internal static unsafe SlotView40* CastToConsultaEstadosPointer(NewelRecord* h)
    {
        return (SlotView40*)h;
    }

    internal static unsafe VALTANODadosDF_ConsultaEstados* AllocateConsultaEstadosArray(SlotView40* h, ulong _Count)
    {
        // 64-byte elements: 63 elements give 4032 bytes, and 64 give exactly 4096, which takes the
        // large path.
        return (VALTANODadosDF_ConsultaEstados*)AllocateElements(_Count, 64ul, 288230376151711743ul);
    }

    internal static unsafe SlotView41* CastToTelvozoRadarWebPointer(PylonRecord* h)
    {
        return (SlotView41*)h;
    }

    internal static unsafe VALTANODadosDF_TELVOZO_RadarWeb* AllocateTelvozoRadarWebArray(SlotView41* h, ulong _Count)
    {
        // 392-byte elements: 10 elements are 3920 bytes, and 11 are 4312.
        return (VALTANODadosDF_TELVOZO_RadarWeb*)AllocateElements(_Count, 392ul, 47058020596197835ul);
    }

    internal static unsafe SlotView42* CastToModuloInfoPointer(NativeBlock0324* h)
    {
        return (SlotView42*)h;
    }

    internal static unsafe VALTANODadosDF_ModuloInfo* AllocateModuloInfoArray(SlotView42* h, ulong _Count)
    {
        // 56-byte elements: 73 elements make 4088 bytes, just under the threshold, and 74 make
        // 4144.
        return (VALTANODadosDF_ModuloInfo*)AllocateElements(_Count, 56ul, 329406144173384850ul);
    }

    internal static unsafe SlotView43* CastToUntypedBlockPointer(RawBlob24_93* h)
    {
        return (SlotView43*)h;
    }

    internal static unsafe UntypedBlock* AllocateUntypedBlockArray(SlotView43* h, ulong _Count)
    {
        // 32-byte elements with the same limit as the other 32-byte allocators. 128 elements are
        // the first count to reach 4096 bytes.
        return (UntypedBlock*)AllocateElements(_Count, 32ul, 576460752303423487ul);
    }

    internal static unsafe SlotView44* CastToPinRecorrenciaPointer(NativeBlock0374* h)
    {
        return (SlotView44*)h;
    }

    internal static unsafe VALTANODadosDF_PinRecorrencia* AllocatePinRecorrenciaArray(SlotView44* h, ulong _Count)
    {
        // 176-byte elements, so the crossover is at 24 elements, which is 4224 bytes.
        return (VALTANODadosDF_PinRecorrencia*)AllocateElements(_Count, 176ul, 104811045873349725ul);
    }

    internal static unsafe SlotView45* CastToOcorrenciaAlertaPointer(NativeBlock0354* h)
    {
        return (SlotView45*)h;
    }

    internal static unsafe VALTANODadosDF_OcorrenciaAlerta* AllocateOcorrenciaAlertaArray(SlotView45* h, ulong _Count)
    {
        // 64-byte elements: 64 elements land on exactly 4096 bytes and use the large path.
        return (VALTANODadosDF_OcorrenciaAlerta*)AllocateElements(_Count, 64ul, 288230376151711743ul);
    }

    internal static unsafe SlotView46* CastToPinRecorrenciaAnualPointer(NativeBlock0384* h)
    {
        return (SlotView46*)h;
    }

    internal static unsafe VALTANODadosDF_PinRecorrenciaAnual* AllocatePinRecorrenciaAnualArray(SlotView46* h, ulong _Count)
    {
        // 32-byte elements. The four PinRecorrencia allocators below use the same size and limit,
        // so they size identically.
        return (VALTANODadosDF_PinRecorrenciaAnual*)AllocateElements(_Count, 32ul, 576460752303423487ul);
    }

    internal static unsafe SlotView47* CastToPinRecorrenciaMensalPointer(NativeBlock0404* h)
    {
        return (SlotView47*)h;
    }

    internal static unsafe VALTANODadosDF_PinRecorrenciaMensal* AllocatePinRecorrenciaMensalArray(SlotView47* h, ulong _Count)
    {
        // Same sizing as the neighbouring 32-byte allocators.
        return (VALTANODadosDF_PinRecorrenciaMensal*)AllocateElements(_Count, 32ul, 576460752303423487ul);
    }

    internal static unsafe SlotView48* CastToPinRecorrenciaSemanalPointer(NativeBlock0414* h)
    {
        return (SlotView48*)h;
    }

    internal static unsafe VALTANODadosDF_PinRecorrenciaSemanal* AllocatePinRecorrenciaSemanalArray(SlotView48* h, ulong _Count)
    {
        // Same sizing as the neighbouring 32-byte allocators.
        return (VALTANODadosDF_PinRecorrenciaSemanal*)AllocateElements(_Count, 32ul, 576460752303423487ul);
    }

    internal static unsafe SlotView49* CastToPinRecorrenciaDiariaPointer(NativeBlock0394* h)
    {
        return (SlotView49*)h;
    }

    internal static unsafe VALTANODadosDF_PinRecorrenciaDiaria* AllocatePinRecorrenciaDiariaArray(SlotView49* h, ulong _Count)
    {
        // Same sizing as the neighbouring 32-byte allocators.
        return (VALTANODadosDF_PinRecorrenciaDiaria*)AllocateElements(_Count, 32ul, 576460752303423487ul);
    }

    internal static unsafe SlotView50* CastToValorIndicePointer(NativeBlock0854* h)
    {
        return (SlotView50*)h;
    }

    internal static unsafe VALTANODadosDF_ValorIndice* AllocateValorIndiceArray(SlotView50* h, ulong _Count)
    {
        // 48-byte elements: 85 elements fit under 4096 bytes.
        return (VALTANODadosDF_ValorIndice*)AllocateElements(_Count, 48ul, 384307168202282325ul);
    }

    internal static unsafe SlotView51* CastToCNAEPointer(RotorRecord* h)
    {
        return (SlotView51*)h;
    }

    internal static unsafe VALTANODadosDF_CNAE* AllocateCNAEArray(SlotView51* h, ulong _Count)
    {
        // 296-byte elements: 13 elements are 3848 bytes, and 14 are 4144.
        return (VALTANODadosDF_CNAE*)AllocateElements(_Count, 296ul, 62320081330099836ul);
    }

    internal static unsafe SlotView52* CastToPonteiroCNAEPointer(NativeBlock0464* h)
    {
        return (SlotView52*)h;
    }

    internal static unsafe VALTANODadosDF_PonteiroCNAE* AllocatePonteiroCNAEArray(SlotView52* h, ulong _Count)
    {
        // 32-byte elements: the crossover is at 128 elements.
        return (VALTANODadosDF_PonteiroCNAE*)AllocateElements(_Count, 32ul, 576460752303423487ul);
    }

    internal static unsafe SlotView53* CastToDynCtrlItemPointer(NaveRecord* h)
    {
        return (SlotView53*)h;
    }

    internal static unsafe VALTANODadosDF_DynCtrlItem* AllocateDynCtrlItemArray(SlotView53* h, ulong _Count)
    {
        // 272-byte elements: 15 elements give 4080 bytes, and 16 give 4352.
        return (VALTANODadosDF_DynCtrlItem*)AllocateElements(_Count, 272ul, 67818912035696880ul);
    }

    internal static unsafe SlotView54* CastToEventoReinfOcorrenciaPointer(StanchionRecord* h)
    {
        return (SlotView54*)h;
    }

    internal static unsafe VALTANODadosDF_EventoReinfOcorrencia* AllocateEventoReinfOcorrenciaArray(SlotView54* h, ulong _Count)
    {
        // 88-byte elements: 46 elements make 4048 bytes, and 47 make 4136.
        return (VALTANODadosDF_EventoReinfOcorrencia*)AllocateElements(_Count, 88ul, 209622091746699450ul);
    }

    internal static unsafe SlotView55* CastToEventoReinfStatusPointer(NativeBlock0014* h)
    {
        return (SlotView55*)h;
    }

    internal static unsafe VALTANODadosDF_EventoReinfStatus* AllocateEventoReinfStatusArray(SlotView55* h, ulong _Count)
    {
        // 72-byte elements: 56 elements are 4032 bytes, and 57 are 4104. Several allocators below
        // share this size and limit.
        return (VALTANODadosDF_EventoReinfStatus*)AllocateElements(_Count, 72ul, 256204778801521550ul);
    }

    internal static unsafe SlotView56* CastToPromocaoCondicionadaItemPointer(NativeBlock0584* h)
    {
        return (SlotView56*)h;
    }

    internal static unsafe VALTANODadosDF_PromocaoCondicionadaItem* AllocatePromocaoCondicionadaItemArray(SlotView56* h, ulong _Count)
    {
        // 72-byte elements, with the same crossover at 57 elements.
        return (VALTANODadosDF_PromocaoCondicionadaItem*)AllocateElements(_Count, 72ul, 256204778801521550ul);
    }

    internal static unsafe SlotView57* CastToPortadorRetornoPointer(NativeBlock0494* h)
    {
        return (SlotView57*)h;
    }

    internal static unsafe VALTANODadosDF_PortadorRetorno* AllocatePortadorRetornoArray(SlotView57* h, ulong _Count)
    {
        // 72-byte elements, with the same crossover at 57 elements.
        return (VALTANODadosDF_PortadorRetorno*)AllocateElements(_Count, 72ul, 256204778801521550ul);
    }

    internal static unsafe SlotView58* CastToPortadorOcorrenciaPointer(NativeBlock0484* h)
    {
        return (SlotView58*)h;
    }

    internal static unsafe VALTANODadosDF_PortadorOcorrencia* AllocatePortadorOcorrenciaArray(SlotView58* h, ulong _Count)
    {
        // 72-byte elements, with the same crossover at 57 elements.
        return (VALTANODadosDF_PortadorOcorrencia*)AllocateElements(_Count, 72ul, 256204778801521550ul);
    }

    internal static unsafe SlotView59* CastToPersonalizacaoCoresPointer(RawBlob24_37* h)
    {
        return (SlotView59*)h;
    }

    internal static unsafe VALTANODadosPersonalizacaoCores* AllocatePersonalizacaoCoresArray(SlotView59* h, ulong _Count)
    {
        // 152-byte elements: 26 elements give 3952 bytes, and 27 give 4104.
        return (VALTANODadosPersonalizacaoCores*)AllocateElements(_Count, 152ul, 121360158379668102ul);
    }

    internal static unsafe SlotView60* CastToScriptErroPointer(NativeBlock0744* h)
    {
        return (SlotView60*)h;
    }

    internal static unsafe VALTANODadosDF_ScriptErro* AllocateScriptErroArray(SlotView60* h, ulong _Count)
    {
        // 280-byte elements: the large path starts at 15 elements.
        return (VALTANODadosDF_ScriptErro*)AllocateElements(_Count, 280ul, 65881228834676970ul);
    }

    internal static unsafe SlotView61* CastToScriptPrecoVendaIndicePointer(NativeBlock0754* h)
    {
        return (SlotView61*)h;
    }

    internal static unsafe VALTANODadosDF_ScriptPrecoVendaIndice* AllocateScriptPrecoVendaIndiceArray(SlotView61* h, ulong _Count)
    {
        // 328-byte elements: 12 elements are 3936 bytes, and 13 are 4264.
        return (VALTANODadosDF_ScriptPrecoVendaIndice*)AllocateElements(_Count, 328ul, 56240073395455950ul);
    }

    internal static unsafe SlotView62* CastToGradeContabilContabilizacaoPointer(NativeBlock0094* h)
    {
        return (SlotView62*)h;
    }

    internal static unsafe VALTANODadosDF_GradeContabilContabilizacao* AllocateGradeContabilContabilizacaoArray(SlotView62* h, ulong _Count)
    {
        // 48-byte elements: the crossover is at 86 elements.
        return (VALTANODadosDF_GradeContabilContabilizacao*)AllocateElements(_Count, 48ul, 384307168202282325ul);
    }

    internal static unsafe SlotView63* CastToImportacaoLinhaFormatoV3Pointer(NativeBlock0204* h)
    {
        return (SlotView63*)h;
    }

    internal static unsafe VALTANODadosDF_ImportacaoLinhaFormatoV3* AllocateImportacaoLinhaFormatoV3Array(SlotView63* h, ulong _Count)
    {
        // 64-byte elements: the crossover is at 64 elements, exactly 4096 bytes.
        return (VALTANODadosDF_ImportacaoLinhaFormatoV3*)AllocateElements(_Count, 64ul, 288230376151711743ul);
    }

    internal static unsafe SlotView64* CastToImportacaoItemFormatoV3Pointer(NativeBlock0194* h)
    {
        return (SlotView64*)h;
    }

    internal static unsafe VALTANODadosDF_ImportacaoItemFormatoV3* AllocateImportacaoItemFormatoV3Array(SlotView64* h, ulong _Count)
    {
        // 24-byte elements: 170 elements give 4080 bytes, and 171 give 4104. The limit
        // 768614336404564650 is floor(ulong.MaxValue / 24).
        return (VALTANODadosDF_ImportacaoItemFormatoV3*)AllocateElements(_Count, 24ul, 768614336404564650ul);
    }

    internal static unsafe SlotView65* CastToContaGerencialPointer(ZincRecord* h)
    {
        return (SlotView65*)h;
    }

    internal static unsafe VALTANODadosDF_ContaGerencial* AllocateContaGerencialArray(SlotView65* h, ulong _Count)
    {
        // 48-byte elements: the crossover is at 86 elements.
        return (VALTANODadosDF_ContaGerencial*)AllocateElements(_Count, 48ul, 384307168202282325ul);
    }

    internal static unsafe SlotView66* CastToPlanoAlternativoPointer(NativeBlock0434* h)
    {
        return (SlotView66*)h;
    }

    internal static unsafe VALTANODadosDF_PlanoAlternativo* AllocatePlanoAlternativoArray(SlotView66* h, ulong _Count)
    {
        // 168-byte elements: 24 elements are 4032 bytes, and 25 are 4200.
        return (VALTANODadosDF_PlanoAlternativo*)AllocateElements(_Count, 168ul, 109802048057794950ul);
    }

    internal static unsafe SlotView67* CastToPlanoAlternativoIndexPointer(NativeBlock0444* h)
    {
        return (SlotView67*)h;
    }

    internal static unsafe VALTANODadosDF_PlanoAlternativoIndex* AllocatePlanoAlternativoIndexArray(SlotView67* h, ulong _Count)
    {
        // 40-byte elements: 102 elements make 4080 bytes, and 103 make 4120.
        return (VALTANODadosDF_PlanoAlternativoIndex*)AllocateElements(_Count, 40ul, 461168601842738790ul);
    }

    /// <summary>
    /// Pointer reinterpretation only. No allocator in this group takes the resulting type.
    /// </summary>
    internal static unsafe NativeKfu* CastToBlockPointer(AnchorRecord* h)
    {
        return (NativeKfu*)h;
    }

    internal static unsafe DadosPlanoAlternativoHandle* CastToDadosPlanoAlternativoPointer(JoistRecord* h)
    {
        return (DadosPlanoAlternativoHandle*)h;
    }

    internal static unsafe VALTANODadosDF_DadosPlanoAlternativo* AllocateDadosPlanoAlternativoArray(DadosPlanoAlternativoHandle* h, ulong _Count)
    {
        // 88-byte elements: as above, the crossover is at 47 elements.
        return (VALTANODadosDF_DadosPlanoAlternativo*)AllocateElements(_Count, 88ul, 209622091746699450ul);
    }

    internal static unsafe UnsignedIntHandle* CastToUnsignedIntPointer(RawBlob24_97* h)
    {
        return (UnsignedIntHandle*)h;
    }

    internal static unsafe uint* AllocateUnsignedIntArray(UnsignedIntHandle* h, ulong _Count)
    {
        // 4-byte elements: 1024 values make exactly 4096 bytes and use the large path. The limit
        // 4611686018427387903 is floor(ulong.MaxValue / 4).
        return (uint*)AllocateElements(_Count, 4ul, 4611686018427387903ul);
    }

    internal static unsafe ConsultaContasHandle* CastToConsultaContasPointer(LintelRecord* h)
    {
        return (ConsultaContasHandle*)h;
    }

    internal static unsafe VALTANODadosDF_ConsultaContas* AllocateConsultaContasArray(ConsultaContasHandle* h, ulong _Count)
    {
        // 448-byte elements: 9 elements are 4032 bytes, and 10 are 4480.
        return (VALTANODadosDF_ConsultaContas*)AllocateElements(_Count, 448ul, 41175768021673106ul);
    }

    internal static unsafe PlanoEmpresarialHandle* CastToPlanoEmpresarialPointer(NativeBlock0454* h)
    {
        return (PlanoEmpresarialHandle*)h;
    }

    internal static unsafe VALTANODadosDF_PlanoEmpresarial* AllocatePlanoEmpresarialArray(PlanoEmpresarialHandle* h, ulong _Count)
    {
        // 344-byte elements: 11 elements give 3784 bytes, and 12 give 4128.
        return (VALTANODadosDF_PlanoEmpresarial*)AllocateElements(_Count, 344ul, 53624256028225440ul);
    }

    internal static unsafe FeriadoHandle* CastToFeriadoPointer(NativeBlock0024* h)
    {
        return (FeriadoHandle*)h;
    }

    internal static unsafe VALTANODadosDF_Feriado* AllocateFeriadoArray(FeriadoHandle* h, ulong _Count)
    {
        // 56-byte elements: the crossover is at 74 elements.
        return (VALTANODadosDF_Feriado*)AllocateElements(_Count, 56ul, 329406144173384850ul);
    }

    internal static unsafe ConsultaFiliaisHandle* CastToConsultaFiliaisPointer(OnyxRecord* h)
    {
        return (ConsultaFiliaisHandle*)h;
    }

    internal static unsafe VALTANODadosDF_ConsultaFiliais* AllocateConsultaFiliaisArray(ConsultaFiliaisHandle* h, ulong _Count)
    {
        // 160-byte elements: the crossover is at 26 elements.
        return (VALTANODadosDF_ConsultaFiliais*)AllocateElements(_Count, 160ul, 115292150460684697ul);
    }

    internal static unsafe RegWkdmaHandle* CastToRegWkdmaPointer(RawBlob24_60* h)
    {
        return (RegWkdmaHandle*)h;
    }

    internal static unsafe REG_WKDMA* AllocateRegWkdmaArray(RegWkdmaHandle* h, ulong _Count)
    {
        // 4-byte elements with the same limit as the uint allocator, so 1024 elements reach the
        // large path.
        return (REG_WKDMA*)AllocateElements(_Count, 4ul, 4611686018427387903ul);
    }

    internal static unsafe ImagemRadarWebHandle* CastToImagemRadarWebPointer(NativeBlock0184* h)
    {
        return (ImagemRadarWebHandle*)h;
    }

    internal static unsafe VALTANODadosDF_ImagemRadarWeb* AllocateImagemRadarWebArray(ImagemRadarWebHandle* h, ulong _Count)
    {
        // 72-byte elements: the crossover is at 57 elements.
        return (VALTANODadosDF_ImagemRadarWeb*)AllocateElements(_Count, 72ul, 256204778801521550ul);
    }

    internal static unsafe InfoModuloWKBancoHandle* CastToInfoModuloWKBancoPointer(NativeBlock0224* h)
    {
        return (InfoModuloWKBancoHandle*)h;
    }

    internal static unsafe VALTANODadosDF_InfoModuloWKBanco* AllocateInfoModuloWKBancoArray(InfoModuloWKBancoHandle* h, ulong _Count)
    {
        // 72-byte elements: the crossover is at 57 elements.
        return (VALTANODadosDF_InfoModuloWKBanco*)AllocateElements(_Count, 72ul, 256204778801521550ul);
    }

    /// <summary>
    /// Pointer reinterpretation only. No allocator in this group takes the resulting type.
    /// </summary>
    internal static unsafe RelationshipsSourceHandle* CastToRelationshipsSourcePointer(RawBlob24_66* h)
    {
        return (RelationshipsSourceHandle*)h;
    }

    internal static unsafe RelacionamentosHandle* CastToRelacionamentosPointer(NativeBlock0734* h)
    {
        return (RelacionamentosHandle*)h;
    }

    internal static unsafe VALTANODadosDF_Relacionamentos* AllocateRelacionamentosArray(RelacionamentosHandle* h, ulong _Count)
    {
        // 40-byte elements: the crossover is at 103 elements.
        return (VALTANODadosDF_Relacionamentos*)AllocateElements(_Count, 40ul, 461168601842738790ul);
    }

    /// <summary>
    /// Pointer reinterpretation only, with no matching allocator here.
    /// </summary>
    internal static unsafe CompartilhamentoSource* CastToReservePointer(IsthmusRecord* h)
    {
        return (CompartilhamentoSource*)h;
    }
}
