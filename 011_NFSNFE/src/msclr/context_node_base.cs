/*
 * A base type that holds one static flag, initialized to true.
 */
namespace msclr
{
    namespace interop
    {
        internal class context_node_base
        {
            public static bool _Needs_Context = true;
        }
    }
}
