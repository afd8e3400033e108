/*
 * Declares COM interop types: an event interface that reports comparison progress and errors, a
 * delegate shaped like its Comparing callback, and a script-runner interface. None of them has a
 * managed body, and calls reach the COM object through the Guid and DispId values.
 */
using CompareLib1;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CompareLib1
{
    #pragma warning disable 1591

    /// <summary>
    /// This delegate is kept out of COM. Its by-reference parameters match Comparing, so a handler
    /// can change values that the caller then reads.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CCAccess_ComparingEventHandler([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string ObjectName, [In] [Out] ref EAccessObjects ObjectType, [In] [Out] ref int TotalObjectCount, [In] [Out] ref int CurrentObjectNo);

    [ComImport, TypeLibType((short) 4240), InterfaceType((short) 2), Guid("81C8C459-EBBC-4BCA-9963-4FCFE7C44302")]
    public interface __CCAccess
    {
        /// <summary>
        /// PreserveSig keeps the void signature as declared, so a failing call raises no exception
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1), PreserveSig]
        void Comparing([In, Out, MarshalAs(UnmanagedType.BStr)] ref string ObjectName, [In, Out] ref EAccessObjects ObjectType, [In, Out] ref int TotalObjectCount, [In, Out] ref int CurrentObjectNo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2), PreserveSig]
        void ErrorOccured([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Description);
    }

    [ComImport, Guid("0E597D63-6B0F-4E59-8CFA-BCFB4EA464A3"), ComConversionLoss, TypeLibType((short) 4304)]
    public interface _CScriptRunner
    {
        [DispId(0x60030004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool RunScript();
    }
}
