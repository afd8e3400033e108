using System;
using System.Runtime.InteropServices;

namespace CompareLib1
{
    #pragma warning disable 1591

    /// <summary>
    /// Callback shapes for the ErrorOccured and OnError events, as the sink helpers call them: every
    /// parameter by reference, like the Comparing handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void __CCompareLib_ErrorOccuredEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Description);
    [ComVisible(false)]
    public delegate void __CCAccess_ErrorOccuredEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Description);
    [ComVisible(false)]
    public delegate void __CScriptRunner_OnErrorEventHandler([In, Out] ref int ErrNo, [In, Out, MarshalAs(UnmanagedType.BStr)] ref string ErrDesc, [In, Out] ref bool Continue);

    /// <summary>
    /// The managed face of each dispatch event interface: callers subscribe here, and the event
    /// provider named beside it connects the handlers to the component.
    /// </summary>
    [ComEventInterface(typeof(__CCompareLib), typeof(__CCompareLib_EventProvider)), ComVisible(false), TypeLibType((short) 16)]
    public interface __CCompareLib_Event
    {
        event __CCompareLib_ComparingEventHandler Comparing;
        event __CCompareLib_ErrorOccuredEventHandler ErrorOccured;
    }

    [ComEventInterface(typeof(__CCAccess), typeof(__CCAccess_EventProvider)), ComVisible(false), TypeLibType((short) 16)]
    public interface __CCAccess_Event
    {
        event __CCAccess_ComparingEventHandler Comparing;
        event __CCAccess_ErrorOccuredEventHandler ErrorOccured;
    }

    [ComEventInterface(typeof(__CScriptRunner), typeof(__CScriptRunner_EventProvider)), ComVisible(false), TypeLibType((short) 16)]
    public interface __CScriptRunner_Event
    {
        event __CScriptRunner_OnErrorEventHandler OnError;
    }

    /// <summary>
    /// The coclass interfaces: what `new CCompareLib()` and the like create, the default interface
    /// and the events of each component in one type.
    /// </summary>
    [ComImport, Guid("FDD30392-8789-4898-A229-BF7B943A4236"), CoClass(typeof(CCompareLibClass))]
    public interface CCompareLib : _CCompareLib, __CCompareLib_Event
    {
    }

    [ComImport, Guid("9085B621-9536-4957-B413-0160040A35AA"), CoClass(typeof(CCAccessClass))]
    public interface CCAccess : _CCAccess, __CCAccess_Event
    {
    }

    [ComImport, Guid("0E597D63-6B0F-4E59-8CFA-BCFB4EA464A3"), CoClass(typeof(CScriptRunnerClass))]
    public interface CScriptRunner : _CScriptRunner, __CScriptRunner_Event
    {
    }
}
