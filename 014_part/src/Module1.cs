/*
 * Static predicates that sort a numeric type code into overlapping categories by comparing it
 * against fixed value sets. They share no state and need no call order. One code can satisfy
 * several tests: 7 passes both EhNFEntrada and EhNFComplementar, and 4 passes both EhNFEntrada and
 * EhNFOutras.
 */
using System.Runtime.InteropServices;

internal sealed partial class Module1
    {
        /// <summary>
        /// The bool return is marshalled as a single byte (0 or 1) when it crosses an interop
        /// boundary, and every predicate here does the same.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool EhNFEntrada(byte cTipoNF)
        {
            byte b = cTipoNF;
            bool result;
            // Nine codes count as true. Every other byte, including 0 and anything above 19, gives
            // false.
            if (b == 1 || b == 4 || b == 7 || b == 9 || b == 11 || b == 13 || b == 14 || b == 15 || b == 19)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool EhNFNormal(byte cTipoNF)
        {
            byte b = cTipoNF;
            bool result;
            // Only 1 and 2 pass, so 3 gives false here although EhNFOutras accepts it.
            if ((b == 1) || (b == 2))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool EhNFOutras(byte cTipoNF)
        {
            byte b = cTipoNF;
            bool result;
            if ((b == 4) || (b == 3))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool EhNFComplementar(byte cTipoNF)
        {
            byte b = cTipoNF;
            bool result;
            // Code 5 passes only this test, while 7 also passes EhNFEntrada.
            if ((b == 5) || (b == 7))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool EhNFAjuste(byte cTipoNF)
        {
            byte b = cTipoNF;
            bool result;
            // Code 14 is also accepted by EhNFEntrada, while 6 is accepted only here.
            if ((b == 6) || (b == 14))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// A ushort parameter, so byte codes widen implicitly. Values above 255 are accepted and
        /// simply return false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool EhNFDevolucao(ushort cTipoNF)
        {
            ushort num = cTipoNF;
            bool result;
            if ((num == 16) || (num == 15))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool EhNFTransferenciaCredito(byte cTipoNF)
        {
            byte b = cTipoNF;
            bool result;
            // Code 11 also passes EhNFEntrada.
            if ((b == 8) || (b == 11))
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool EhNFAtivoImobilizado(byte cTipoNF)
        {
            // Code 9 is also an EhNFEntrada code.
            return cTipoNF == 9;
        }
    }
