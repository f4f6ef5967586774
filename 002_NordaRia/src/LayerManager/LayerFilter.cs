/*
 * Managed wrappers over native layer objects, plus growable vector collections and two
 * assembly-level attributes. The wrapper classes keep a native pointer in the inherited
 * UnmanagedObject, and GetImpObj casts it to the matching native type. LayerTableRecord properties
 * pass that pointer to Module1 functions to read or write native state. Vector3dCollection keeps
 * its item count apart from the length of its backing array, and grows that array by doubling. Its
 * enumerator, and the one for Vector2dCollection, move an index up from -1 and read the
 * collection's Count on every step.
 */
namespace NordaRia.LayerManager
{
    [System.ComponentModel.TypeDescriptionProvider("Renvevel.ComponentModel.TypeDescriptionProvider`1[[Renvevel.DatabaseServices.LayerFilter, soldevex]], soldevex")]
    [NordaRia.Runtime.Wrapper("OdLyLayerFilter")]
    public class LayerFilter
        : NordaRia.Runtime.RXObject
    {
        /// <summary>
        /// Reinterprets the pointer in the inherited UnmanagedObject as the native filter type with
        /// no type check, so it relies on the constructor having been given a pointer of that kind.
        /// </summary>
        internal unsafe OdLyLayerFilter * GetImpObj()
        {
            OdLyLayerFilter * impObj;
            impObj = (OdLyLayerFilter *) UnmanagedObject.ToPointer();
            return impObj;
        }

        /// <summary>
        /// Passes the pointer and autoDelete flag to RXObject unchanged; MarshalAs U1 makes the
        /// flag a one-byte boolean where it crosses to native code.
        /// </summary>
        protected internal LayerFilter(nint unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// The values are set explicitly, so declaration order does not decide them: OK is 0,
        /// Cancel is 1 and UseDefault is 2.
        /// </summary>
        public enum DialogResult : int
        {
            UseDefault = 2,
            OK = 0,
            Cancel = 1,
        }

    }

    /// <summary>
    /// Pairs a root filter with a current filter. The constructor takes root first, and a default
    /// instance has both set to null.
    /// </summary>
    public struct LayerFilterTree
    {
        internal LayerFilter m_current;
        internal LayerFilter m_root;

        public LayerFilterTree(LayerFilter root, LayerFilter current)
        {
            m_current = current;
            m_root = root;
        }


        public LayerFilter Current
        {
            get
            {
                // Returns the stored reference as it is, so this is null in a default-constructed
                // tree.
                LayerFilter current = m_current;
            
                return current;
            }
        }

        public LayerFilter Root
        {
            get
            {
                LayerFilter root = m_root;
            
                return root;
            }
        }
    }

}
namespace NordaRia.LayerManager
{
    [NordaRia.Runtime.Wrapper("OdLyLayerGroup")]
    public class LayerGroup
        : LayerFilter
    {
        /// <summary>
        /// Hides the base GetImpObj with a method of the same name that reads the same
        /// UnmanagedObject pointer but types it as a layer group; the static type of the reference
        /// decides which one runs.
        /// </summary>
        internal unsafe OdLyLayerGroup * GetImpObj()
        {
            OdLyLayerGroup * impObj;
            impObj = (OdLyLayerGroup *) UnmanagedObject.ToPointer();
            return impObj;
        }

        protected internal LayerGroup(nint unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

    }

}
namespace NordaRia.DatabaseServices
{
    [NordaRia.Runtime.Wrapper("AcDbLayerTableRecord")]
    public class LayerTableRecord
        : SymbolTableRecord
    {
        /// <summary>
        /// Same cast pattern: the pointer held by the base wrapper is read as the native layer
        /// table record.
        /// </summary>
        internal unsafe OdDbLayerTableRecord * GetImpObj()
        {
            OdDbLayerTableRecord * impObj;
            impObj = (OdDbLayerTableRecord *) UnmanagedObject.ToPointer();
            return impObj;
        }

        protected internal LayerTableRecord(System.IntPtr unmanagedPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool autoDelete) : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Creates the native record through Module1.LayerTableRecordCreate and always passes true
        /// for autoDelete, whereas callers of the protected constructor choose the flag.
        /// </summary>
        public unsafe LayerTableRecord() : this(new System.IntPtr(Module1.LayerTableRecordCreate()), true)
        {
        }

        public unsafe NordaRia.Colors.Color Color
        {
            get
            {
                // Each read builds a new Color and fills only its m_RGBM value from native code,
                // so a change to the returned Color reaches the layer only when the Color is
                // assigned back.
                NordaRia.Colors.Color color = new NordaRia.Colors.Color();
                color.m_color.m_RGBM = Module1.LayerTableRecordGetColor(GetImpObj());
                return color;
            }
            // Only m_RGBM is passed to native code; no other part of the Color is sent.
            set { Module1.LayerTableRecordSetColor(GetImpObj(), value.m_color.m_RGBM); }
        }

        public unsafe bool IsLocked
        {
            // The native flag is returned as a one-byte boolean.
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get { return Module1.LayerTableRecordIsLocked(GetImpObj()); }
            set { Module1.LayerTableRecordSetIsLocked(GetImpObj(), value); }
        }

        public unsafe LineWeight LineWeight
        {
            get { return Module1.LayerTableRecordGetLineWeight(GetImpObj()); }
            set { Module1.LayerTableRecordSetLineWeight(GetImpObj(), value); }
        }

        public unsafe ObjectId LinetypeObjectId
        {
            // The native call returns a stub pointer that is wrapped in a new ObjectId; the setter
            // casts the ObjectId's m_id back to OdDbStub* before passing it.
            get { return new ObjectId((System.IntPtr)Module1.LayerTableRecordGetLinetypeObjectId(GetImpObj())); }
            set { Module1.LayerTableRecordSetLinetypeObjectId(GetImpObj(), (OdDbStub*)value.m_id); }
        }

    }

}
namespace NativeInterop
{
    /// <summary>
    /// StructLayout fixes the size at 32 bytes although only one 8-byte field is declared, so the
    /// remaining bytes are reserved for native code and are not named in C#.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
    [System.Runtime.CompilerServices.NativeCppClass]
    [System.Runtime.CompilerServices.UnsafeValueType]
    internal struct NativeBuffer
    {
        private long storage;

        /// <summary>
        /// Both pointers go straight to Module1.sxv, so they must point to live NativeBuffer
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(NativeBuffer * target, NativeBuffer * source)
            => Module1.sxv(target, source);

        /// <summary>
        /// The pointer is passed unchanged to Module1.sxu.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Release(NativeBuffer * buffer)
            => Module1.sxu(buffer);

    }

}
namespace NordaRia.Runtime
{
    public class RxVariant
        : RXObject
    {
        /// <summary>
        /// Same cast pattern as the other wrappers: the inherited pointer is read as OdRxVariant.
        /// </summary>
        internal unsafe OdRxVariant * GetImpObj()
        {
            OdRxVariant * impObj;
            impObj = (OdRxVariant *) UnmanagedObject.ToPointer();
            return impObj;
        }

        protected internal RxVariant(nint unmanagedObjPtr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]bool autoDelete) : base(unmanagedObjPtr, autoDelete)
        {
        }

    }

}
namespace NordaRia.Geometry
{
    public sealed class Vector2dCollectionEnumerator
        : System.Collections.IEnumerator
    {
        private Vector2dCollection m_col;
        /// <summary>
        /// Starts at -1 so that the first MoveNext lands on index 0.
        /// </summary>
        private int m_i;

        public Vector2dCollectionEnumerator(Vector2dCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool MoveNext()
        {
            bool flag;
            // Increments before comparing and reads Count on every call, so items added during
            // enumeration are reached. With Count 2, three calls give indexes 0, 1 and 2 and
            // return true, true, false, and each further call keeps raising the index.
            m_i = m_i + 1;
            int num = m_i;
            int count = m_col.Count;
            flag = num < count;
            return flag;
        }

        public void Reset()
        {
            m_i = -1;
        }

        public Vector2d Current
        {
            get
            {
                Vector2d collection;
                // Only the upper bound is checked here; before the first MoveNext the index is -1
                // and is passed on to the collection's indexer.
                if (m_i >= m_col.Count)
                {
                    throw new System.InvalidOperationException();
                }
                collection = m_col[m_i];
                return collection;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                object current;
                current = this.Current;
                return current;
            }
        }
    }

}
namespace NordaRia.Geometry
{
    public sealed class Vector3dCollectionEnumerator
        : System.Collections.IEnumerator
    {
        private Vector3dCollection m_col;
        private int m_i;

        public Vector3dCollectionEnumerator(Vector3dCollection collection)
        {
            m_col = collection;
            m_i = -1;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool MoveNext()
        {
            bool flag;
            m_i = m_i + 1;
            int num = m_i;
            int count = m_col.Count;
            flag = num < count;
            return flag;
        }

        public void Reset()
        {
            m_i = -1;
        }

        /// <summary>
        /// Returns the vector boxed as System.ValueType, which the non-generic Current below
        /// returns as object without boxing it again.
        /// </summary>
        public System.ValueType Current
        {
            get
            {
                System.ValueType vector3d;
                // Before the first MoveNext the index is -1 and passes this check, so the
                // Vector3dCollection indexer throws ArgumentOutOfRangeException instead of
                // InvalidOperationException.
                if (m_i >= m_col.Count)
                {
                    throw new System.InvalidOperationException();
                }
                vector3d = m_col[m_i];
                return vector3d;
            }
        }

        object System.Collections.IEnumerator.Current
        {
            get
            {
                object current;
                current = this.Current;
                return current;
            }
        }
    }

}
namespace NordaRia.Geometry
{
    [NordaRia.Runtime.Wrapper("OdGeVector3dArray")]
    public partial class Vector3dCollection
        : System.Collections.IList
    {
        /// <summary>
        /// m_count is the number of live items and m_imp.Length is the capacity; slots from m_count
        /// onward hold old values or defaults.
        /// </summary>
        private int m_count;
        private Vector3d[] m_imp;
        /// <summary>
        /// Starting capacity used by the parameterless constructor.
        /// </summary>
        public const int DefaultSize = 10;

        public Vector3dCollection(int capacity)
        {
            // A capacity of zero is allowed; the first Add then grows the array to 1 through Grow.
            m_imp = new Vector3d[capacity];
        }

        public Vector3dCollection(Vector3d[] values)
        {
            Vector3d[] vector3dArray = null;
            // The values are copied, so later changes to the caller's array are not seen, and the
            // capacity starts equal to the count.
            m_count = values.Length;
            vector3dArray = new Vector3d[m_count];
            m_imp = vector3dArray;
            values.CopyTo(vector3dArray, 0);
        }

        public Vector3dCollection()
        {
            m_imp = new Vector3d[DefaultSize];
        }

        internal Vector3dCollection(Vector3d[] values, int count)
        {
            // Adopts the caller's array without copying, so the two share storage; count must not
            // exceed values.Length.
            m_imp = values;
            m_count = count;
        }

        public virtual int Add(Vector3d value)
        {
            int count;
            // A full array grows through Grow(1), which doubles a nonzero capacity: with capacity
            // 10 and count 10, the capacity becomes 20.
            if (m_count == Capacity)
            {
                Grow(1);
            }
            ref Vector3d vectorRef = ref m_imp[m_count];
            vectorRef = value;
            // Returns the index of the new item, which is the count before adding.
            count = m_count;
            m_count = count + 1;
            return count;
        }

        public virtual void AddRange(Vector3d[] range)
        {
            int num;
            if (range == null)
            {
                throw new System.ArgumentNullException("range");
            }
            // num is the total needed, and Grow takes the larger of double the capacity and num.
            // With capacity 10 and count 8, adding 5 gives 13 and the capacity becomes 20; adding
            // 25 gives 33, which exceeds 20 and becomes the capacity.
            num = range.Length + m_count;
            if (Capacity < num)
            {
                Grow(num);
            }
            range.CopyTo(m_imp, m_count);
            m_count = num;
        }

        public virtual void Clear()
        {
            // Keeps the backing array and its capacity and only resets the count, so later Adds
            // overwrite the old slots.
            m_count = 0;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public virtual bool Contains(Vector3d value)
        {
            bool flag;
            flag = IndexOf(value) >= 0;
            return flag;
        }

        private void Copy(Vector3d[] source, int sourceIndex, Vector3d[] destination, int destinationIndex, int length)
        {
            System.Array.Copy(source, sourceIndex, destination, destinationIndex, length);
        }

        public virtual void CopyTo(Vector3d[] array, int index)
        {
            // Copies only the first Count items into array, starting at index.
            System.Array.Copy(m_imp, 0, array, index, m_count);
        }

        public virtual Vector3dCollectionEnumerator GetEnumerator()
        {
            Vector3dCollectionEnumerator vector3dCollectionEnumerator = new Vector3dCollectionEnumerator(this);
        
            return vector3dCollectionEnumerator;
        }

        internal Vector3d[] GetInternalArray()
        {
            // Returns the backing array itself, including the unused slots past Count, so callers
            // must read it together with Count.
            Vector3d[] array = m_imp;
        
            return array;
        }

        internal void Grow(int hint)
        {
            Vector3d[] vector3dArray = null;
            // Doubling a capacity of 0 still gives 0, so the hint decides: Grow(1) on a
            // zero-capacity collection gives capacity 1.
            int capacity = Capacity << 1;
            int num = (capacity > hint ? capacity : hint);
            vector3dArray = new Vector3d[num];
            // CopyTo moves only the live items, and it runs before m_imp is replaced so that it
            // reads the old array.
            CopyTo(vector3dArray, 0);
            m_imp = vector3dArray;
        }

        internal virtual void ICollection_CopyTo(System.Array array, int index)
        {
            System.Array.Copy(m_imp, 0, array, index, m_count);
        }

        void System.Collections.ICollection.CopyTo(System.Array array, int index)
            => this.ICollection_CopyTo(array, index);

        internal virtual System.Collections.IEnumerator IEnumerable_GetEnumerator()
        {
            System.Collections.IEnumerator enumerator = GetEnumerator();
        
            return enumerator;
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
            => this.IEnumerable_GetEnumerator();

        int System.Collections.IList.Add(object value) => this.Add((Vector3d)value);

        bool System.Collections.IList.Contains(object value) => this.Contains((Vector3d)value);

        int System.Collections.IList.IndexOf(object value) => this.IndexOf((Vector3d)value);

        void System.Collections.IList.Insert(int index, object value) => this.Insert(index, (Vector3d)value);

        void System.Collections.IList.Remove(object value) => this.Remove((Vector3d)value);

        object System.Collections.IList.this[int index]
        {
            get
            {
                object item = this[index];
                
                return item;
            }

            set
            {
                this[index] = (Vector3d)value;
            }
        }

        public virtual int IndexOf(Vector3d value)
        {
            int num2 = 0;
            // Linear scan of the live items using Vector3d's == operator, not the tolerance
            // comparison used by IsEqualTo; returns the first match, or -1.
            while (num2 < m_count)
            {
                if (m_imp[num2] == value)
                {
                    return num2;
                }
                num2 = num2 + 1;
            }
            return -1;
        }

        public virtual void Insert(int index, Vector3d value)
        {
            Vector3d[] m_imp = null;
            // Index == Count appends, also on an empty collection.
            if (index < 0 || index > m_count)
            {
                throw new System.ArgumentOutOfRangeException("index");
            }
            if (m_count == Capacity)
            {
                Grow(1);
            }
            // The local copy of the array is taken only after the possible Grow, so the shift
            // works on the current array.
            m_imp = this.m_imp;
            // Array.Copy handles the overlapping ranges and moves items index to Count-1 up by
            // one; when index equals Count the length is zero and nothing moves.
            System.Array.Copy(m_imp, index, m_imp, index + 1, m_count - index);
            ref Vector3d vectorRef = ref this.m_imp[index];
            vectorRef = value;
            m_count = m_count + 1;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        internal static bool IsEqualTo(Vector3dCollection a, Vector3dCollection b, Tolerance tolerance)
        {
            // Unequal when exactly one of the two is null.
            if ((a == null) != (b == null))
            {
                return false;
            }
            // When both are null the block is skipped and the result is true; otherwise the counts
            // must match and every pair must agree within tolerance.
            if (a != null || b != null)
            {
                if (a.Count != b.Count)
                {
                    return false;
                }
                for (int num = 0; num < a.Count; num = num + 1)
                {
                    Vector3d vector3d;
                    vector3d = b[num];
                    Vector3d vector3d2;
                    vector3d2 = a[num];
                    if (!vector3d2.IsEqualTo(vector3d, tolerance))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public virtual void Remove(Vector3d value)
        {
            // An absent value gives an index of -1, which RemoveAt rejects with
            // ArgumentOutOfRangeException.
            RemoveAt(IndexOf(value));
        }

        public virtual void RemoveAt(int index)
        {
            Vector3d[] m_imp = null;
            if (index >= 0)
            {
                int num = m_count;
                if (index < num)
                {
                    m_imp = this.m_imp;
                    // Shifts the items after index down by one; the old last slot keeps its value
                    // but now lies past Count.
                    System.Array.Copy(m_imp, index + 1, m_imp, index, num - index - 1);
                    m_count = m_count - 1;
                    return;
                }
            }
            throw new System.ArgumentOutOfRangeException("index");
        }

        /// <summary>
        /// Works like the Capacity setter but without its checks; a value below Count makes the
        /// copy throw because the new array is too short.
        /// </summary>
        private void SetCapacity(int value)
        {
            Vector3d[] vector3dArray = null;
            vector3dArray = new Vector3d[value];
            CopyTo(vector3dArray, 0);
            m_imp = vector3dArray;
        }

        internal void SetInternalArray(Vector3d[] value, int count)
        {
            // Replaces the storage and the count without copying or checking either.
            m_imp = value;
            m_count = count;
        }

        public virtual Vector3d[] ToArray()
        {
            Vector3d[] vector3dArray = null;
            int num = m_count;
            vector3dArray = new Vector3d[num];
            System.Array.Copy(m_imp, 0, vector3dArray, 0, num);
            Vector3d[] vector3dArray2 = vector3dArray;
            return vector3dArray2;
        }

        public virtual void TrimToSize()
        {
            Vector3d[] vector3dArray = null;
            // The capacity becomes Count. Trimming an empty collection gives capacity 0, after
            // which the next Add grows it to 1.
            vector3dArray = new Vector3d[m_count];
            CopyTo(vector3dArray, 0);
            m_imp = vector3dArray;
        }

        public virtual int Capacity
        {
            get
            {
                int num;
                num = m_imp.Length;
                return num;
            }

            set
            {
                Vector3d[] vector3dArray = null;
                // Setting the current length does nothing, and a value below Count throws; any
                // other value reallocates the array and copies the live items.
                if (value != m_imp.Length)
                {
                    if (value < m_count)
                    {
                        throw new System.ArgumentOutOfRangeException("value");
                    }
                    vector3dArray = new Vector3d[value];
                    CopyTo(vector3dArray, 0);
                    m_imp = vector3dArray;
                }
            }
        }

        public virtual int Count
        {
            get
            {
                int num;
                num = m_count;
                return num;
            }
        }

        public virtual bool IsFixedSize
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool flag;
                flag = false;
                return flag;
            }
        }

        public virtual bool IsReadOnly
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool flag;
                flag = false;
                return flag;
            }
        }

        /// <summary>
        /// Always false; SyncRoot returns the collection itself as the object to lock on.
        /// </summary>
        public virtual bool IsSynchronized
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                bool flag;
                flag = false;
                return flag;
            }
        }

        public virtual Vector3d this[int index]
        {
            get
            {
                Vector3d item;
                // The bounds come from Count, not from capacity, so slots past Count cannot be
                // read or written here even though the array holds them.
                if (index < 0 || index >= m_count)
                {
                    throw new System.ArgumentOutOfRangeException("index");
                }
                item = m_imp[index];
                return item;
            }

            set
            {
                if (index < 0 || index >= m_count)
                {
                    throw new System.ArgumentOutOfRangeException("index");
                }
                ref Vector3d vectorRef = ref m_imp[index];
                vectorRef = value;
            }
        }

        public virtual object SyncRoot
        {
            get
            {
                object obj;
                obj = this;
                return obj;
            }
        }
    }

}
namespace NordaRia.Runtime
{
    /// <summary>
    /// AllowMultiple is true, so one assembly can carry several of these attributes.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
    public sealed class CommandClassAttribute
        : System.Attribute
    {
        private System.Type _type;

        public CommandClassAttribute(System.Type name)
        {
            // The type is stored as given, null included.
            _type = name;
        }

        public System.Type Type
        {
            get
            {
                System.Type type = _type;
                
                return type;
            }
        }
    }

}
namespace NordaRia.Runtime
{
    /// <summary>
    /// AllowMultiple is false, so an assembly can carry at most one of these attributes.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    public sealed class ExtensionApplicationAttribute
        : System.Attribute
    {
        private System.Type _entryClass;

        public ExtensionApplicationAttribute(System.Type entryPointType)
        {
            _entryClass = entryPointType;
        }

        public System.Type Type
        {
            get
            {
                System.Type type = _entryClass;
                
                return type;
            }
        }
    }

}
