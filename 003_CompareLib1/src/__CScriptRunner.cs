/*
 * Declares a COM event interface whose OnError callback passes an error number and description by
 * reference, along with a Continue flag that a handler may set for the caller to read.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CompareLib1
{
    #pragma warning disable 1591

    [ComImport, TypeLibType((short) 4240), Guid("E4D89E7C-C8E6-4DFC-ABB6-1C756B613AA3"), InterfaceType((short) 2)]
    public interface __CScriptRunner
    {
        [DispId(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnError([In, Out] ref int ErrNo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ErrDesc, [In, Out] ref bool Continue);
    }
}
