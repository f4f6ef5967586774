// Stand-in for the native engine under NordaRia (not part of this project): its objects live in
// managed memory. Each gets a real, stable native address, so that the wrappers' pointer code
// works, and the address maps back to the object. Finalizers delete objects from their own thread,
// so the map is locked.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal static unsafe class NativeObjects
{
    private static readonly Dictionary<IntPtr, object> s_objects = new Dictionary<IntPtr, object>();

    /// <summary>
    /// Gives the object an address of its own, as a pointer of the native type T.
    /// </summary>
    internal static T* Add<T>(object obj) where T : unmanaged
    {
        var address = Marshal.AllocHGlobal(16);
        lock (s_objects)
            s_objects[address] = obj;
        return (T*)address;
    }

    internal static TObject Get<TObject>(void* address) where TObject : class
    {
        lock (s_objects)
            return (TObject)s_objects[(IntPtr)address];
    }

    internal static bool TryGet<TObject>(void* address, out TObject obj) where TObject : class
    {
        object found;
        lock (s_objects)
            s_objects.TryGetValue((IntPtr)address, out found);
        obj = found as TObject;
        return obj != null;
    }

    /// <summary>
    /// Deletes the object: its address is freed and no longer maps to it.
    /// </summary>
    internal static void Delete(void* address)
    {
        bool removed;
        lock (s_objects)
            removed = s_objects.Remove((IntPtr)address);
        if (removed)
            Marshal.FreeHGlobal((IntPtr)address);
    }
}
