/*
 * Status bits from 1 to 1024 that can combine, e.g. Autorizada | Cancelada = 36. Test with
 * HasFlag, because == against one member misses combined values.
 */
using System;

namespace Radar.API.Model.Comercial.Dados.NotaFiscal.Enums
{
    [Flags]
    public enum TipoStatusNfe : ushort
    {
        ErroValidacao = 1,
        AguardandoAutorizacao = 2,
        Autorizada = 4,
        Denegada = 8,
        Rejeitada = 16,
        Cancelada = 32,
        Inutilizada = 64,
        Digitada = 128,
        Faturada = 256,
        Transferida = 512,
        Indefinida = 1024,
    }
}
