/*
 * Declares a second COM event interface under its own Guid, with the same Comparing progress and
 * ErrorOccured callbacks, plus a delegate shaped like Comparing for binding handlers.
 */
using CompareLib1;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CompareLib1
{
    #pragma warning disable 1591

    [ComVisible(false)]
    public delegate void __CCompareLib_ComparingEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ObjectName, [In, Out] ref EAccessObjects ObjectType, [In, Out] ref int TotalObjectCount, [In, Out] ref int CurrentObjectNo);

    [ComImport, TypeLibType((short) 4240), Guid("213BA9D1-BCDB-4BC1-8064-0F4487770BF9"), InterfaceType((short) 2)]
    public interface __CCompareLib
    {
        /// <summary>
        /// DispId 1 and 2 must equal the dispatch ids on the COM side, because dispatch calls are
        /// matched by id, not by name.
        /// </summary>
        [DispId(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Comparing([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ObjectName, [In, Out] ref EAccessObjects ObjectType, [In, Out] ref int TotalObjectCount, [In, Out] ref int CurrentObjectNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), PreserveSig]
        void ErrorOccured([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Description);
    }
}
