/*
 * Three sealed classes turn events that COM objects raise through connection points into ordinary
 * .NET event subscriptions. Each provider wraps one object that must implement
 * IConnectionPointContainer, and locates its connection point lazily, when the first handler is
 * added. Every added handler gets its own sink helper, which is advised on the connection point;
 * the returned cookie is kept so that removing the handler can unadvise exactly that sink. When
 * the last sink is removed, or the provider is disposed, the connection point is released. A later
 * add then starts over from Init.
 */
namespace CompareLib1
{
#pragma warning disable 1591
    /// <summary>
    /// Exposes the Comparing and ErrorOccured events of __CCompareLib_Event on top of a COM
    /// connection point. Both events share one connection point and one list of sinks.
    /// </summary>
    internal sealed class __CCompareLib_EventProvider : CompareLib1.__CCompareLib_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can run again after the
        /// connection point has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in the order the handlers were added. Init
        /// creates it and the last-removal branch clears it, at the same moments m_ConnectionPoint
        /// is set and cleared, so the two are null or non-null together.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first handler is added, and null again after the last one is removed. The
        /// add methods test this field to decide whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Asks the container for the connection point of the outgoing interface and starts an
        /// empty sink list. The interop call reports a failed lookup as an exception, so in that
        /// case the list is not created and the caller's add fails.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The outgoing interface's IID, given as its 16 raw bytes.
            System.Guid iidOutgoing = new System.Guid(new byte[]
		{
			209,
			169,
			59,
			33,
			219,
			188,
			193,
			75,
			128,
			100,
			15,
			68,
			135,
			119,
			11,
			249
		});
            m_ConnectionPointContainer.FindConnectionPoint(ref iidOutgoing, out pCP);
            this.m_ConnectionPoint = pCP;
            // Replaces any previous list, which is safe here because Init only runs while
            // m_ConnectionPoint is null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Registers one Comparing handler by advising a fresh sink. Adding the same delegate twice
        /// advises two sinks, so that delegate would be called twice per event.
        /// </summary>
        public void add_Comparing(__CCompareLib_ComparingEventHandler h)
        {
            CompareLib1.__CCompareLib_SinkHelper sinkHelper;
            int nCookie;
            // The lock serializes adds and removes on this provider, so the null test, Init and
            // the list update happen as one step.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new CompareLib1.__CCompareLib_SinkHelper();
                nCookie = 0;
                // The cookie returned here is the only handle Unadvise accepts later, which is why
                // it is stored on the sink.
                m_ConnectionPoint.Advise(sinkHelper, out nCookie);
                sinkHelper.m_dwCookie = nCookie;
                sinkHelper.m_ComparingDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes at most one registration: the first sink, in add order, whose Comparing delegate
        /// equals h. If h was added twice, one call leaves the second registration in place. If
        /// nothing matches, or the list is null, nothing happens.
        /// </summary>
        public void remove_Comparing(__CCompareLib_ComparingEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before any removal. That is why the last-sink test below
                    // compares against 1 rather than 0.
                    int nCnt = m_aEventSinkHelpers.Count;
                    int nIdx = 0;
                    if (0 < nCnt)
                    {
                        do
                        {
                            CompareLib1.__CCompareLib_SinkHelper sinkHelper = ((CompareLib1.__CCompareLib_SinkHelper)(m_aEventSinkHelpers[nIdx]));
                            // The null test skips sinks whose Comparing delegate is unset. Equals
                            // compares the delegates by value.
                            if (sinkHelper.m_ComparingDelegate != null && sinkHelper.m_ComparingDelegate.Equals(h))
                            {
                                m_aEventSinkHelpers.RemoveAt(nIdx);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Here nCnt <= 1 means the removed sink was the only one. The
                                // connection point is released and both fields are nulled, so the
                                // next add calls Init again.
                                if (nCnt <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stopping right after RemoveAt keeps the loop from reading
                                // indices that have shifted down by one.
                                break;
                            }
                            nIdx++;
                        }
                        while (nIdx < nCnt);
                    }
                }
            }
        }
        /// <summary>
        /// Same as add_Comparing, except that the sink carries the handler in its ErrorOccured
        /// field.
        /// </summary>
        public void add_ErrorOccured(__CCompareLib_ErrorOccuredEventHandler h)
        {
            CompareLib1.__CCompareLib_SinkHelper sinkHelper;
            int nCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new CompareLib1.__CCompareLib_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out nCookie);
                sinkHelper.m_dwCookie = nCookie;
                sinkHelper.m_ErrorOccuredDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Same as remove_Comparing, but it matches on the ErrorOccured field. A Comparing
        /// registration holding the same delegate object is left alone.
        /// </summary>
        public void remove_ErrorOccured(__CCompareLib_ErrorOccuredEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCnt = m_aEventSinkHelpers.Count;
                    int nIdx = 0;
                    if (0 < nCnt)
                    {
                        do
                        {
                            CompareLib1.__CCompareLib_SinkHelper sinkHelper = ((CompareLib1.__CCompareLib_SinkHelper)(m_aEventSinkHelpers[nIdx]));
                            if (sinkHelper.m_ErrorOccuredDelegate != null && sinkHelper.m_ErrorOccuredDelegate.Equals(h))
                            {
                                m_aEventSinkHelpers.RemoveAt(nIdx);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (nCnt <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            nIdx++;
                        }
                        while (nIdx < nCnt);
                    }
                }
            }
        }
        /// <summary>
        /// Routes += and -= on the interface event to add_Comparing and remove_Comparing.
        /// </summary>
        event __CCompareLib_ComparingEventHandler CompareLib1.__CCompareLib_Event.Comparing { add { add_Comparing(value); } remove { remove_Comparing(value); } }
        event __CCompareLib_ErrorOccuredEventHandler CompareLib1.__CCompareLib_Event.ErrorOccured { add { add_ErrorOccured(value); } remove { remove_ErrorOccured(value); } }
        /// <summary>
        /// Only stores the container; nothing is queried until the first handler is added. The cast
        /// throws if objectWithEvents does not implement IConnectionPointContainer.
        /// </summary>
        public __CCompareLib_EventProvider(object objectWithEvents)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithEvents;
        }
        public void Dispose()
        {
            // Disconnects every sink still advised and lets the connection point go.
            if (m_ConnectionPoint != null)
            {
                // The list is non-null here because it is only ever null while m_ConnectionPoint
                // is null. This loop does not take the lock that the add and remove methods use.
                foreach (CompareLib1.__CCompareLib_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
            // Runs whether or not any sinks were advised.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Exposes Comparing and ErrorOccured for __CCAccess_Event. It uses the same lazy connection
    /// point, one sink per handler, and release on the last removal as the provider above, but with
    /// its own outgoing interface and sink type.
    /// </summary>
    internal sealed class __CCAccess_EventProvider : CompareLib1.__CCAccess_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The outgoing interface's IID for this provider, as 16 raw bytes.
            System.Guid iidOutgoing = new System.Guid(new byte[]
		{
			89,
			196,
			200,
			129,
			188,
			235,
			202,
			75,
			153,
			99,
			79,
			207,
			231,
			196,
			67,
			2
		});
            m_ConnectionPointContainer.FindConnectionPoint(ref iidOutgoing, out pCP);
            this.m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Creates and advises a new __CCAccess_SinkHelper per call, calling Init first when no
        /// connection point is held.
        /// </summary>
        public void add_Comparing(__CCAccess_ComparingEventHandler h)
        {
            CompareLib1.__CCAccess_SinkHelper sinkHelper;
            int nCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new CompareLib1.__CCAccess_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out nCookie);
                sinkHelper.m_dwCookie = nCookie;
                sinkHelper.m_ComparingDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unadvises the first sink whose Comparing delegate equals h. When nCnt was 1, it also
        /// releases the connection point and drops the list.
        /// </summary>
        public void remove_Comparing(__CCAccess_ComparingEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCnt = m_aEventSinkHelpers.Count;
                    int nIdx = 0;
                    if (0 < nCnt)
                    {
                        do
                        {
                            CompareLib1.__CCAccess_SinkHelper sinkHelper = ((CompareLib1.__CCAccess_SinkHelper)(m_aEventSinkHelpers[nIdx]));
                            // The null test skips sinks that hold only an ErrorOccured handler.
                            if (sinkHelper.m_ComparingDelegate != null && sinkHelper.m_ComparingDelegate.Equals(h))
                            {
                                m_aEventSinkHelpers.RemoveAt(nIdx);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (nCnt <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            nIdx++;
                        }
                        while (nIdx < nCnt);
                    }
                }
            }
        }
        /// <summary>
        /// Adds an ErrorOccured handler the same way add_Comparing adds a Comparing one, sharing
        /// the same sink list.
        /// </summary>
        public void add_ErrorOccured(__CCAccess_ErrorOccuredEventHandler h)
        {
            CompareLib1.__CCAccess_SinkHelper sinkHelper;
            int nCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new CompareLib1.__CCAccess_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out nCookie);
                sinkHelper.m_dwCookie = nCookie;
                sinkHelper.m_ErrorOccuredDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes one ErrorOccured registration. With sinks [Comparing A, ErrorOccured B],
        /// removing B finds it at index 1, unadvises it, and keeps the connection point because
        /// nCnt was 2.
        /// </summary>
        public void remove_ErrorOccured(__CCAccess_ErrorOccuredEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCnt = m_aEventSinkHelpers.Count;
                    int nIdx = 0;
                    if (0 < nCnt)
                    {
                        do
                        {
                            CompareLib1.__CCAccess_SinkHelper sinkHelper = ((CompareLib1.__CCAccess_SinkHelper)(m_aEventSinkHelpers[nIdx]));
                            if (sinkHelper.m_ErrorOccuredDelegate != null && sinkHelper.m_ErrorOccuredDelegate.Equals(h))
                            {
                                m_aEventSinkHelpers.RemoveAt(nIdx);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (nCnt <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            nIdx++;
                        }
                        while (nIdx < nCnt);
                    }
                }
            }
        }
        /// <summary>
        /// Forwards the interface events to the add_ and remove_ methods above.
        /// </summary>
        event __CCAccess_ComparingEventHandler CompareLib1.__CCAccess_Event.Comparing { add { add_Comparing(value); } remove { remove_Comparing(value); } }
        event __CCAccess_ErrorOccuredEventHandler CompareLib1.__CCAccess_Event.ErrorOccured { add { add_ErrorOccured(value); } remove { remove_ErrorOccured(value); } }
        /// <summary>
        /// Casting stores the container only; the connection point is looked up on the first add.
        /// </summary>
        public __CCAccess_EventProvider(object objectWithEvents)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithEvents;
        }
        /// <summary>
        /// Unadvises each remaining sink by its cookie, then releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Disconnects every sink still advised and lets the connection point go.
            if (m_ConnectionPoint != null)
            {
                foreach (CompareLib1.__CCAccess_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Exposes the single OnError event of __CScriptRunner_Event. It uses the same per-handler
    /// sinks and lazy connection point as the two providers above.
    /// </summary>
    internal sealed class __CScriptRunner_EventProvider : CompareLib1.__CScriptRunner_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The outgoing interface's IID for this provider, as 16 raw bytes.
            System.Guid iidOutgoing = new System.Guid(new byte[]
		{
			124,
			158,
			216,
			228,
			230,
			200,
			252,
			77,
			171,
			182,
			28,
			117,
			107,
			97,
			58,
			163
		});
            m_ConnectionPointContainer.FindConnectionPoint(ref iidOutgoing, out pCP);
            this.m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call advises one new sink holding h in its OnError field and appends it to the
        /// list.
        /// </summary>
        public void add_OnError(__CScriptRunner_OnErrorEventHandler h)
        {
            CompareLib1.__CScriptRunner_SinkHelper sinkHelper;
            int nCookie;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new CompareLib1.__CScriptRunner_SinkHelper();
                nCookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out nCookie);
                sinkHelper.m_dwCookie = nCookie;
                sinkHelper.m_OnErrorDelegate = h;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Because only OnError sinks live in this list, the last-sink test here fires exactly when
        /// the final OnError handler is removed.
        /// </summary>
        public void remove_OnError(__CScriptRunner_OnErrorEventHandler h)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nCnt = m_aEventSinkHelpers.Count;
                    int nIdx = 0;
                    if (0 < nCnt)
                    {
                        do
                        {
                            CompareLib1.__CScriptRunner_SinkHelper sinkHelper = ((CompareLib1.__CScriptRunner_SinkHelper)(m_aEventSinkHelpers[nIdx]));
                            // Matches the first sink, in add order, whose OnError delegate equals
                            // h.
                            if (sinkHelper.m_OnErrorDelegate != null && sinkHelper.m_OnErrorDelegate.Equals(h))
                            {
                                m_aEventSinkHelpers.RemoveAt(nIdx);
                                // The sink has already left the list before Unadvise runs. If
                                // Unadvise throws, the list no longer holds that sink.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if (nCnt <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            nIdx++;
                        }
                        while (nIdx < nCnt);
                    }
                }
            }
        }
        /// <summary>
        /// Routes += and -= on OnError to the methods above.
        /// </summary>
        event __CScriptRunner_OnErrorEventHandler CompareLib1.__CScriptRunner_Event.OnError { add { add_OnError(value); } remove { remove_OnError(value); } }
        /// <summary>
        /// The cast throws if the object lacks IConnectionPointContainer; nothing else happens
        /// until the first add.
        /// </summary>
        public __CScriptRunner_EventProvider(object objectWithEvents)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objectWithEvents;
        }
        public void Dispose()
        {
            // Disconnects every sink still advised and lets the connection point go.
            if (m_ConnectionPoint != null)
            {
                // The list is non-null whenever m_ConnectionPoint is. Each stored cookie is
                // unadvised once before the release.
                foreach (CompareLib1.__CScriptRunner_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
            System.GC.SuppressFinalize(this);
        }
    }
#pragma warning restore 1591
}
