/*
 * Gives .NET layouts to several native structs and keeps the load, unload and initialization
 * bookkeeping of a mixed native module. Each struct fixes its native byte size and sends copying,
 * and for some also destruction, to Module1 helpers that take raw pointers. Module1 counts loads
 * in rqm: LoadNativeModule raises it, and OnDomainUnload or ReleaseOnFailure lowers it, calling
 * aclu only when it reaches zero. A GCHandle in the first 8 bytes of a LanguageSupport slot
 * carries an error message from setup to failure reporting. A depth counter and a monitor on the
 * object from acmh guard nested initialization, which sets up two 32-entry exit lists.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

namespace NativeInterop
{
    /// <summary>
    /// Size reserves 16 bytes while only the 8-byte __ptr is declared, so the managed view names
    /// just the first half; copying and releasing hand both raw pointers to Module1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct exception_ptr
    {
        private long __ptr;

        [SpecialName]
        public static unsafe void Copy(exception_ptr* target, exception_ptr* source)
        {
            Module1.AssignExceptionPtr(target, source);
        }

        [SpecialName]
        public static unsafe void Destroy(exception_ptr* target)
        {
            Module1.DestroyExceptionPtr(target);
        }
    }
}

/// <summary>
/// One 8-byte field fills the whole layout; Copy goes to slg and Destroy to acmu, both taking raw
/// pointers.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdString
{
    private long m_pImp;

    [SpecialName]
    public static unsafe void Copy(OdString* target, OdString* source)
    {
        Module1.slg(target, source);
    }

    [SpecialName]
    public static unsafe void Destroy(OdString* target)
    {
        Module1.acmu(target);
    }
}

/// <summary>
/// Size reserves 16 bytes, room for two doubles, yet only x is named; this struct declares Copy but
/// no Destroy.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct OdGePoint2d
{
    private double x;

    [SpecialName]
    public static unsafe void Copy(OdGePoint2d* target, OdGePoint2d* source)
    {
        Module1.rvm(target, source);
    }
}

/// <summary>
/// 24 bytes, room for three doubles, with only x named; copying goes through rvn.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct OdGeVector3d
{
    private double x;

    [SpecialName]
    public static unsafe void Copy(OdGeVector3d* target, OdGeVector3d* source)
    {
        Module1.rvn(target, source);
    }
}

/// <summary>
/// Same 24-byte layout as OdGeVector3d, but copying goes through rvo instead.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct OdGePoint3d
{
    private double x;

    [SpecialName]
    public static unsafe void Copy(OdGePoint3d* target, OdGePoint3d* source)
    {
        Module1.rvo(target, source);
    }
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OdDbHandle
{
    /// <summary>
    /// Internal, so other code in the assembly can read the raw 8-byte value directly, while
    /// copying goes through AssignHandle.
    /// </summary>
    internal long _value;

    [SpecialName]
    public static unsafe void Copy(OdDbHandle* target, OdDbHandle* source)
    {
        Module1.AssignHandle(target, source);
    }
}

/// <summary>
/// 32 bytes with only the first 8 named as m_impObj; Copy and Destroy go to acmw and acyr.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct OdCmColor
{
    private long m_impObj;

    [SpecialName]
    public static unsafe void Copy(OdCmColor* target, OdCmColor* source)
    {
        Module1.acmw(target, source);
    }

    [SpecialName]
    public static unsafe void Destroy(OdCmColor* target)
    {
        Module1.acyr(target);
    }
}

internal partial class Module1
{
    /// <summary>
    /// Stays 0 until the first unload event swaps it to 1, so the teardown in OnDomainUnload runs
    /// at most once; FixedAddressValueType keeps one fixed address for the app domain's lifetime.
    /// </summary>
    [FixedAddressValueType]
    internal static int ShutdownStarted;

    /// <summary>
    /// Read here only as a gate: while 0, OnDomainUnload does nothing.
    /// </summary>
    [FixedAddressValueType]
    internal static int HasLoaded;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw GCHandle value read by GetStoredValue; null means nothing is stored.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* StoredHandle;

    /// <summary>
    /// Nesting count for AcquireInitLock and ReleaseInitLock, reset to 0 when a new object is
    /// stored.
    /// </summary>
    [FixedAddressValueType]
    internal static int InitDepth;

    /// <summary>
    /// Capacity of the app-domain exit list in entries, set to 32 by _initatexit_app_domain.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Windows API that returns an encoded form of the pointer, so fields set from it hold encoded
    /// values.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    [PrePrepareMethod]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnDomainUnload(object sender, EventArgs e)
    {
        // Both the HasLoaded gate and the atomic swap must pass; a second unload event finds
        // ShutdownStarted already 1 and skips teardown.
        if (HasLoaded != 0 && Interlocked.Exchange(ref ShutdownStarted, 1) == 0)
        {
            // The result is taken before acls runs, so acls runs on every decrement and aclu only
            // on the one that reaches zero, e.g. 1 to 0.
            bool flag = Interlocked.Decrement(ref rqm) == 0;
            acls();
            if (flag)
            {
                aclu();
            }
        }
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ReleaseOnFailure(CppInterop.LanguageSupport* support, Exception innerException)
    {
        try
        {
            bool flag = Interlocked.Decrement(ref rqm) == 0;
            acls();
            if (flag)
            {
                aclu();
            }
        }
        catch (Exception ex)
        {
            // A failure during cleanup is passed to acks together with the load exception, so
            // neither is lost.
            acks(innerException, ex);
        }
    }

    [SecurityCritical]
    internal static unsafe CppInterop.LanguageSupport* CreateLanguageSupport(CppInterop.LanguageSupport* support)
    {
        // Must run before LoadNativeModule, which writes and reads the handle in this slot.
        AllocateHandle((HandleSlot2*)support);
        return support;
    }

    [SecurityCritical]
    internal static unsafe void ReleaseLanguageSupport(CppInterop.LanguageSupport* support)
    {
        FreeHandle((HandleSlot2*)support);
    }

    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void LoadNativeModule(CppInterop.LanguageSupport* support)
    {
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The message is stored before anything can fail, so the catch below always has text
            // to report.
            SetHandleString((HandleSlot2*)support, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            // The empty try with the work in finally keeps the increment and the flag together,
            // since a thread abort does not interrupt a finally block.
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref rqm);
                flag = true;
            }
            aclr(support);
        }
        catch (Exception ex)
        {
            // Only an increment that actually happened is undone; without the flag, a failure
            // before it would leave rqm one too low.
            if (flag)
            {
                ReleaseOnFailure(support, ex);
            }
            // Reports with the stored message and the caught exception after any count rollback.
            ackt(GetHandleString((HandleSlot2*)support), ex);
        }
    }

    [SecuritySafeCritical]
    internal static unsafe string GetHandleString(HandleSlot2* slot)
    {
        // The slot's first 8 bytes hold a GCHandle as a long; the cast to string throws if the
        // target is another type.
        IntPtr first = new IntPtr(*(long*)slot);
        GCHandle gCHandle = (GCHandle)first;
        return (string)gCHandle.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe HandleSlot2* SetHandleString(HandleSlot2* slot, string t)
    {
        IntPtr first = new IntPtr(*(long*)slot);
        GCHandle gCHandle = (GCHandle)first;
        gCHandle.Target = t;
        return slot;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(HandleSlot2* slot)
    {
        IntPtr first = new IntPtr(*(long*)slot);
        GCHandle gCHandle = (GCHandle)first;
        gCHandle.Free();
        *(long*)slot = 0L;
    }

    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe HandleSlot2* AllocateHandle(HandleSlot2* slot)
    {
        // A normal handle with a null target; SetHandleString fills the target later.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)slot = intPtr.ToInt64();
        return slot;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ValueType GetStoredValue()
    {
        if (StoredHandle != null)
        {
            IntPtr first = new IntPtr(StoredHandle);
            // Rebuilds the GCHandle from the stored pointer and returns it boxed, or null when
            // StoredHandle is null.
            return GCHandle.FromIntPtr(first);
        }
        return null;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void StoreValue(object value)
    {
        // StoredHandle is cleared before acmg gets the new value.
        StoredHandle = null;
        acmg(value);
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsInitialized()
    {
        return acmh() != null;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void AcquireInitLock()
    {
        // A new lock object is stored only on the first, uninitialized entry; later nested calls
        // just add depth.
        if (!IsInitialized())
        {
            StoreValue(new object());
            InitDepth = 0;
        }
        InitDepth = InitDepth + 1;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseInitLock()
    {
        // Example: two nested acquires give a depth of 2, and only the second release brings it to
        // 0 and calls acmi.
        InitDepth = InitDepth + -1;
        if (InitDepth == 0)
        {
            acmi();
        }
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnterMonitor()
    {
        Monitor.Enter(acmh());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ExitMonitor()
    {
        Monitor.Exit(acmh());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterMonitor()
    {
        bool result = false;
        if (IsInitialized())
        {
            EnterMonitor();
            result = true;
        }
        return result;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitMonitor()
    {
        bool result = false;
        if (IsInitialized())
        {
            ExitMonitor();
            result = true;
        }
        return result;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool BeginInitialization()
    {
        // The lock is always acquired, even when the result is false.
        AcquireInitLock();
        return IsInitialized();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EndInitialization()
    {
        ReleaseInitLock();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        // Result is 1 only when initialization is confirmed; otherwise 0 and no list is created.
        bool flag = true;
        int result = 0;
        if (BeginInitialization() == flag)
        {
            // 8 * 32 = 256 bytes, room for 32 eight-byte function pointers.
            IntPtr first = Marshal.AllocHGlobal(8 * 32);
            rsl = (delegate*<void>*)EncodePointer(first.ToPointer());
            // Begin equals end, so the new list starts empty with capacity 32.
            rsp = rsl;
            rsm = 32uL;
            result = 1;
        }
        return result;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool flag = true;
        if (BeginInitialization() == flag)
        {
            IntPtr first = Marshal.AllocHGlobal(8 * 32);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(first.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }
        // Unlike _initatexit_m, returns 1 whether or not the list was allocated.
        return 1;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void __ehvec_ctor(void* ptr, ulong size, int count, delegate*<void*, void> constructor, delegate*<void*, void> destructor)
    {
        // Widens the int count to ulong and forwards it to the ulong overload.
        __ehvec_ctor(ptr, size, (ulong)count, constructor, destructor);
    }

    [DebuggerStepThrough]
    internal static System.ModuleHandle GetModuleHandle()
    {
        // Module of the assembly holding CppInterop.ThisModule, the scope for resolving tokens.
        return typeof(CppInterop.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        System.ModuleHandle moduleHandle = GetModuleHandle();
        // The pointer value is used as a metadata token, cut to int, and resolved within this
        // module to a native entry point.
        RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        IntPtr functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
