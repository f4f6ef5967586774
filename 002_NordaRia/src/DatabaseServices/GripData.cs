using NordaRia.DatabaseServices;
using NordaRia.Geometry;
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
    /// <summary>
    /// The corresponding ObjectARX class is: OdDbSubentityOverrule <para/>
    /// The corresponding C++ library: TD_Db<para/>
    /// </summary>
    [Wrapper("OdDbSubentityOverrule")]
    public abstract class SubentityOverrule : Runtime.Overrule
    {
        internal SubentityOverrule(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdDbSubentityOverrule* GetImpObj()
        {
            return (OdDbSubentityOverrule*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Sets custom filter (for objects only) to do not apply overrule 
        /// for objects which have custom overrules installed.
        /// Note that on some platforms this function may be forbidden.
        /// It does not maybe implemented for DBRO without object
        /// or for entities not inherited from OdDbCustomOsnapMode.
        /// </summary>
        public sealed override unsafe void SetCustomFilter()
        {
            // Casts to SubentityOverruleBase, the type the native subentity helpers take.
            Module1.OdDbSubentityOverruleSetCustomFilter((SubentityOverruleBase*)GetImpObj());
        }

        /// <summary>
        /// Sets extension dictionary entry filter for objects.
        /// Overrule will be not applied for entries which:
        /// - do not exist in an extension dictionary of global DBRO.
        /// - exist in an extension dictionary of global DBRO, but are not the objects
        /// - exist in an extension dictionary of global DBRO and are the objects, but not persistent ones
        /// </summary>
        /// <param name="entryName">Extension dictionary entry name.</param>
        public sealed override unsafe void SetExtensionDictionaryEntryFilter(string entryName)
        {
            Module1.OdDbSubentityOverruleSetExtensionDictionaryEntryFilter((SubentityOverruleBase*)GetImpObj(), entryName);
        }

        /// <summary>
        /// Sets id filter (for objects only) for overrule.
        /// Note that on some platforms this function may be forbidden.
        /// It does not maybe implemented for DBRO without object.
        /// </summary>
        /// <param name="ids">ObjectIds to filter.</param>
        public sealed override unsafe void SetIdFilter(ObjectId[] ids)
        {
            // Passes the ObjectId array unchanged to the native helper.
            Module1.OdDbSubentityOverruleSetIdFilter((SubentityOverruleBase*)GetImpObj(), ids);
        }

        /// <summary>
        /// Resets filters for DBRO which may be installed using one of three SetXXXFilter functions.
        /// </summary>
        public sealed override unsafe void SetNoFilter()
        {
            Module1.OdDbSubentityOverruleSetNoFilter((SubentityOverruleBase*)GetImpObj());
        }

        /// <summary>
        /// Sets Xdata filter for Dbro.
        /// </summary>
        /// <param name="registeredApplicationName">Registered application names.</param>
        public sealed override unsafe void SetXDataFilter(string registeredApplicationName)
        {
            Module1.OdDbSubentityOverruleSetXDataFilter((SubentityOverruleBase*)GetImpObj(), registeredApplicationName);
        }
    }

    /// <summary>
    /// The corresponding ObjectARX class is: OdDbGripData <para/>
    /// The corresponding C++ library: TD_Db<para/>
    /// </summary>
    [Wrapper("OdDbGripData")]
    public class GripData: DisposableWrapper
    {
        internal unsafe OdDbGripData* GetImpObj()
        {
            return (OdDbGripData*)UnmanagedObject.ToPointer();
        }

        internal unsafe GripData(void* unmanagedPointer) : base(new IntPtr(unmanagedPointer), false)
        {
        }

        internal bool IsOverridden(string name)
        {
            // Always true regardless of name; the argument is ignored.
            bool res;
            res = true;
            return res;
        }

        protected override unsafe void DeleteUnmanagedObject()
        {
            // Deletes only when a native pointer is present; 1u is passed as the second argument
            // to the native delete.
            OdDbGripData* impObj = GetImpObj();
            if (impObj != null)
            {
                Module1.OdDbGripData_DeleteObject(impObj, 1u);
            }
        }

        /// <summary>
        /// Base returns null, so callers must handle a missing collection; subclasses supply data.
        /// </summary>
        public virtual DynamicDimensionDataCollection GetHotGripDimensionData(double dimScale)
        {
            DynamicDimensionDataCollection data = null;
            return data;
        }

        public virtual DynamicDimensionDataCollection GetHoverDimensionData(double dimScale)
        {
            DynamicDimensionDataCollection data = null;
            return data;
        }

        /// <summary>
        /// Base tooltip is the empty string, not null.
        /// </summary>
        public virtual string GetTooltip()
        {
            string tooltip = "";
            return tooltip;
        }
        
        /// <summary>
        /// Base grip callbacks all report Failure until a subclass overrides them.
        /// </summary>
        public virtual GripData.ReturnValue OnHotGrip(ObjectId entityId, GripData.Context contextFlags)
        {
            GripData.ReturnValue res = GripData.ReturnValue.Failure;
            return res;
        }

        public virtual GripData.ReturnValue OnHover(ObjectId entityId, GripData.Context contextFlags)
        {
            GripData.ReturnValue res = GripData.ReturnValue.Failure;
            return res;
        }

        public virtual GripData.ReturnValue OnRightClick(GripDataCollection hotGrips, ObjectIdCollection entities, object menu)
        {
            GripData.ReturnValue res = GripData.ReturnValue.Failure;
            return res;
        }

        /// <summary>
        /// Flags values, 1 and 2, so they can be combined.
        /// </summary>
        public enum Context
        {
            MultiHotGrip = 2,
            SharedGrip = 1,
        }

        public enum DrawType
        {
            WarmGrip = 0,
            HoverGrip = 1,
            HotGrip = 2,
            DragImageGrip = 3,
        }

        public enum ReturnValue
        {
            Ok = 0,
            Failure = 1,
            NoRedrawGrip = 2,
            GripHotToWarm = 3,
            GetNewGripPoints = 4,
        }

        public enum Status
        {
            GripStart = 0,
            GripEnd = 1,
            GripAbort = 2,
            Stretch = 3,
            Move = 4,
            Rotate = 5,
            Scale = 6,
            Mirror = 7,
            DimFocusChanged = 8,
            PopUpMenu = 9,
        }
    }

    /// <summary>
    /// The corresponding ObjectARX class is: OdDbGripDataPtrArray <para/>
    /// </summary>
    [Wrapper("OdDbGripDataPtrArray")]
    public sealed partial class GripDataCollection : DisposableWrapper, System.Collections.Generic.ICollection<GripData>
    {
        bool m_readOnly;

        /// <summary>
        /// Guard for mutating ICollection members; m_readOnly is never set in this class, so it
        /// stays false unless set elsewhere.
        /// </summary>
        void ThrowIfReadOnly()
        {
            if (m_readOnly)
                throw new NotSupportedException();
        }

        internal unsafe ErrorInfo* GetImpObj()
        {
            // The array pointer is typed as ErrorInfo, and that typed pointer is what the native
            // array helpers are given.
            return (ErrorInfo*)UnmanagedObject.ToPointer();
        }

        protected sealed override unsafe void DeleteUnmanagedObject()
        {
            ErrorInfo* impObj = GetImpObj();
            if (impObj != null)
            {
                // Skips deletion when no native array is attached, then asks the native side to
                // delete the pointer array.
                Module1.OdDbGripDataPtrArray_DeleteObject(impObj, 1u);
            }
        }

        public System.Collections.Generic.IEnumerator<GripData> GetEnumerator()
        {
            System.Collections.Generic.IEnumerator<GripData> result = new Enumerator(this);
            return result;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            System.Collections.IEnumerator result = GetEnumerator();
            return result;
        }

        class Enumerator : System.Collections.Generic.IEnumerator<GripData>
        {
            private GripDataCollection m_col;

            private int m_i;

            /// <summary>
            /// Starts before the first element; MoveNext must be called before Current.
            /// </summary>
            public Enumerator(GripDataCollection col)
            {
                m_col = col;
                m_i = -1;
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public virtual bool MoveNext()
            {
                m_i++;
                // Count is read from the native array on every step, so the number of items
                // enumerated follows the array's size at each step.
                bool result = m_i < m_col.Count;
                return result;
            }

            public virtual void Reset()
            {
                m_i = -1;
            }

            public virtual GripData Current
            {
                get 
                {
                    // Each access to Current builds a new GripData wrapper through the indexer, so
                    // repeated reads return different wrapper objects.
                    GripData current = m_col[m_i];
                    return current;
                }
            }

            object System.Collections.IEnumerator.Current
            {
                get 
                {
                    object current = m_col[m_i];
                    return current;
                } 
            }

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
            {
            }

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
            }
        }

        public unsafe int Count
        {
            get
            {
                // Queried from the native array on each call; no count is cached.
                int count = Module1.OdDbGripDataPtrArrayGetCount(GetImpObj());
                return count;
            }
        }

        public bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool isReadOnly = m_readOnly;
                return isReadOnly;
            }
        }

        public unsafe GripData this[int index]
        {
            get
            {               
                // Wraps the native item at index in a new GripData; there is no managed bounds
                // check, so index range is the native side's concern.
                GripData item = new GripData(Module1.OdDbGripDataPtrArrayGetItem(Module1.OdDbGripDataPtrArrayGetAt(GetImpObj(), index)));
                return item;
            }
        }

        public unsafe void Add(GripData item)
        {
            ThrowIfReadOnly();
            Module1.OdDbGripDataPtrArrayAppend(GetImpObj(), item.GetImpObj());
        }

        public unsafe void Clear()
        {
            ThrowIfReadOnly();
            Module1.OdDbGripDataPtrArrayClear(GetImpObj());
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool Contains(GripData item)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].UnmanagedObject == item.UnmanagedObject)
                    return true;
            }
            return false;
        }

        public void CopyTo(GripData[] array, int arrayIndex)
        {
            for (int i = 0; i < Count; i++)
                array[arrayIndex + i] = this[i];
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Remove(GripData item)
        {
            ThrowIfReadOnly();
            return Module1.OdDbGripDataPtrArrayRemove(GetImpObj(), item.GetImpObj());
        }
    }
}
