// Stand-in for the native engine under NordaRia (not part of this project): its objects live in
// managed memory. Each gets a real, stable native address, so that the wrappers' pointer code
// works, and the address maps back to the object.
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
        s_objects[address] = obj;
        return (T*)address;
    }

    internal static TObject Get<TObject>(void* address) where TObject : class
    {
        return (TObject)s_objects[(IntPtr)address];
    }

    internal static bool TryGet<TObject>(void* address, out TObject obj) where TObject : class
    {
        s_objects.TryGetValue((IntPtr)address, out var found);
        obj = found as TObject;
        return obj != null;
    }

    /// <summary>
    /// Deletes the object: its address is freed and no longer maps to it.
    /// </summary>
    internal static void Delete(void* address)
    {
        if (s_objects.Remove((IntPtr)address))
            Marshal.FreeHGlobal((IntPtr)address);
    }
}
