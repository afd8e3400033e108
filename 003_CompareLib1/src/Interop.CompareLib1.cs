/*
 * Bridges .NET code to a COM component. CCAccessClass is a runtime-backed wrapper whose events,
 * accessors and CompareDatabases call have no managed body and go straight to the COM object. Each
 * of the three sink helper classes implements a COM event interface and forwards every incoming
 * event to a delegate held in a public field. A sink starts with no delegate, so an event that
 * arrives before one is assigned is dropped without error. Options and connection strings are
 * exposed as get_/set_ method pairs, and the two methods of each pair share one DispId.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CompareLib1
{
    /// <summary>
    /// ClassInterfaceType.None means COM clients see this sink only through the __CCompareLib
    /// interface it implements, and FHidden keeps it out of type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CCompareLib_SinkHelper : __CCompareLib
    {
        /// <summary>
        /// Public so that the code attaching this sink to an event source can keep a value here;
        /// the constructor sets it to 0.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Target for Comparing events; null means no listener, and plain assignment replaces any
        /// delegate stored earlier.
        /// </summary>
        public __CCompareLib_ComparingEventHandler m_ComparingDelegate;
        public __CCompareLib_ErrorOccuredEventHandler m_ErrorOccuredDelegate;

        /// <summary>
        /// All four arguments pass by reference, so a handler that writes to them changes the
        /// variables of whoever called Comparing once the call returns.
        /// </summary>
        public void Comparing(ref string a, ref EAccessObjects b, ref int c, ref int d)
        {
            // Guards against an unset delegate; without it an event with no listener would throw
            // NullReferenceException back into the caller.
            if (m_ComparingDelegate != null)
            {
                m_ComparingDelegate(ref a, ref b, ref c, ref d);
            }
        }

        /// <summary>
        /// Same forwarding pattern as Comparing, with the single string passed by reference to the
        /// error handler.
        /// </summary>
        public void ErrorOccured(ref string a)
        {
            if (m_ErrorOccuredDelegate != null)
            {
                m_ErrorOccuredDelegate(ref a);
            }
        }

        /// <summary>
        /// Internal, so only code inside this assembly can create a sink; both delegates begin
        /// null, so events are ignored until one is assigned.
        /// </summary>
        internal __CCompareLib_SinkHelper()
        {
            m_dwCookie = 0;
            m_ComparingDelegate = null;
            m_ErrorOccuredDelegate = null;
        }
    }
    /// <summary>
    /// ComImport with FCanCreate marks this as a creatable COM class identified by the Guid;
    /// ComSourceInterfaces names __CCAccess as its event interface, written in the attribute's
    /// null-separated list form.
    /// </summary>
    [ComImport, Guid("32FB0FF2-CE76-45FA-B16D-6AA2C3C6B2CB"), ComSourceInterfaces("CompareLib1.__CCAccess\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CCAccessClass : _CCAccess, CCAccess, __CCAccess_Event
    {
        /// <summary>
        /// Declared extern, so the runtime supplies add and remove; subscribing hooks the handler
        /// to the COM object's matching event.
        /// </summary>
        public virtual extern event __CCAccess_ComparingEventHandler Comparing;
        public virtual extern event __CCAccess_ErrorOccuredEventHandler ErrorOccured;
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime means there is no managed body and the runtime
        /// dispatches the call to the COM object. The bool is [In, Out] by reference, so the COM
        /// side may rewrite the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027103)]
        public virtual extern void set_MatchColumns([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027103)]
        public virtual extern bool get_MatchColumns();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027102)]
        public virtual extern void set_CompareIncrementAndSeed([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027102)]
        public virtual extern bool get_CompareIncrementAndSeed();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027101)]
        public virtual extern void set_DropOppositeObjects([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027101)]
        public virtual extern bool get_DropOppositeObjects();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027100)]
        public virtual extern void set_SkipAutoIncrementColumns([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027100)]
        public virtual extern bool get_SkipAutoIncrementColumns();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027099)]
        public virtual extern void set_IncludeTables([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027099)]
        public virtual extern bool get_IncludeTables();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027098)]
        public virtual extern void set_IncludeIndexes([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027098)]
        public virtual extern bool get_IncludeIndexes();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027097)]
        public virtual extern void set_IncludeKeys([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027097)]
        public virtual extern bool get_IncludeKeys();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027096)]
        public virtual extern void set_IncludeProcedures([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027096)]
        public virtual extern bool get_IncludeProcedures();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027095)]
        public virtual extern void set_IncludeViews([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027095)]
        public virtual extern bool get_IncludeViews();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027094)]
        public virtual extern void set_IncludeUsers([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027094)]
        public virtual extern bool get_IncludeUsers();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027093)]
        public virtual extern void set_IncludeGroups([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027093)]
        public virtual extern bool get_IncludeGroups();
        /// <summary>
        /// The string is marshaled as a BSTR in both directions; because it is ref and [In, Out], a
        /// value changed by the COM object is copied back into the caller's string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027092)]
        public virtual extern void set_SourceDatabaseConnectionString([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027092)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SourceDatabaseConnectionString();
        /// <summary>
        /// Same BSTR round trip as the source connection string setter, applied to the destination
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027091)]
        public virtual extern void set_DestinationDatabaseConnnectionString([In, Out, MarshalAs(UnmanagedType.BStr)] ref string p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027091)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_DestinationDatabaseConnnectionString();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027090)]
        public virtual extern void set_IncludeIncrementAndSeed([In, Out] ref bool p0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1745027090)]
        public virtual extern bool get_IncludeIncrementAndSeed();
        /// <summary>
        /// Has no parameters, so any inputs reach the COM object only through state it already
        /// holds, such as values set by the accessors above; the outcome comes back as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809377)]
        public virtual extern bool CompareDatabases();
    }

    /// <summary>
    /// Mirrors __CCompareLib_SinkHelper for the __CCAccess event interface that CCAccessClass lists
    /// as its event source; the handler signatures match but the delegate types are distinct.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CCAccess_SinkHelper : __CCAccess
    {
        public int m_dwCookie;
        public __CCAccess_ComparingEventHandler m_ComparingDelegate;
        public __CCAccess_ErrorOccuredEventHandler m_ErrorOccuredDelegate;

        public void Comparing(ref string a, ref EAccessObjects b, ref int c, ref int d)
        {
            if (m_ComparingDelegate != null)
            {
                m_ComparingDelegate(ref a, ref b, ref c, ref d);
            }
        }

        public void ErrorOccured(ref string a)
        {
            if (m_ErrorOccuredDelegate != null)
            {
                m_ErrorOccuredDelegate(ref a);
            }
        }

        internal __CCAccess_SinkHelper()
        {
            m_dwCookie = 0;
            m_ComparingDelegate = null;
            m_ErrorOccuredDelegate = null;
        }
    }
    /// <summary>
    /// Sink for the __CScriptRunner event interface, which carries only the OnError event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __CScriptRunner_SinkHelper : __CScriptRunner
    {
        public int m_dwCookie;
        public __CScriptRunner_OnErrorEventHandler m_OnErrorDelegate;

        /// <summary>
        /// All three arguments are by reference, so the handler can write back into them and
        /// whoever called OnError sees those values afterwards; with no delegate set the event is
        /// ignored and the arguments stay as received.
        /// </summary>
        public void OnError(ref int a, ref string b, ref bool c)
        {
            if (m_OnErrorDelegate != null)
            {
                m_OnErrorDelegate(ref a, ref b, ref c);
            }
        }

        /// <summary>
        /// Starts with the value 0 and no handler, like the other sinks, so nothing is forwarded
        /// until m_OnErrorDelegate is assigned.
        /// </summary>
        internal __CScriptRunner_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnErrorDelegate = null;
        }
    }
}
