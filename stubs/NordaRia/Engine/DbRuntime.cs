// Stand-in for the native engine under NordaRia (not part of this project): runtime classes,
// result buffer nodes, annotation scales, view records and the native arrays of 8-byte items
// (object ids, object pointers) in the layout the library's own array helpers read.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NordaRia.Geometry;

/// <summary>
/// A runtime class, one per name, named as the wrappers' [Wrapper] attribute names it.
/// </summary>
internal sealed unsafe class DbRxClass
{
    private static readonly Dictionary<string, DbRxClass> s_classes = new Dictionary<string, DbRxClass>();

    internal readonly IntPtr Address;
    internal readonly string Name;

    private DbRxClass(string name)
    {
        Name = name;
        Address = (IntPtr)NativeObjects.Add<OdRxClass>(this);
    }

    internal static DbRxClass Get(string name)
    {
        lock (s_classes)
        {
            DbRxClass rxClass;
            if (!s_classes.TryGetValue(name, out rxClass))
                s_classes[name] = rxClass = new DbRxClass(name);
            return rxClass;
        }
    }
}

/// <summary>
/// One node of a result buffer chain: a group code, its value and the next node.
/// </summary>
internal sealed unsafe class DbResBuf
{
    internal readonly IntPtr Address;
    internal int Code;
    internal object Value;
    internal DbResBuf Next;

    internal DbResBuf(int code, object value)
    {
        Code = code;
        Value = value;
        Address = (IntPtr)NativeObjects.Add<OdResBuf>(this);
    }

    internal static DbResBuf Chain(IList<(int Code, object Value)> items)
    {
        DbResBuf head = null, last = null;
        foreach (var item in items)
        {
            var node = new DbResBuf(item.Code, item.Value);
            if (last == null)
                head = node;
            else
                last.Next = node;
            last = node;
        }
        return head;
    }

    internal List<(int Code, object Value)> Items()
    {
        var items = new List<(int Code, object Value)>();
        for (var node = this; node != null; node = node.Next)
            items.Add((node.Code, node.Value));
        return items;
    }
}

/// <summary>
/// An annotation scale: its name and paper units per drawing unit (1:50 is 0.02).
/// </summary>
internal sealed unsafe class DbAnnotationScale
{
    internal readonly IntPtr Address;
    internal string Name;
    internal double Scale;

    internal DbAnnotationScale(string name, double scale)
    {
        Name = name;
        Scale = scale;
        Address = (IntPtr)NativeObjects.Add<OdDbAnnotationScale>(this);
    }
}

/// <summary>
/// A view: from where it looks at its target (the view direction, target to camera).
/// </summary>
internal sealed class DbViewTableRecord : DbSymbolTableRecord
{
    private Vector3d _viewDirection = Vector3d.ZAxis;

    internal override string ClassName => "AcDbViewTableRecord";

    internal Vector3d ViewDirection { get => _viewDirection; set => Set(ref _viewDirection, value); }
}

/// <summary>
/// Arrays of 8-byte items: the array is one pointer to its first item, with a 16-byte header
/// before the items (reference count, grow length, capacity, length). Empty arrays share one
/// header, which is never freed.
/// </summary>
internal static unsafe class DbPtrArray
{
    private struct Header
    {
        internal int References, GrowLength, Capacity, Length;
    }

    internal static readonly void* EmptyBuffer = NewBuffer(0);

    private static Header* NewBuffer(int capacity)
    {
        var header = (Header*)Marshal.AllocHGlobal(16 + 8 * Math.Max(capacity, 1));
        *header = new Header { References = 1, GrowLength = 8, Capacity = capacity };
        return header;
    }

    internal static long Data(void* buffer) => (long)buffer + 16;

    private static Header* HeaderOf(void* array) => (Header*)(*(long*)array - 16);

    private static long* Items(void* array) => (long*)*(long*)array;

    internal static void Release(void* buffer)
    {
        var header = (Header*)buffer;
        if (--header->References == 0 && buffer != EmptyBuffer)
            Marshal.FreeHGlobal((IntPtr)buffer);
    }

    internal static int Length(void* array) => HeaderOf(array)->Length;

    internal static long* End(void* array) => Items(array) + Length(array);

    /// <summary>
    /// A new empty array (8 bytes, freed by delete).
    /// </summary>
    internal static void* New()
    {
        var array = (long*)Marshal.AllocHGlobal(8);
        *array = Data(EmptyBuffer);
        ((Header*)EmptyBuffer)->References++;
        return array;
    }

    internal static void* New(IEnumerable<IntPtr> items)
    {
        var array = New();
        foreach (var item in items)
            InsertAt(array, Length(array), (long)item);
        return array;
    }

    internal static List<IntPtr> Read(void* array)
    {
        var items = new List<IntPtr>();
        for (int i = 0; i < Length(array); i++)
            items.Add((IntPtr)Items(array)[i]);
        return items;
    }

    /// <summary>
    /// Inserts at index; a shared or full buffer is first copied into a larger one of its own.
    /// </summary>
    internal static void InsertAt(void* array, int index, long value)
    {
        var header = HeaderOf(array);
        int length = header->Length;
        if (index < 0 || index > length)
            throw new ArgumentOutOfRangeException(nameof(index));
        if (header->References > 1 || length == header->Capacity)
        {
            var buffer = NewBuffer(Math.Max(length * 2, header->GrowLength));
            buffer->Length = length;
            Buffer.MemoryCopy(Items(array), (void*)Data(buffer), 8L * length, 8L * length);
            Release(header);
            *(long*)array = Data(buffer);
            header = buffer;
        }
        var items = Items(array);
        Buffer.MemoryCopy(items + index, items + index + 1, 8L * (length - index), 8L * (length - index));
        items[index] = value;
        header->Length = length + 1;
    }

    internal static void RemoveAt(void* array, int index, int count = 1)
    {
        var header = HeaderOf(array);
        int length = header->Length;
        if (index < 0 || count < 0 || index + count > length)
            throw new ArgumentOutOfRangeException(nameof(index));
        var items = Items(array);
        Buffer.MemoryCopy(items + index + count, items + index, 8L * (length - index - count), 8L * (length - index - count));
        header->Length = length - count;
    }

    internal static void RemoveRange(void* array, long* first, long* last)
    {
        if (first != null && last > first)
            RemoveAt(array, (int)(first - Items(array)), (int)(last - first));
    }
}
