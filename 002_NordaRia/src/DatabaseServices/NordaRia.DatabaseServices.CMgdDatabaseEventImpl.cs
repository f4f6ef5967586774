/*
 * Bridges notifications for one native database pointer to .NET delegates, keeping one multicast
 * delegate field per notification plus two native reactor pointers. The object and system-variable
 * notifications go through dbReactorAddRef/dbReactorRelease; every other instance notification
 * goes through eventReactorAddRef/eventReactorRelease. Each instance add accessor first calls its
 * add-ref method with a constant that is a distinct power of two, then combines the handler into
 * its field. The matching remove accessor strips the handler and, once the field is null, calls
 * the release method with the same constant. goodBye releases whichever reactor pointers are still
 * set, while DatabaseConstructed and XrefAttachAborted are static and touch no reactor.
 */
using System;

namespace NordaRia.DatabaseServices
{
    internal sealed partial class CMgdDatabaseEventImpl
    {
        /// <summary>
        /// Stores the native database pointer as given, with no null check. Both reactor pointers
        /// start null, so goodBye releases nothing until some other code sets them.
        /// </summary>
        private unsafe CMgdDatabaseEventImpl(OdDbDatabase* db)
        {
            this.m_db = db;
            this.m_pUnmgd = null;
            this.m_dbReactor = null;
        }

        /// <summary>
        /// Its (object, EventArgs) signature has the EventHandler shape, so it can be attached as
        /// an ordinary event handler. Each reactor is released only when its pointer is non-null.
        /// The mask passed is -1L, which in 64-bit two's complement has every bit set and so covers
        /// all the constants the accessors use, from 4 up to 2^53.
        /// </summary>
        private unsafe void goodBye(object A_0, EventArgs A_1)
        {
            // m_pUnmgd is the pointer checked before the event-reactor release; a null pointer
            // means no eventReactorRelease call is made at all.
            if (this.m_pUnmgd != null)
            {
                this.eventReactorRelease(-1L);
            }
            // This check is independent of the first one, so a database whose only subscribers are
            // object or system-variable handlers still gets dbReactorRelease when m_pUnmgd is
            // null.
            if (this.m_dbReactor != null)
            {
                this.dbReactorRelease(-1L);
            }
        }
        /// <summary>
        /// The add-ref runs before the combine, so if it throws, the handler is never stored and
        /// the field keeps its old list. BeginDxfOut uses 9007199254740992, which is 2^53 and the
        /// largest constant in the class.
        /// </summary>
        public void add_BeginDxfOut(EventHandler value)
        {
            this.eventReactorAddRef(9007199254740992L);
            this.m_pBeginDxfOutEvent = (EventHandler)Delegate.Combine(this.m_pBeginDxfOutEvent, value);
        }

        /// <summary>
        /// Delegate.Remove drops the last occurrence of the handler and returns the list unchanged
        /// when the handler is absent or null. The release depends on the field becoming null, not
        /// on a handler count. For example, three subscriptions make three add-ref calls but only
        /// one release, when the third handler is removed.
        /// </summary>
        public void remove_BeginDxfOut(EventHandler value)
        {
            this.m_pBeginDxfOutEvent = (EventHandler)Delegate.Remove(this.m_pBeginDxfOutEvent, value);
            // The test reads the field after the assignment, so it sees the list with the handler
            // already removed. Testing before the removal would miss the moment the last handler
            // leaves.
            if (null == this.m_pBeginDxfOutEvent)
            {
                this.eventReactorRelease(9007199254740992L);
            }
        }

        /// <summary>
        /// 4 is 2^2, the smallest constant any accessor here passes; 1 and 2 are not used in this
        /// class.
        /// </summary>
        public void add_AbortDxfIn(EventHandler value)
        {
            this.eventReactorAddRef(4L);
            this.m_pAbortDxfInEvent = (EventHandler)Delegate.Combine(this.m_pAbortDxfInEvent, value);
        }

        /// <summary>
        /// Only AbortDxfIn's own constant, 4, is passed to the release; the other event fields and
        /// their constants are left untouched.
        /// </summary>
        public void remove_AbortDxfIn(EventHandler value)
        {
            this.m_pAbortDxfInEvent = (EventHandler)Delegate.Remove(this.m_pAbortDxfInEvent, value);
            if (null == this.m_pAbortDxfInEvent)
            {
                this.eventReactorRelease(4L);
            }
        }

        /// <summary>
        /// AbortDxfOut uses 8, which is 2^3.
        /// </summary>
        public void add_AbortDxfOut(EventHandler value)
        {
            this.eventReactorAddRef(8L);
            this.m_pAbortDxfOutEvent = (EventHandler)Delegate.Combine(this.m_pAbortDxfOutEvent, value);
        }

        /// <summary>
        /// Removing a handler that was never added leaves the field as it was. If the field is
        /// already null, the null test still passes and the release with 8 is called.
        /// </summary>
        public void remove_AbortDxfOut(EventHandler value)
        {
            this.m_pAbortDxfOutEvent = (EventHandler)Delegate.Remove(this.m_pAbortDxfOutEvent, value);
            if (null == this.m_pAbortDxfOutEvent)
            {
                this.eventReactorRelease(8L);
            }
        }

        /// <summary>
        /// AbortSave uses 16 (2^4). Subscribing the same handler twice calls add-ref twice, and
        /// Delegate.Combine appends the handler again, so it runs twice per notification and needs
        /// two removals.
        /// </summary>
        public void add_AbortSave(EventHandler value)
        {
            this.eventReactorAddRef(16L);
            this.m_pAbortSaveEvent = (EventHandler)Delegate.Combine(this.m_pAbortSaveEvent, value);
        }

        public void remove_AbortSave(EventHandler value)
        {
            this.m_pAbortSaveEvent = (EventHandler)Delegate.Remove(this.m_pAbortSaveEvent, value);
            if (null == this.m_pAbortSaveEvent)
            {
                this.eventReactorRelease(16L);
            }
        }

        /// <summary>
        /// BeginDeepClone uses 32 (2^5). Delegate.Combine returns Delegate, so the result is cast
        /// back to IdMappingEventHandler; the cast holds because both operands already have that
        /// type.
        /// </summary>
        public void add_BeginDeepClone(IdMappingEventHandler value)
        {
            this.eventReactorAddRef(32L);
            this.m_pBeginDeepCloneEvent = (IdMappingEventHandler)Delegate.Combine(this.m_pBeginDeepCloneEvent, value);
        }

        public void remove_BeginDeepClone(IdMappingEventHandler value)
        {
            this.m_pBeginDeepCloneEvent = (IdMappingEventHandler)Delegate.Remove(this.m_pBeginDeepCloneEvent, value);
            if (null == this.m_pBeginDeepCloneEvent)
            {
                this.eventReactorRelease(32L);
            }
        }

        /// <summary>
        /// BeginDeepCloneTranslation uses 64 (2^6). It shares IdMappingEventHandler with
        /// BeginDeepClone, InsertMappingAvailable and WblockMappingAvailable, but each has its own
        /// field and constant, so subscribing to one adds nothing to the others.
        /// </summary>
        public void add_BeginDeepCloneTranslation(IdMappingEventHandler value)
        {
            this.eventReactorAddRef(64L);
            this.m_pBeginDeepCloneTranslationEvent = (IdMappingEventHandler)Delegate.Combine(this.m_pBeginDeepCloneTranslationEvent, value);
        }

        public void remove_BeginDeepCloneTranslation(IdMappingEventHandler value)
        {
            this.m_pBeginDeepCloneTranslationEvent = (IdMappingEventHandler)Delegate.Remove(this.m_pBeginDeepCloneTranslationEvent, value);
            if (null == this.m_pBeginDeepCloneTranslationEvent)
            {
                this.eventReactorRelease(64L);
            }
        }

        /// <summary>
        /// BeginDxfIn uses 128 (2^7).
        /// </summary>
        public void add_BeginDxfIn(EventHandler value)
        {
            this.eventReactorAddRef(128L);
            this.m_pBeginDxfInEvent = (EventHandler)Delegate.Combine(this.m_pBeginDxfInEvent, value);
        }

        public void remove_BeginDxfIn(EventHandler value)
        {
            this.m_pBeginDxfInEvent = (EventHandler)Delegate.Remove(this.m_pBeginDxfInEvent, value);
            if (null == this.m_pBeginDxfInEvent)
            {
                this.eventReactorRelease(128L);
            }
        }

        /// <summary>
        /// BeginInsert uses 256 (2^8), with its own BeginInsertEventHandler type.
        /// </summary>
        public void add_BeginInsert(BeginInsertEventHandler value)
        {
            this.eventReactorAddRef(256L);
            this.m_pBeginInsertEvent = (BeginInsertEventHandler)Delegate.Combine(this.m_pBeginInsertEvent, value);
        }

        public void remove_BeginInsert(BeginInsertEventHandler value)
        {
            this.m_pBeginInsertEvent = (BeginInsertEventHandler)Delegate.Remove(this.m_pBeginInsertEvent, value);
            if (null == this.m_pBeginInsertEvent)
            {
                this.eventReactorRelease(256L);
            }
        }

        /// <summary>
        /// BeginSave uses 512 (2^9). DatabaseIOEventHandler is also the type of DwgFileOpened and
        /// SaveComplete, each of which has its own field and constant.
        /// </summary>
        public void add_BeginSave(DatabaseIOEventHandler value)
        {
            this.eventReactorAddRef(512L);
            this.m_pBeginSaveEvent = (DatabaseIOEventHandler)Delegate.Combine(this.m_pBeginSaveEvent, value);
        }

        public void remove_BeginSave(DatabaseIOEventHandler value)
        {
            this.m_pBeginSaveEvent = (DatabaseIOEventHandler)Delegate.Remove(this.m_pBeginSaveEvent, value);
            if (null == this.m_pBeginSaveEvent)
            {
                this.eventReactorRelease(512L);
            }
        }

        /// <summary>
        /// BeginWblockBlock uses 1024 (2^10).
        /// </summary>
        public void add_BeginWblockBlock(BeginWblockBlockEventHandler value)
        {
            this.eventReactorAddRef(1024L);
            this.m_pBeginWblockBlockEvent = (BeginWblockBlockEventHandler)Delegate.Combine(this.m_pBeginWblockBlockEvent, value);
        }

        public void remove_BeginWblockBlock(BeginWblockBlockEventHandler value)
        {
            this.m_pBeginWblockBlockEvent = (BeginWblockBlockEventHandler)Delegate.Remove(this.m_pBeginWblockBlockEvent, value);
            if (null == this.m_pBeginWblockBlockEvent)
            {
                this.eventReactorRelease(1024L);
            }
        }

        /// <summary>
        /// BeginWblockEntireDatabase uses 2048 (2^11).
        /// </summary>
        public void add_BeginWblockEntireDatabase(BeginWblockEntireDatabaseEventHandler value)
        {
            this.eventReactorAddRef(2048L);
            this.m_pBeginWblockEntireDatabaseEvent = (BeginWblockEntireDatabaseEventHandler)Delegate.Combine(this.m_pBeginWblockEntireDatabaseEvent, value);
        }

        public void remove_BeginWblockEntireDatabase(BeginWblockEntireDatabaseEventHandler value)
        {
            this.m_pBeginWblockEntireDatabaseEvent = (BeginWblockEntireDatabaseEventHandler)Delegate.Remove(this.m_pBeginWblockEntireDatabaseEvent, value);
            if (null == this.m_pBeginWblockEntireDatabaseEvent)
            {
                this.eventReactorRelease(2048L);
            }
        }

        /// <summary>
        /// BeginWblockObjects uses 4096 (2^12).
        /// </summary>
        public void add_BeginWblockObjects(BeginWblockObjectsEventHandler value)
        {
            this.eventReactorAddRef(4096L);
            this.m_pBeginWblockObjectsEvent = (BeginWblockObjectsEventHandler)Delegate.Combine(this.m_pBeginWblockObjectsEvent, value);
        }

        public void remove_BeginWblockObjects(BeginWblockObjectsEventHandler value)
        {
            this.m_pBeginWblockObjectsEvent = (BeginWblockObjectsEventHandler)Delegate.Remove(this.m_pBeginWblockObjectsEvent, value);
            if (null == this.m_pBeginWblockObjectsEvent)
            {
                this.eventReactorRelease(4096L);
            }
        }

        /// <summary>
        /// BeginWblockSelectedObjects uses 8192 (2^13). The next instance constant is 32768 (2^15),
        /// and no accessor here uses 2^14, so the constants cannot be derived from the order of the
        /// accessors.
        /// </summary>
        public void add_BeginWblockSelectedObjects(BeginWblockSelectedObjectsEventHandler value)
        {
            this.eventReactorAddRef(8192L);
            this.m_pBeginWblockSelectedObjectsEvent = (BeginWblockSelectedObjectsEventHandler)Delegate.Combine(this.m_pBeginWblockSelectedObjectsEvent, value);
        }

        public void remove_BeginWblockSelectedObjects(BeginWblockSelectedObjectsEventHandler value)
        {
            this.m_pBeginWblockSelectedObjectsEvent = (BeginWblockSelectedObjectsEventHandler)Delegate.Remove(this.m_pBeginWblockSelectedObjectsEvent, value);
            if (null == this.m_pBeginWblockSelectedObjectsEvent)
            {
                this.eventReactorRelease(8192L);
            }
        }

        /// <summary>
        /// The handler list is static: all instances share it, and no add-ref call is made.
        /// Subscribing here therefore needs no instance and does not depend on m_db.
        /// </summary>
        public static void add_DatabaseConstructed(EventHandler value)
        {
            CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent = (EventHandler)Delegate.Combine(CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent, value);
        }

        /// <summary>
        /// No release call follows, matching the add, which made no add-ref; the static list can
        /// return to null with no other effect.
        /// </summary>
        public static void remove_DatabaseConstructed(EventHandler value)
        {
            CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent = (EventHandler)Delegate.Remove(CMgdDatabaseEventImpl.m_pDatabaseConstructedEvent, value);
        }

        /// <summary>
        /// DatabaseToBeDestroyed uses 32768 (2^15).
        /// </summary>
        public void add_DatabaseToBeDestroyed(EventHandler value)
        {
            this.eventReactorAddRef(32768L);
            this.m_pDatabaseToBeDestroyedEvent = (EventHandler)Delegate.Combine(this.m_pDatabaseToBeDestroyedEvent, value);
        }

        public void remove_DatabaseToBeDestroyed(EventHandler value)
        {
            this.m_pDatabaseToBeDestroyedEvent = (EventHandler)Delegate.Remove(this.m_pDatabaseToBeDestroyedEvent, value);
            if (null == this.m_pDatabaseToBeDestroyedEvent)
            {
                this.eventReactorRelease(32768L);
            }
        }

        /// <summary>
        /// DeepCloneAborted uses 65536 (2^16).
        /// </summary>
        public void add_DeepCloneAborted(EventHandler value)
        {
            this.eventReactorAddRef(65536L);
            this.m_pDeepCloneAbortedEvent = (EventHandler)Delegate.Combine(this.m_pDeepCloneAbortedEvent, value);
        }

        public void remove_DeepCloneAborted(EventHandler value)
        {
            this.m_pDeepCloneAbortedEvent = (EventHandler)Delegate.Remove(this.m_pDeepCloneAbortedEvent, value);
            if (null == this.m_pDeepCloneAbortedEvent)
            {
                this.eventReactorRelease(65536L);
            }
        }

        /// <summary>
        /// DeepCloneEnded uses 131072 (2^17).
        /// </summary>
        public void add_DeepCloneEnded(EventHandler value)
        {
            this.eventReactorAddRef(131072L);
            this.m_pDeepCloneEndedEvent = (EventHandler)Delegate.Combine(this.m_pDeepCloneEndedEvent, value);
        }

        public void remove_DeepCloneEnded(EventHandler value)
        {
            this.m_pDeepCloneEndedEvent = (EventHandler)Delegate.Remove(this.m_pDeepCloneEndedEvent, value);
            if (null == this.m_pDeepCloneEndedEvent)
            {
                this.eventReactorRelease(131072L);
            }
        }

        /// <summary>
        /// Disposed uses 262144 (2^18) and goes through the event-reactor pair like the file and
        /// clone notifications.
        /// </summary>
        public void add_Disposed(EventHandler value)
        {
            this.eventReactorAddRef(262144L);
            this.m_pDisposedEvent = (EventHandler)Delegate.Combine(this.m_pDisposedEvent, value);
        }

        public void remove_Disposed(EventHandler value)
        {
            this.m_pDisposedEvent = (EventHandler)Delegate.Remove(this.m_pDisposedEvent, value);
            if (null == this.m_pDisposedEvent)
            {
                this.eventReactorRelease(262144L);
            }
        }

        /// <summary>
        /// DwgFileOpened uses 524288 (2^19).
        /// </summary>
        public void add_DwgFileOpened(DatabaseIOEventHandler value)
        {
            this.eventReactorAddRef(524288L);
            this.m_pDwgFileOpenedEvent = (DatabaseIOEventHandler)Delegate.Combine(this.m_pDwgFileOpenedEvent, value);
        }

        public void remove_DwgFileOpened(DatabaseIOEventHandler value)
        {
            this.m_pDwgFileOpenedEvent = (DatabaseIOEventHandler)Delegate.Remove(this.m_pDwgFileOpenedEvent, value);
            if (null == this.m_pDwgFileOpenedEvent)
            {
                this.eventReactorRelease(524288L);
            }
        }

        /// <summary>
        /// DxfInComplete uses 1048576 (2^20).
        /// </summary>
        public void add_DxfInComplete(EventHandler value)
        {
            this.eventReactorAddRef(1048576L);
            this.m_pDxfInCompleteEvent = (EventHandler)Delegate.Combine(this.m_pDxfInCompleteEvent, value);
        }

        public void remove_DxfInComplete(EventHandler value)
        {
            this.m_pDxfInCompleteEvent = (EventHandler)Delegate.Remove(this.m_pDxfInCompleteEvent, value);
            if (null == this.m_pDxfInCompleteEvent)
            {
                this.eventReactorRelease(1048576L);
            }
        }

        /// <summary>
        /// DxfOutComplete uses 2097152 (2^21).
        /// </summary>
        public void add_DxfOutComplete(EventHandler value)
        {
            this.eventReactorAddRef(2097152L);
            this.m_pDxfOutCompleteEvent = (EventHandler)Delegate.Combine(this.m_pDxfOutCompleteEvent, value);
        }

        public void remove_DxfOutComplete(EventHandler value)
        {
            this.m_pDxfOutCompleteEvent = (EventHandler)Delegate.Remove(this.m_pDxfOutCompleteEvent, value);
            if (null == this.m_pDxfOutCompleteEvent)
            {
                this.eventReactorRelease(2097152L);
            }
        }

        /// <summary>
        /// InitialDwgFileOpenComplete uses 4194304 (2^22).
        /// </summary>
        public void add_InitialDwgFileOpenComplete(EventHandler value)
        {
            this.eventReactorAddRef(4194304L);
            this.m_pInitialDwgFileOpenCompleteEvent = (EventHandler)Delegate.Combine(this.m_pInitialDwgFileOpenCompleteEvent, value);
        }

        public void remove_InitialDwgFileOpenComplete(EventHandler value)
        {
            this.m_pInitialDwgFileOpenCompleteEvent = (EventHandler)Delegate.Remove(this.m_pInitialDwgFileOpenCompleteEvent, value);
            if (null == this.m_pInitialDwgFileOpenCompleteEvent)
            {
                this.eventReactorRelease(4194304L);
            }
        }

        /// <summary>
        /// InsertAborted uses 8388608 (2^23).
        /// </summary>
        public void add_InsertAborted(EventHandler value)
        {
            this.eventReactorAddRef(8388608L);
            this.m_pInsertAbortedEvent = (EventHandler)Delegate.Combine(this.m_pInsertAbortedEvent, value);
        }

        public void remove_InsertAborted(EventHandler value)
        {
            this.m_pInsertAbortedEvent = (EventHandler)Delegate.Remove(this.m_pInsertAbortedEvent, value);
            if (null == this.m_pInsertAbortedEvent)
            {
                this.eventReactorRelease(8388608L);
            }
        }

        /// <summary>
        /// InsertEnded uses 16777216 (2^24).
        /// </summary>
        public void add_InsertEnded(EventHandler value)
        {
            this.eventReactorAddRef(16777216L);
            this.m_pInsertEndedEvent = (EventHandler)Delegate.Combine(this.m_pInsertEndedEvent, value);
        }

        public void remove_InsertEnded(EventHandler value)
        {
            this.m_pInsertEndedEvent = (EventHandler)Delegate.Remove(this.m_pInsertEndedEvent, value);
            if (null == this.m_pInsertEndedEvent)
            {
                this.eventReactorRelease(16777216L);
            }
        }

        /// <summary>
        /// InsertMappingAvailable uses 33554432 (2^25).
        /// </summary>
        public void add_InsertMappingAvailable(IdMappingEventHandler value)
        {
            this.eventReactorAddRef(33554432L);
            this.m_pInsertMappingAvailableEvent = (IdMappingEventHandler)Delegate.Combine(this.m_pInsertMappingAvailableEvent, value);
        }

        public void remove_InsertMappingAvailable(IdMappingEventHandler value)
        {
            this.m_pInsertMappingAvailableEvent = (IdMappingEventHandler)Delegate.Remove(this.m_pInsertMappingAvailableEvent, value);
            if (null == this.m_pInsertMappingAvailableEvent)
            {
                this.eventReactorRelease(33554432L);
            }
        }

        /// <summary>
        /// This is the first accessor that uses the db-reactor pair instead of the event-reactor
        /// pair; it passes 67108864 (2^26). Each add and its remove use the same pair and the same
        /// constant, and goodBye releases each pair only through its own pointer.
        /// </summary>
        public void add_ObjectAppended(ObjectEventHandler value)
        {
            this.dbReactorAddRef(67108864L);
            this.m_pObjectAppendedEvent = (ObjectEventHandler)Delegate.Combine(this.m_pObjectAppendedEvent, value);
        }

        /// <summary>
        /// This group writes the test as field == null instead of null == field; the two forms
        /// behave the same.
        /// </summary>
        public void remove_ObjectAppended(ObjectEventHandler value)
        {
            this.m_pObjectAppendedEvent = (ObjectEventHandler)Delegate.Remove(this.m_pObjectAppendedEvent, value);
            if (this.m_pObjectAppendedEvent == null)
            {
                this.dbReactorRelease(67108864L);
            }
        }

        /// <summary>
        /// ObjectErased uses 134217728 (2^27) and, unlike the other object notifications, has its
        /// own ObjectErasedEventHandler type.
        /// </summary>
        public void add_ObjectErased(ObjectErasedEventHandler value)
        {
            this.dbReactorAddRef(134217728L);
            this.m_pObjectErasedEvent = (ObjectErasedEventHandler)Delegate.Combine(this.m_pObjectErasedEvent, value);
        }

        public void remove_ObjectErased(ObjectErasedEventHandler value)
        {
            this.m_pObjectErasedEvent = (ObjectErasedEventHandler)Delegate.Remove(this.m_pObjectErasedEvent, value);
            if (this.m_pObjectErasedEvent == null)
            {
                this.dbReactorRelease(134217728L);
            }
        }

        /// <summary>
        /// ObjectModified uses 268435456 (2^28) and shares ObjectEventHandler with the appended,
        /// opened-for-modify, reappended and unappended notifications.
        /// </summary>
        public void add_ObjectModified(ObjectEventHandler value)
        {
            this.dbReactorAddRef(268435456L);
            this.m_pObjectModifiedEvent = (ObjectEventHandler)Delegate.Combine(this.m_pObjectModifiedEvent, value);
        }

        public void remove_ObjectModified(ObjectEventHandler value)
        {
            this.m_pObjectModifiedEvent = (ObjectEventHandler)Delegate.Remove(this.m_pObjectModifiedEvent, value);
            if (this.m_pObjectModifiedEvent == null)
            {
                this.dbReactorRelease(268435456L);
            }
        }

        /// <summary>
        /// ObjectOpenedForModify uses 536870912 (2^29).
        /// </summary>
        public void add_ObjectOpenedForModify(ObjectEventHandler value)
        {
            this.dbReactorAddRef(536870912L);
            this.m_pObjectOpenedForModifyEvent = (ObjectEventHandler)Delegate.Combine(this.m_pObjectOpenedForModifyEvent, value);
        }

        public void remove_ObjectOpenedForModify(ObjectEventHandler value)
        {
            this.m_pObjectOpenedForModifyEvent = (ObjectEventHandler)Delegate.Remove(this.m_pObjectOpenedForModifyEvent, value);
            if (this.m_pObjectOpenedForModifyEvent == null)
            {
                this.dbReactorRelease(536870912L);
            }
        }

        /// <summary>
        /// ObjectReappended uses 1073741824 (2^30).
        /// </summary>
        public void add_ObjectReappended(ObjectEventHandler value)
        {
            this.dbReactorAddRef(1073741824L);
            this.m_pObjectReappendedEvent = (ObjectEventHandler)Delegate.Combine(this.m_pObjectReappendedEvent, value);
        }

        public void remove_ObjectReappended(ObjectEventHandler value)
        {
            this.m_pObjectReappendedEvent = (ObjectEventHandler)Delegate.Remove(this.m_pObjectReappendedEvent, value);
            if (this.m_pObjectReappendedEvent == null)
            {
                this.dbReactorRelease(1073741824L);
            }
        }

        /// <summary>
        /// 2147483648 is 2^31, one more than int.MaxValue, so it only fits because the L suffix
        /// makes it a long literal.
        /// </summary>
        public void add_ObjectUnappended(ObjectEventHandler value)
        {
            this.dbReactorAddRef(2147483648L);
            this.m_pObjectUnappendedEvent = (ObjectEventHandler)Delegate.Combine(this.m_pObjectUnappendedEvent, value);
        }

        public void remove_ObjectUnappended(ObjectEventHandler value)
        {
            this.m_pObjectUnappendedEvent = (ObjectEventHandler)Delegate.Remove(this.m_pObjectUnappendedEvent, value);
            if (this.m_pObjectUnappendedEvent == null)
            {
                this.dbReactorRelease(2147483648L);
            }
        }

        /// <summary>
        /// PartialOpenNotice uses 4294967296 (2^32) on the event pair, between the db-pair values
        /// 2^31 and 2^33. The two pairs draw their constants from one set and never overlap, so a
        /// new event must take a value that neither pair uses.
        /// </summary>
        public void add_PartialOpenNotice(EventHandler value)
        {
            this.eventReactorAddRef(4294967296L);
            this.m_pPartialOpenNoticeEvent = (EventHandler)Delegate.Combine(this.m_pPartialOpenNoticeEvent, value);
        }

        public void remove_PartialOpenNotice(EventHandler value)
        {
            this.m_pPartialOpenNoticeEvent = (EventHandler)Delegate.Remove(this.m_pPartialOpenNoticeEvent, value);
            if (null == this.m_pPartialOpenNoticeEvent)
            {
                this.eventReactorRelease(4294967296L);
            }
        }

        /// <summary>
        /// ProxyResurrectionCompleted uses 8589934592 (2^33) on the db-reactor pair.
        /// </summary>
        public void add_ProxyResurrectionCompleted(ProxyResurrectionCompletedEventHandler value)
        {
            this.dbReactorAddRef(8589934592L);
            this.m_pProxyResurrectionCompletedEvent = (ProxyResurrectionCompletedEventHandler)Delegate.Combine(this.m_pProxyResurrectionCompletedEvent, value);
        }

        public void remove_ProxyResurrectionCompleted(ProxyResurrectionCompletedEventHandler value)
        {
            this.m_pProxyResurrectionCompletedEvent = (ProxyResurrectionCompletedEventHandler)Delegate.Remove(this.m_pProxyResurrectionCompletedEvent, value);
            if (this.m_pProxyResurrectionCompletedEvent == null)
            {
                this.dbReactorRelease(8589934592L);
            }
        }

        /// <summary>
        /// SaveComplete uses 17179869184 (2^34) on the event-reactor pair.
        /// </summary>
        public void add_SaveComplete(DatabaseIOEventHandler value)
        {
            this.eventReactorAddRef(17179869184L);
            this.m_pSaveCompleteEvent = (DatabaseIOEventHandler)Delegate.Combine(this.m_pSaveCompleteEvent, value);
        }

        public void remove_SaveComplete(DatabaseIOEventHandler value)
        {
            this.m_pSaveCompleteEvent = (DatabaseIOEventHandler)Delegate.Remove(this.m_pSaveCompleteEvent, value);
            if (null == this.m_pSaveCompleteEvent)
            {
                this.eventReactorRelease(17179869184L);
            }
        }

        /// <summary>
        /// SystemVariableChanged uses 34359738368 (2^35) on the db-reactor pair.
        /// </summary>
        public void add_SystemVariableChanged(SystemVariableChangedEventHandler value)
        {
            this.dbReactorAddRef(34359738368L);
            this.m_pSystemVariableChangedEvent = (SystemVariableChangedEventHandler)Delegate.Combine(this.m_pSystemVariableChangedEvent, value);
        }

        public void remove_SystemVariableChanged(SystemVariableChangedEventHandler value)
        {
            this.m_pSystemVariableChangedEvent = (SystemVariableChangedEventHandler)Delegate.Remove(this.m_pSystemVariableChangedEvent, value);
            if (this.m_pSystemVariableChangedEvent == null)
            {
                this.dbReactorRelease(34359738368L);
            }
        }

        /// <summary>
        /// SystemVariableWillChange uses 68719476736 (2^36), the largest constant on the db-reactor
        /// pair; its field type is SystemVariableChangingEventHandler, not a Will-named type.
        /// </summary>
        public void add_SystemVariableWillChange(SystemVariableChangingEventHandler value)
        {
            this.dbReactorAddRef(68719476736L);
            this.m_pSystemVariableWillChangeEvent = (SystemVariableChangingEventHandler)Delegate.Combine(this.m_pSystemVariableWillChangeEvent, value);
        }

        public void remove_SystemVariableWillChange(SystemVariableChangingEventHandler value)
        {
            this.m_pSystemVariableWillChangeEvent = (SystemVariableChangingEventHandler)Delegate.Remove(this.m_pSystemVariableWillChangeEvent, value);
            if (this.m_pSystemVariableWillChangeEvent == null)
            {
                this.dbReactorRelease(68719476736L);
            }
        }

        /// <summary>
        /// WblockAborted uses 137438953472 (2^37).
        /// </summary>
        public void add_WblockAborted(EventHandler value)
        {
            this.eventReactorAddRef(137438953472L);
            this.m_pWblockAbortedEvent = (EventHandler)Delegate.Combine(this.m_pWblockAbortedEvent, value);
        }

        public void remove_WblockAborted(EventHandler value)
        {
            this.m_pWblockAbortedEvent = (EventHandler)Delegate.Remove(this.m_pWblockAbortedEvent, value);
            if (null == this.m_pWblockAbortedEvent)
            {
                this.eventReactorRelease(137438953472L);
            }
        }

        /// <summary>
        /// WblockEnded uses 274877906944 (2^38).
        /// </summary>
        public void add_WblockEnded(EventHandler value)
        {
            this.eventReactorAddRef(274877906944L);
            this.m_pWblockEndedEvent = (EventHandler)Delegate.Combine(this.m_pWblockEndedEvent, value);
        }

        public void remove_WblockEnded(EventHandler value)
        {
            this.m_pWblockEndedEvent = (EventHandler)Delegate.Remove(this.m_pWblockEndedEvent, value);
            if (null == this.m_pWblockEndedEvent)
            {
                this.eventReactorRelease(274877906944L);
            }
        }

        /// <summary>
        /// WblockMappingAvailable uses 549755813888 (2^39).
        /// </summary>
        public void add_WblockMappingAvailable(IdMappingEventHandler value)
        {
            this.eventReactorAddRef(549755813888L);
            this.m_pWblockMappingAvailableEvent = (IdMappingEventHandler)Delegate.Combine(this.m_pWblockMappingAvailableEvent, value);
        }

        public void remove_WblockMappingAvailable(IdMappingEventHandler value)
        {
            this.m_pWblockMappingAvailableEvent = (IdMappingEventHandler)Delegate.Remove(this.m_pWblockMappingAvailableEvent, value);
            if (null == this.m_pWblockMappingAvailableEvent)
            {
                this.eventReactorRelease(549755813888L);
            }
        }

        /// <summary>
        /// WblockNotice uses 1099511627776 (2^40). The next constant in the class is 2^42, and no
        /// accessor here uses 2^41.
        /// </summary>
        public void add_WblockNotice(WblockNoticeEventHandler value)
        {
            this.eventReactorAddRef(1099511627776L);
            this.m_pWblockNoticeEvent = (WblockNoticeEventHandler)Delegate.Combine(this.m_pWblockNoticeEvent, value);
        }

        public void remove_WblockNotice(WblockNoticeEventHandler value)
        {
            this.m_pWblockNoticeEvent = (WblockNoticeEventHandler)Delegate.Remove(this.m_pWblockNoticeEvent, value);
            if (null == this.m_pWblockNoticeEvent)
            {
                this.eventReactorRelease(1099511627776L);
            }
        }

        /// <summary>
        /// The list is static and makes no add-ref call, unlike XrefAttachEnded below, which is per
        /// instance and counted on the event-reactor pair.
        /// </summary>
        public static void add_XrefAttachAborted(EventHandler value)
        {
            CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent = (EventHandler)Delegate.Combine(CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent, value);
        }

        public static void remove_XrefAttachAborted(EventHandler value)
        {
            CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent = (EventHandler)Delegate.Remove(CMgdDatabaseEventImpl.m_pXrefAttachAbortedEvent, value);
        }

        /// <summary>
        /// XrefAttachEnded uses 4398046511104 (2^42).
        /// </summary>
        public void add_XrefAttachEnded(EventHandler value)
        {
            this.eventReactorAddRef(4398046511104L);
            this.m_pXrefAttachEndedEvent = (EventHandler)Delegate.Combine(this.m_pXrefAttachEndedEvent, value);
        }

        public void remove_XrefAttachEnded(EventHandler value)
        {
            this.m_pXrefAttachEndedEvent = (EventHandler)Delegate.Remove(this.m_pXrefAttachEndedEvent, value);
            if (null == this.m_pXrefAttachEndedEvent)
            {
                this.eventReactorRelease(4398046511104L);
            }
        }

        /// <summary>
        /// XrefBeginAttached uses 8796093022208 (2^43). It shares XrefBeginOperationEventHandler
        /// with XrefBeginOtherAttached and XrefBeginRestore.
        /// </summary>
        public void add_XrefBeginAttached(XrefBeginOperationEventHandler value)
        {
            this.eventReactorAddRef(8796093022208L);
            this.m_pXrefBeginAttachedEvent = (XrefBeginOperationEventHandler)Delegate.Combine(this.m_pXrefBeginAttachedEvent, value);
        }

        public void remove_XrefBeginAttached(XrefBeginOperationEventHandler value)
        {
            this.m_pXrefBeginAttachedEvent = (XrefBeginOperationEventHandler)Delegate.Remove(this.m_pXrefBeginAttachedEvent, value);
            if (null == this.m_pXrefBeginAttachedEvent)
            {
                this.eventReactorRelease(8796093022208L);
            }
        }

        /// <summary>
        /// XrefBeginOtherAttached uses 17592186044416 (2^44).
        /// </summary>
        public void add_XrefBeginOtherAttached(XrefBeginOperationEventHandler value)
        {
            this.eventReactorAddRef(17592186044416L);
            this.m_pXrefBeginOtherAttachedEvent = (XrefBeginOperationEventHandler)Delegate.Combine(this.m_pXrefBeginOtherAttachedEvent, value);
        }

        public void remove_XrefBeginOtherAttached(XrefBeginOperationEventHandler value)
        {
            this.m_pXrefBeginOtherAttachedEvent = (XrefBeginOperationEventHandler)Delegate.Remove(this.m_pXrefBeginOtherAttachedEvent, value);
            if (null == this.m_pXrefBeginOtherAttachedEvent)
            {
                this.eventReactorRelease(17592186044416L);
            }
        }

        /// <summary>
        /// XrefBeginRestore uses 35184372088832 (2^45).
        /// </summary>
        public void add_XrefBeginRestore(XrefBeginOperationEventHandler value)
        {
            this.eventReactorAddRef(35184372088832L);
            this.m_pXrefBeginRestoreEvent = (XrefBeginOperationEventHandler)Delegate.Combine(this.m_pXrefBeginRestoreEvent, value);
        }

        public void remove_XrefBeginRestore(XrefBeginOperationEventHandler value)
        {
            this.m_pXrefBeginRestoreEvent = (XrefBeginOperationEventHandler)Delegate.Remove(this.m_pXrefBeginRestoreEvent, value);
            if (null == this.m_pXrefBeginRestoreEvent)
            {
                this.eventReactorRelease(35184372088832L);
            }
        }

        /// <summary>
        /// XrefComandeered uses 70368744177664 (2^46). The accessor, field and handler type all use
        /// the same spelling, so any new wiring has to match it exactly.
        /// </summary>
        public void add_XrefComandeered(XrefComandeeredEventHandler value)
        {
            this.eventReactorAddRef(70368744177664L);
            this.m_pXrefComandeeredEvent = (XrefComandeeredEventHandler)Delegate.Combine(this.m_pXrefComandeeredEvent, value);
        }

        public void remove_XrefComandeered(XrefComandeeredEventHandler value)
        {
            this.m_pXrefComandeeredEvent = (XrefComandeeredEventHandler)Delegate.Remove(this.m_pXrefComandeeredEvent, value);
            if (null == this.m_pXrefComandeeredEvent)
            {
                this.eventReactorRelease(70368744177664L);
            }
        }

        /// <summary>
        /// XrefPreXrefLockFile uses 140737488355328 (2^47).
        /// </summary>
        public void add_XrefPreXrefLockFile(XrefPreXrefLockFileEventHandler value)
        {
            this.eventReactorAddRef(140737488355328L);
            this.m_pXrefPreXrefLockFileEvent = (XrefPreXrefLockFileEventHandler)Delegate.Combine(this.m_pXrefPreXrefLockFileEvent, value);
        }

        public void remove_XrefPreXrefLockFile(XrefPreXrefLockFileEventHandler value)
        {
            this.m_pXrefPreXrefLockFileEvent = (XrefPreXrefLockFileEventHandler)Delegate.Remove(this.m_pXrefPreXrefLockFileEvent, value);
            if (null == this.m_pXrefPreXrefLockFileEvent)
            {
                this.eventReactorRelease(140737488355328L);
            }
        }

        /// <summary>
        /// XrefRedirected uses 281474976710656 (2^48).
        /// </summary>
        public void add_XrefRedirected(XrefRedirectedEventHandler value)
        {
            this.eventReactorAddRef(281474976710656L);
            this.m_pXrefRedirectedEvent = (XrefRedirectedEventHandler)Delegate.Combine(this.m_pXrefRedirectedEvent, value);
        }

        public void remove_XrefRedirected(XrefRedirectedEventHandler value)
        {
            this.m_pXrefRedirectedEvent = (XrefRedirectedEventHandler)Delegate.Remove(this.m_pXrefRedirectedEvent, value);
            if (null == this.m_pXrefRedirectedEvent)
            {
                this.eventReactorRelease(281474976710656L);
            }
        }

        /// <summary>
        /// XrefRestoreAborted uses 562949953421312 (2^49).
        /// </summary>
        public void add_XrefRestoreAborted(EventHandler value)
        {
            this.eventReactorAddRef(562949953421312L);
            this.m_pXrefRestoreAbortedEvent = (EventHandler)Delegate.Combine(this.m_pXrefRestoreAbortedEvent, value);
        }

        public void remove_XrefRestoreAborted(EventHandler value)
        {
            this.m_pXrefRestoreAbortedEvent = (EventHandler)Delegate.Remove(this.m_pXrefRestoreAbortedEvent, value);
            if (null == this.m_pXrefRestoreAbortedEvent)
            {
                this.eventReactorRelease(562949953421312L);
            }
        }

        /// <summary>
        /// XrefRestoreEnded uses 1125899906842624 (2^50).
        /// </summary>
        public void add_XrefRestoreEnded(EventHandler value)
        {
            this.eventReactorAddRef(1125899906842624L);
            this.m_pXrefRestoreEndedEvent = (EventHandler)Delegate.Combine(this.m_pXrefRestoreEndedEvent, value);
        }

        public void remove_XrefRestoreEnded(EventHandler value)
        {
            this.m_pXrefRestoreEndedEvent = (EventHandler)Delegate.Remove(this.m_pXrefRestoreEndedEvent, value);
            if (null == this.m_pXrefRestoreEndedEvent)
            {
                this.eventReactorRelease(1125899906842624L);
            }
        }

        /// <summary>
        /// XrefSubCommandAborted uses 2251799813685248 (2^51).
        /// </summary>
        public void add_XrefSubCommandAborted(XrefSubCommandAbortedEventHandler value)
        {
            this.eventReactorAddRef(2251799813685248L);
            this.m_pXrefSubCommandAbortedEvent = (XrefSubCommandAbortedEventHandler)Delegate.Combine(this.m_pXrefSubCommandAbortedEvent, value);
        }

        public void remove_XrefSubCommandAborted(XrefSubCommandAbortedEventHandler value)
        {
            this.m_pXrefSubCommandAbortedEvent = (XrefSubCommandAbortedEventHandler)Delegate.Remove(this.m_pXrefSubCommandAbortedEvent, value);
            if (null == this.m_pXrefSubCommandAbortedEvent)
            {
                this.eventReactorRelease(2251799813685248L);
            }
        }

        /// <summary>
        /// XrefSubCommandStart uses 4503599627370496 (2^52); only BeginDxfOut, at 2^53, is higher.
        /// </summary>
        public void add_XrefSubCommandStart(XrefSubCommandStartEventHandler value)
        {
            this.eventReactorAddRef(4503599627370496L);
            this.m_pXrefSubCommandStartEvent = (XrefSubCommandStartEventHandler)Delegate.Combine(this.m_pXrefSubCommandStartEvent, value);
        }

        public void remove_XrefSubCommandStart(XrefSubCommandStartEventHandler value)
        {
            this.m_pXrefSubCommandStartEvent = (XrefSubCommandStartEventHandler)Delegate.Remove(this.m_pXrefSubCommandStartEvent, value);
            if (null == this.m_pXrefSubCommandStartEvent)
            {
                this.eventReactorRelease(4503599627370496L);
            }
        }

        /// <summary>
        /// Has the EventHandler type that goodBye's signature fits. It is internal, so other code
        /// in the assembly can read or set it.
        /// </summary>
        internal EventHandler m_goodByeHandler;

        /// <summary>
        /// Set once by the constructor and never changed or freed by the code here; goodBye
        /// releases only the reactors, not the database.
        /// </summary>
        internal unsafe OdDbDatabase* m_db;

        /// <summary>
        /// Checked by goodBye, which calls dbReactorRelease when it is non-null; this is the
        /// pointer behind the object, proxy and system-variable notifications.
        /// </summary>
        private unsafe CDatabaseReactorImpl* m_dbReactor;

        /// <summary>
        /// Counterpart of m_dbReactor for the event-reactor pair, released through
        /// eventReactorRelease in goodBye when non-null.
        /// </summary>
        private unsafe CUnMgdDatabaseEventImpl* m_pUnmgd;

        /// <summary>
        /// The delegate fields are public, so code outside the accessors can read and invoke them.
        /// Assigning one directly skips the add-ref and release calls the accessors make when a
        /// list goes from null to non-null and back.
        /// </summary>
        public EventHandler m_pBeginDxfOutEvent;

        public EventHandler m_pAbortDxfInEvent;

        public EventHandler m_pAbortDxfOutEvent;

        public EventHandler m_pAbortSaveEvent;

        public IdMappingEventHandler m_pBeginDeepCloneEvent;

        public IdMappingEventHandler m_pBeginDeepCloneTranslationEvent;

        public EventHandler m_pBeginDxfInEvent;

        public BeginInsertEventHandler m_pBeginInsertEvent;

        public DatabaseIOEventHandler m_pBeginSaveEvent;

        public BeginWblockBlockEventHandler m_pBeginWblockBlockEvent;

        public BeginWblockEntireDatabaseEventHandler m_pBeginWblockEntireDatabaseEvent;

        public BeginWblockObjectsEventHandler m_pBeginWblockObjectsEvent;

        public BeginWblockSelectedObjectsEventHandler m_pBeginWblockSelectedObjectsEvent;

        public EventHandler m_pDatabaseToBeDestroyedEvent;

        public EventHandler m_pDeepCloneAbortedEvent;

        public EventHandler m_pDeepCloneEndedEvent;

        /// <summary>
        /// The explicit null initializer matches the default value of a reference field, so
        /// Disposed starts out like every other delegate field.
        /// </summary>
        public EventHandler m_pDisposedEvent = null;

        public DatabaseIOEventHandler m_pDwgFileOpenedEvent;

        public EventHandler m_pDxfInCompleteEvent;

        public EventHandler m_pDxfOutCompleteEvent;

        public EventHandler m_pInitialDwgFileOpenCompleteEvent;

        public EventHandler m_pInsertAbortedEvent;

        public EventHandler m_pInsertEndedEvent;

        public IdMappingEventHandler m_pInsertMappingAvailableEvent;

        public ObjectEventHandler m_pObjectAppendedEvent;

        public ObjectErasedEventHandler m_pObjectErasedEvent;

        public ObjectEventHandler m_pObjectModifiedEvent;

        public ObjectEventHandler m_pObjectOpenedForModifyEvent;

        public ObjectEventHandler m_pObjectReappendedEvent;

        public ObjectEventHandler m_pObjectUnappendedEvent;

        public EventHandler m_pPartialOpenNoticeEvent;

        public ProxyResurrectionCompletedEventHandler m_pProxyResurrectionCompletedEvent;

        public DatabaseIOEventHandler m_pSaveCompleteEvent;

        public SystemVariableChangedEventHandler m_pSystemVariableChangedEvent;

        public SystemVariableChangingEventHandler m_pSystemVariableWillChangeEvent;

        public EventHandler m_pWblockAbortedEvent;

        public EventHandler m_pWblockEndedEvent;

        public IdMappingEventHandler m_pWblockMappingAvailableEvent;

        public WblockNoticeEventHandler m_pWblockNoticeEvent;

        public EventHandler m_pXrefAttachEndedEvent;

        public XrefBeginOperationEventHandler m_pXrefBeginAttachedEvent;

        public XrefBeginOperationEventHandler m_pXrefBeginOtherAttachedEvent;

        public XrefBeginOperationEventHandler m_pXrefBeginRestoreEvent;

        public XrefComandeeredEventHandler m_pXrefComandeeredEvent;

        public XrefPreXrefLockFileEventHandler m_pXrefPreXrefLockFileEvent;

        public XrefRedirectedEventHandler m_pXrefRedirectedEvent;

        public EventHandler m_pXrefRestoreAbortedEvent;

        public EventHandler m_pXrefRestoreEndedEvent;

        public XrefSubCommandAbortedEventHandler m_pXrefSubCommandAbortedEvent;

        public XrefSubCommandStartEventHandler m_pXrefSubCommandStartEvent;

        /// <summary>
        /// These static lists are shared by every instance and live as long as the type. Their
        /// handlers stay reachable until removed, whether or not any instance still exists.
        /// </summary>
        public static EventHandler m_pDatabaseConstructedEvent = null;

        public static EventHandler m_pXrefAttachAbortedEvent = null;
    }
}
