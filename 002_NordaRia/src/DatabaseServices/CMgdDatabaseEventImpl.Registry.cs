/*
 * Looks up the event forwarder for a native database by its pointer, and creates it while holding
 * the map's lock, so two threads asking for the same database get one instance. Each instance runs
 * two native reactors through matching add-ref and release pairs. Add-ref creates its reactor on
 * first use and then passes the flags on. Release passes the flags back and tears the reactor down
 * when the native call returns true.
 */
using System;
using System.Collections.Generic;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// One event forwarder per native database, and the native listeners behind its events: a
    /// listener is attached when its first flag is registered and destroyed when its last flag goes.
    /// </summary>
    internal sealed partial class CMgdDatabaseEventImpl
    {
        private static readonly Dictionary<IntPtr, CMgdDatabaseEventImpl> s_eventImpls = new Dictionary<IntPtr, CMgdDatabaseEventImpl>();

        internal static unsafe CMgdDatabaseEventImpl GetOrCreateEventImpl(OdDbDatabase* db)
        {
            lock (s_eventImpls)
            {
                CMgdDatabaseEventImpl impl;
                if (!s_eventImpls.TryGetValue((IntPtr)db, out impl))
                {
                    impl = new CMgdDatabaseEventImpl(db);
                    s_eventImpls.Add((IntPtr)db, impl);
                }
                return impl;
            }
        }

        private unsafe void eventReactorAddRef(long flags)
        {
            if (this.m_pUnmgd == null)
            {
                this.m_pUnmgd = Module1.DatabaseEventReactorCreate(this.m_db);
            }
            Module1.DatabaseEventReactorAddRef(this.m_pUnmgd, flags);
        }

        private unsafe void eventReactorRelease(long flags)
        {
            // The null test makes a release with no reactor do nothing. Clearing the field lets a
            // later add-ref create a fresh reactor.
            if (this.m_pUnmgd != null && Module1.DatabaseEventReactorRelease(this.m_pUnmgd, flags))
            {
                Module1.DestroyUnmanagedEvent(this.m_pUnmgd);
                this.m_pUnmgd = null;
            }
        }

        private unsafe void dbReactorAddRef(long flags)
        {
            if (this.m_dbReactor == null)
            {
                this.m_dbReactor = Module1.DatabaseReactorCreate(this.m_db);
            }
            Module1.DatabaseReactorAddRef(this.m_dbReactor, flags);
        }

        private unsafe void dbReactorRelease(long flags)
        {
            // Works the same way as the event reactor but keeps its own field, so one reactor can
            // be alive while the other is gone.
            if (this.m_dbReactor != null && Module1.DatabaseReactorRelease(this.m_dbReactor, flags))
            {
                Module1.DestroyReactor(this.m_dbReactor);
                this.m_dbReactor = null;
            }
        }
    }
}
