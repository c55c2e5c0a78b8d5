/*
 * Turns a NativeBlock pointer into a managed string through Module1.
 */
using ATL;
using msclr.interop;

public class WKConvert
{
    static public unsafe string ToManagedString(NativeBlock* src)
    {
        return Module1.ConvertNativeStringToManaged(src);
    }
}
