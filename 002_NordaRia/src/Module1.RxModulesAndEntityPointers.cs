internal partial class Module1 {
    /// <summary>
    /// Ignores its crypt argument and returns the class pointer held in the static _theObjectType_,
    /// so every caller gets the same class object whatever instance it passes.
    /// </summary>
    internal static unsafe OdRxClass* GetStaticClassPointer(OdWinNTCrypt* crypt) {
        OdRxClass* result = _theObjectType_;
        return result;
    }
    
    /// <summary>
    /// Forwards both arguments unchanged to createObject and returns whatever object pointer that
    /// call produces; nothing here checks the result for null.
    /// </summary>
    internal static unsafe OdRxObject* CreateObjectForClass(OdWinNTCrypt* crypt, OdRxClass* protocolClass) {
        OdRxObject* result = createObject(crypt, protocolClass);
        return result;
    }
    
    /// <summary>
    /// The crypt pointer is reinterpreted as an OdRxObject pointer and passed to ReleaseRxObject,
    /// so crypt objects go through the general object release path.
    /// </summary>
    internal static unsafe void ReleaseCryptObject(OdCrypt* crypt) {
        ReleaseRxObject((OdRxObject*)(crypt));
    }
    
    /// <summary>
    /// A handle of this kind keeps the object address in its first 8 bytes; this reads them as a
    /// 64-bit value and reinterprets it as the crypt pointer, with no null check and no change to
    /// any reference count.
    /// </summary>
    internal static unsafe OdWinNTCrypt* ReadCryptFromHandle(ObjectHandle* handle) {
        OdWinNTCrypt* result = (OdWinNTCrypt*)(*(long*)(handle));
        return result;
    }
    
    /// <summary>
    /// Destruction of the handle itself is left entirely to DestroyCryptHandle.
    /// </summary>
    internal static unsafe void ReleaseCryptHandle(ObjectHandle* handle) {
        DestroyCryptHandle(handle);
    }
    
    /// <summary>
    /// Runs ClearBaseObjectPtr on the slot while the previous pointer is still in place, then
    /// overwrites the first 8 bytes with the new address. The modifier argument is never read and
    /// no add-ref call follows, unlike AssignResultBuffer, so the handle stores the pointer exactly
    /// as given.
    /// </summary>
    internal static unsafe ObjectHandle* AssignCryptHandle(ObjectHandle* handle, OdWinNTCrypt* pObject, OdRxObjMod modifier) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        *(long*)(handle) = (long)(pObject);
        return handle;
    }
    
    /// <summary>
    /// Memory from AllocateCryptBlock goes back through this wrapper around odrxFree.
    /// </summary>
    internal static unsafe void FreeCryptBlock(void* p) {
        odrxFree(p);
    }
    
    /// <summary>
    /// Passes the byte count straight to odrxAlloc; the size is not checked and the block is not
    /// initialized here.
    /// </summary>
    internal static unsafe void* AllocateCryptBlock(ulong s) {
        void* result = odrxAlloc(s);
        return result;
    }
    
    /// <summary>
    /// The error handle is reinterpreted as an OdWinNTCrypt and handed to DestroyWinNTCrypt, which
    /// decides how the memory is torn down.
    /// </summary>
    internal static unsafe void ReleaseErrorHandle(NativeRoute40* handle) {
        DestroyWinNTCrypt((OdWinNTCrypt*)handle);
    }
    
    internal static unsafe void FreeErrorBlock(void* p) {
        odrxFree(p);
    }
    
    /// <summary>
    /// Initializes the CRC in place through InitCertificateCrc and returns the same pointer so the
    /// call can be chained.
    /// </summary>
    internal static unsafe DalvivoCertCRC* ResetCertificateCrc(DalvivoCertCRC* crc) {
        InitCertificateCrc(crc);
        return crc;
    }

    /// <summary>
    /// Builds a TimeSpan whose day count is the Julian day number and whose time of day is split
    /// out of the milliseconds past midnight. For 3,723,456 ms: hours 3723456/3600000 = 1, minutes
    /// (3723456 - 3600000)/60000 = 2, seconds (3723456 - 62*60000)/1000 = 3, milliseconds 3723456 -
    /// 3723*1000 = 456, giving TimeSpan(day, 1, 2, 3, 456).
    /// </summary>
    internal static unsafe System.TimeSpan OdDbDateToTimeSpan(OdDbDate* input) {
        // Narrowed to int before any arithmetic, so every division below is an integer division
        // that truncates.
        var odTime = (int)GetMillisecondsPastMidnight(input);

        // Whole hours; the later fields subtract whole units back out as a - (a/b)*b, which in C#
        // equals a % b, so each field keeps only the remainder below the next larger unit.
        int temp = (odTime / (60 * 60 * 1000));

        System.TimeSpan result;
        // The Julian day goes into the days argument, so the span counts from Julian day zero
        // rather than from any DateTime epoch.
        System.TimeSpan time =
            new System.TimeSpan((int)GetJulianDay(input), temp, (odTime - temp * (60 * 60 * 1000)) / (60 * 1000),
                                (odTime - (odTime / (60 * 1000)) * (60 * 1000)) / (1000),
                                odTime - (odTime / 1000) * 1000);

        result = time;
        return result;
    }

    /// <summary>
    /// SetDate takes month, day and year in that order, and each DateTime component is narrowed to
    /// short; every value a DateTime can hold fits, years included up to 9999. Time goes in
    /// separately at millisecond precision, so sub-millisecond ticks are dropped.
    /// </summary>
    internal static unsafe void SystemDateToOdDbDate(System.DateTime input, OdDbDate* time) {
        SetDate(time, (short)input.Month, (short)input.Day, (short)input.Year);
        SetTime(time, (short)input.Hour, (short)input.Minute, (short)input.Second, (short)input.Millisecond);
    }

    /// <summary>
    /// Tearing down the result buffer handle is delegated to DestroyResultBuffer.
    /// </summary>
    internal static unsafe void ReleaseResultBuffer(ResBufHandle* handle) {
        DestroyResultBuffer(handle);
    }
    
    /// <summary>
    /// Clears the slot, stores the raw address and then adds a reference, so the handle takes its
    /// own reference instead of adopting the one the caller passed in.
    /// </summary>
    internal static unsafe ResBufHandle* AssignResultBuffer(ResBufHandle* handle, OdResBuf* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        *(long*)(handle) = (long)(pObject);
        // AddRefResultBuffer gets the handle, not the object, so it has to run after the write
        // above to act on the new pointer.
        AddRefResultBuffer(handle);
        return handle;
    }
    
    /// <summary>
    /// Reads the raw object address from the first 8 bytes of the smart pointer; reference counts
    /// are left alone.
    /// </summary>
    internal static unsafe OdRxObject* GetRxObjectFromPointer(OdRxObjectPtr* pointer) {
        OdRxObject* result = (OdRxObject*)(*(long*)(pointer));
        return result;
    }
    
    /// <summary>
    /// Same raw 8-byte read as the other handle getters, typed as a variant.
    /// </summary>
    internal static unsafe OdRxVariant* ReadVariantFromHandle(VariantHandle* handle) {
        OdRxVariant* result = (OdRxVariant*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseVariantHandle(VariantHandle* handle) {
        DestroyVariantHandle(handle);
    }
    
    /// <summary>
    /// Copies a string handle by sharing: the target gets the source's data pointer, then the count
    /// in the buffer header in front of that data rises by one. The target's previous pointer is
    /// overwritten without any release call here.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe FontMetric* CopyStringHandle(FontMetric* target, FontMetric* source) {
        *(long*)(target) = (long)(GetStringPointer(source));
        // The header is found through the target, which now points at the same data as the source,
        // so the count that rises is the shared buffer's.
        IncrementStringBufferRefCount(GetStringBufferHeader(target));
        return target;
    }
    
    /// <summary>
    /// Same sharing copy as CopyStringHandle, applied to object-pointer arrays: pointer copied
    /// first, header found through the target, count incremented.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe SchemaField* CopyObjectPointerHandle(SchemaField* target, SchemaField* source) {
        *(long*)(target) = (long)(GetObjectPointer(source));
        // Runs after the pointer write for the same reason as in CopyStringHandle: the header is
        // located through the updated target.
        IncrementObjectBufferRefCount(GetObjectBufferHeader(target));
        return target;
    }
    
    /// <summary>
    /// The reference count is the first int of the buffer header; this adds one in place with an
    /// ordinary read and write.
    /// </summary>
    internal static unsafe void IncrementObjectBufferRefCount(SchemaField.Buffer* buffer) {
        *(int*)(buffer) = (int)(*(int*)(buffer) + 1);
    }
    
    /// <summary>
    /// String-buffer twin of IncrementObjectBufferRefCount, with the same first-int layout.
    /// </summary>
    internal static unsafe void IncrementStringBufferRefCount(FontMetric.Buffer* buffer) {
        *(int*)(buffer) = (int)(*(int*)(buffer) + 1);
    }
    
    /// <summary>
    /// Pairs with AllocateStringBlock; both are thin wrappers over the odrx allocator.
    /// </summary>
    internal static unsafe void FreeStringBlock(void* p) {
        odrxFree(p);
    }
    
    internal static unsafe void* AllocateStringBlock(ulong s) {
        void* result = odrxAlloc(s);
        return result;
    }
    
    /// <summary>
    /// Clears, then stores the variant pointer as given; the modifier is not read and no reference
    /// is added.
    /// </summary>
    internal static unsafe VariantHandle* AssignVariantHandle(VariantHandle* handle, OdRxVariant* pObject, OdRxObjMod modifier) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        *(long*)(handle) = (long)(pObject);
        return handle;
    }
    
    /// <summary>
    /// The header sits 16 bytes before the data the handle points to: data at 0x2010 gives a header
    /// at 0x2000. The handle must hold a pointer into such a buffer; with a null pointer the
    /// subtraction yields an address that refers to nothing.
    /// </summary>
    internal static unsafe FontMetric.Buffer* GetStringBufferHeader(FontMetric* handle) {
        FontMetric.Buffer* result = (FontMetric.Buffer*)(*(long*)(handle) - 16);
        return result;
    }
    
    /// <summary>
    /// Returns the data pointer itself, not the header; GetStringBufferHeader steps back from this
    /// same value.
    /// </summary>
    internal static unsafe OdString* GetStringPointer(FontMetric* handle) {
        OdString* result = (OdString*)(*(long*)(handle));
        return result;
    }
    
    /// <summary>
    /// Same 16-byte step back as GetStringBufferHeader, for object-pointer buffers.
    /// </summary>
    internal static unsafe SchemaField.Buffer* GetObjectBufferHeader(SchemaField* handle) {
        SchemaField.Buffer* result = (SchemaField.Buffer*)(*(long*)(handle) - 16);
        return result;
    }
    
    /// <summary>
    /// Returns the data pointer of the object-pointer buffer, the value GetObjectBufferHeader steps
    /// back from.
    /// </summary>
    internal static unsafe OdRxObjectPtr* GetObjectPointer(SchemaField* handle) {
        OdRxObjectPtr* result = (OdRxObjectPtr*)(*(long*)(handle));
        return result;
    }
    
    /// <summary>
    /// The slot is reinterpreted as an OdRxVariant and passed to DestroyVariant.
    /// </summary>
    internal static unsafe void ReleaseVariantSlot(NativeEntry40* slot) {
        DestroyVariant((OdRxVariant*)slot);
    }
    
    internal static unsafe void FreeVariantBlock(void* p) {
        odrxFree(p);
    }
    
    /// <summary>
    /// The linker reactor is released through the general ReleaseRxObject path after a pointer
    /// cast.
    /// </summary>
    internal static unsafe void ReleaseLinkerReactor(OdRxDLinkerReactor* reactor) {
        ReleaseRxObject((OdRxObject*)(reactor));
    }
    
    /// <summary>
    /// Moves ownership out of the handle: the stored reactor pointer is read, the slot is set to
    /// zero, and the pointer is returned. A later ReleaseReactorHandle on the same handle then
    /// finds zero rather than the reactor just handed out.
    /// </summary>
    internal static unsafe NordaRia.Runtime.OdMgDynamicLinkerReactor* TakeDynamicLinkerReactor(LinkerReactorHandle* handle) {
        NordaRia.Runtime.OdMgDynamicLinkerReactor* result;
        NordaRia.Runtime.OdMgDynamicLinkerReactor* pObject = (NordaRia.Runtime.OdMgDynamicLinkerReactor*)(*(long*)(handle));
        *(long*)(handle) = (long)0;
        result = pObject;
        return result;
    }
    
    internal static unsafe void ReleaseReactorHandle(LinkerReactorHandle* handle) {
        DestroyLinkerReactorHandle(handle);
    }
    
    /// <summary>
    /// Recovers the managed DynamicLinker from the GCHandle whose IntPtr value is kept in the first
    /// 8 bytes of storage. Returns null while no target has been set; a target of another type
    /// makes the cast throw InvalidCastException, and zeroed storage makes the GCHandle conversion
    /// throw InvalidOperationException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe NordaRia.Runtime.DynamicLinker GetDynamicLinkerFromHandle(DynamicLinkerHandle* storage) {
        NordaRia.Runtime.DynamicLinker result;
        System.IntPtr intPtr = new System.IntPtr((long)(*(long*)(storage)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
        result = (NordaRia.Runtime.DynamicLinker)handle.Target;
        return result;
    }
    
    /// <summary>
    /// Replaces the target of the existing GCHandle in place; no handle is allocated here, so
    /// AllocateDynamicLinkerHandle must already have run on this storage.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe DynamicLinkerHandle* SetDynamicLinkerHandle(DynamicLinkerHandle* storage, NordaRia.Runtime.DynamicLinker t) {
        DynamicLinkerHandle* result;
        System.IntPtr intPtr = new System.IntPtr((long)(*(long*)(storage)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
        handle.Target = t;
        result = storage;
        return result;
    }
    
    /// <summary>
    /// Frees the GCHandle and zeroes the slot, letting the target be collected once nothing else
    /// refers to it. A second call on the same storage fails, because the zeroed slot no longer
    /// converts to a GCHandle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeDynamicLinkerHandle(DynamicLinkerHandle* storage) {
        System.IntPtr intPtr = new System.IntPtr((long)(*(long*)(storage)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
        handle.Free();
        *(long*)(storage) = (long)0;
    }
    
    /// <summary>
    /// Allocates a normal GCHandle with a null target and writes its IntPtr into storage,
    /// overwriting whatever was there. Per storage the order is Allocate, then any number of Set
    /// and Get calls, then Free once.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe DynamicLinkerHandle* AllocateDynamicLinkerHandle(DynamicLinkerHandle* storage) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(long*)(storage) = (long)intPtr.ToPointer();
        return storage;
    }
    
    /// <summary>
    /// Reads the managed-side module pointer from the first 8 bytes of the handle.
    /// </summary>
    internal static unsafe NordaRia.Runtime.OdMgRxModule* GetRxModuleFromHandle(RxModuleHandle* handle) {
        NordaRia.Runtime.OdMgRxModule* result = (NordaRia.Runtime.OdMgRxModule*)(*(long*)(handle));
        return result;
    }
    
    /// <summary>
    /// Handle teardown is delegated to DestroyRxModuleHandle.
    /// </summary>
    internal static unsafe void ReleaseRxModuleHandle(RxModuleHandle* handle) {
        DestroyRxModuleHandle(handle);
    }
    
    /// <summary>
    /// Module counterpart of GetDynamicLinkerFromHandle, with the same null result before a target
    /// is set and the same exceptions on a wrong type or zeroed storage.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe NordaRia.Runtime.Module GetModuleFromHandle(ModuleHandle* storage) {
        NordaRia.Runtime.Module result;
        System.IntPtr intPtr = new System.IntPtr((long)(*(long*)(storage)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
        result = (NordaRia.Runtime.Module)handle.Target;
        return result;
    }
    
    /// <summary>
    /// Module counterpart of SetDynamicLinkerHandle; AllocateModuleHandle must have filled the
    /// storage first.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ModuleHandle* SetModuleHandle(ModuleHandle* storage, NordaRia.Runtime.Module t) {
        ModuleHandle* result;
        System.IntPtr intPtr = new System.IntPtr((long)(*(long*)(storage)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
        handle.Target = t;
        result = storage;
        return result;
    }
    
    /// <summary>
    /// Plain 8-byte read of the module address; the module's reference count is not touched.
    /// </summary>
    internal static unsafe OdRxModule* GetRxModulePointer(RxModuleRef* reference) {
        OdRxModule* result = (OdRxModule*)(*(long*)(reference));
        return result;
    }
    
    internal static unsafe void ReleaseRxModuleReference(RxModuleRef* reference) {
        DestroyRxModuleReference(reference);
    }
    
    /// <summary>
    /// Clears, then stores the reactor pointer; as in AssignCryptHandle the modifier is unused and
    /// no reference is added.
    /// </summary>
    internal static unsafe LinkerReactorHandle* AssignLinkerReactorHandle(LinkerReactorHandle* handle, NordaRia.Runtime.OdMgDynamicLinkerReactor* pObject, OdRxObjMod modifier) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        *(long*)(handle) = (long)(pObject);
        return handle;
    }
    
    internal static unsafe void FreeLinkerReactorBlock(void* p) {
        odrxFree(p);
    }
    
    /// <summary>
    /// Thin odrxAlloc wrapper; blocks from it go back through FreeLinkerReactorBlock.
    /// </summary>
    internal static unsafe void* AllocateLinkerReactorBlock(ulong s) {
        void* result = odrxAlloc(s);
        return result;
    }
    
    /// <summary>
    /// Same clear-then-store as AssignLinkerReactorHandle, for the managed-side module wrapper.
    /// </summary>
    internal static unsafe RxModuleHandle* AssignRxModuleHandle(RxModuleHandle* handle, NordaRia.Runtime.OdMgRxModule* pObject, OdRxObjMod modifier) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        *(long*)(handle) = (long)(pObject);
        return handle;
    }
    
    internal static unsafe void FreeRxModuleBlock(void* p) {
        odrxFree(p);
    }
    
    internal static unsafe void* AllocateRxModuleBlock(ulong s) {
        void* result = odrxAlloc(s);
        return result;
    }
    
    /// <summary>
    /// Reinterprets the wrapper as the managed-side reactor and hands it to DestroyLinkerReactor.
    /// </summary>
    internal static unsafe void ReleaseReactorWrapper(NativeSlice32* wrapper) {
        DestroyLinkerReactor((NordaRia.Runtime.OdMgDynamicLinkerReactor*)wrapper);
    }
    
    /// <summary>
    /// Same reinterpret-and-destroy step for the module wrapper.
    /// </summary>
    internal static unsafe void ReleaseRxModuleWrapper(NativeAnchor24* wrapper) {
        DestroyRxModule((NordaRia.Runtime.OdMgRxModule*)wrapper);
    }
    
    /// <summary>
    /// Calls AsRxObject on the module, discards its result and returns the module pointer unchanged
    /// for chaining; ReleaseRxModule is the matching call through ReleaseRxObject.
    /// </summary>
    internal static unsafe OdRxModule* RetainRxModule(OdRxModule* module) {
        AsRxObject((OdRxObject*)(module));
        return module;
    }
    
    internal static unsafe void ReleaseRxModule(OdRxModule* module) {
        ReleaseRxObject((OdRxObject*)(module));
    }
    
    internal static unsafe void FreeRxModuleHeap(void* p) {
        odrxFree(p);
    }
    
    internal static unsafe void FreeModuleHeap(void* p) {
        odrxFree(p);
    }
    
    /// <summary>
    /// Module counterpart of FreeDynamicLinkerHandle: frees the GCHandle, then zeroes the slot so
    /// later reads see no handle.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeModuleHandle(ModuleHandle* storage) {
        System.IntPtr intPtr = new System.IntPtr((long)(*(long*)(storage)));
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)intPtr;
        handle.Free();
        *(long*)(storage) = (long)0;
    }
    
    /// <summary>
    /// Module counterpart of AllocateDynamicLinkerHandle; the target stays null until
    /// SetModuleHandle runs.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe ModuleHandle* AllocateModuleHandle(ModuleHandle* storage) {
        System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)null);
        *(long*)(storage) = (long)intPtr.ToPointer();
        return storage;
    }
    
    /// <summary>
    /// Raw read of the result buffer address; pairs with AssignResultBuffer, which wrote it.
    /// </summary>
    internal static unsafe OdResBuf* GetResultBuffer(ResBufHandle* handle) {
        OdResBuf* result = (OdResBuf*)(*(long*)(handle));
        return result;
    }
    
    /// <summary>
    /// Returns false for every factory; the argument is not read. The MarshalAs attribute makes the
    /// bool cross to native code as one byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFactoryEnabled(OdMgObjectFactoryBase* factory) {
        bool result = false;
        return result;
    }
    
    /// <summary>
    /// Zeroes the 4-byte colour value first, so the stored result depends only on what
    /// SetColorMethod writes and not on whatever bytes the struct held before.
    /// </summary>
    internal static unsafe OdCmEntityColor* ResetEntityColor(OdCmEntityColor* color) {
        *(int*)(color) = (int)(0);
        SetColorMethod(color, OdCmEntityColor.ColorMethod.kByColor);
        return color;
    }
    
    /// <summary>
    /// The colour is one 4-byte value, so a single int copy duplicates it completely; the source is
    /// left unchanged.
    /// </summary>
    internal static unsafe OdCmEntityColor* CopyEntityColor(OdCmEntityColor* target, OdCmEntityColor* color) {
        *(int*)(target) = (int)(*(int*)(color));
        OdCmEntityColor* result = target;
        return result;
    }
    
    /// <summary>
    /// The method enum is the struct's first int; this setter and the getter below touch only that
    /// int.
    /// </summary>
    internal static unsafe void SetMaterialColorMethod(OdGiMaterialColor* materialColor, OdGiMaterialColor.Method method) {
        *(int*)(materialColor) = (int)(method);
    }
    
    internal static unsafe OdGiMaterialColor.Method GetMaterialColorMethod(OdGiMaterialColor* materialColor) {
        OdGiMaterialColor.Method result = (OdGiMaterialColor.Method)(*(int*)(materialColor));
        return result;
    }
    
    /// <summary>
    /// Same first-int layout as the material colour helpers, for the map source enum.
    /// </summary>
    internal static unsafe void SetMaterialMapSource(OdGiMaterialMap* materialMap, OdGiMaterialMap.Source source) {
        *(int*)(materialMap) = (int)(source);
    }
    
    internal static unsafe OdGiMaterialMap.Source GetMaterialMapSource(OdGiMaterialMap* materialMap) {
        OdGiMaterialMap.Source result = (OdGiMaterialMap.Source)(*(int*)(materialMap));
        return result;
    }
    
    /// <summary>
    /// Calls AsRxObject on the texture and returns it unchanged; ReleaseMaterialTexture is the
    /// matching release.
    /// </summary>
    internal static unsafe OdGiMaterialTexture* RetainMaterialTexture(OdGiMaterialTexture* texture) {
        AsRxObject((OdRxObject*)(texture));
        return texture;
    }

    internal static unsafe void ReleaseMaterialTexture(OdGiMaterialTexture* texture) {
        ReleaseRxObject((OdRxObject*)(texture));
    }
    
    /// <summary>
    /// True when IsGraphNodeMarkedAs reports that the node does not carry mark 16, false when it
    /// does; the int result is turned into bool with != 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsXrefNodeNotResolved(OdDbXrefGraphNode* node) {
        int result;
        if (!IsGraphNodeMarkedAs((OdDbGraphNode*)(node), 16)) {
            result = 1;
        } else {
            result = 0;
        }
        bool result_ = result != 0;
        return result_;
    }
    
    /// <summary>
    /// Copying walks up the type chain: OtherInput delegates to Cancel, Cancel to EdException,
    /// EdException to CopyError, and no level copies fields of its own, so all three copies come
    /// down to CopyError on the same memory.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe OdEdOtherInput* CopyOtherInput(OdEdOtherInput* target, OdEdOtherInput* source) {
        CopyCancelInput((OdEdCancel*)(target), (OdEdCancel*)(source));
        return target;
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe OdEdCancel* CopyCancelInput(OdEdCancel* target, OdEdCancel* source) {
        CopyEdException((OdEdException*)(target), (OdEdException*)(source));
        return target;
    }
    
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe OdEdException* CopyEdException(OdEdException* target, OdEdException* source) {
        CopyError((OdError*)(target), (OdError*)(source));
        return target;
    }
    
    /// <summary>
    /// Release follows the same chain upward and ends in DestroyError.
    /// </summary>
    internal static unsafe void ReleaseCancelInput(OdEdCancel* cancel) {
        ReleaseEdException((OdEdException*)(cancel));
    }
    
    internal static unsafe void ReleaseEdException(OdEdException* exception) {
        DestroyError((OdError*)(exception));
    }
    
    /// <summary>
    /// Creates the module object once and caches it in the static moduleObject. On the first call
    /// the value at *hModule goes to CreateModuleInstance and *hModule is then set to zero, taking
    /// it from the caller; later calls return the cached object and leave *hModule untouched, so a
    /// handle passed then stays with the caller.
    /// </summary>
    internal static unsafe OdRxModule* odrxCreateModuleObject(HINSTANCE__** hModule) {
        if (moduleObject == null) {
            moduleObject = (OdRxModule*)(CreateModuleInstance(*(long*)(hModule)));
            *(long*)(hModule) = (long)0;
        }
        OdRxModule* result = moduleObject;
        return result;
    }
    
    /// <summary>
    /// Writes the constants 3, 5, 0 and 0 into the four out parameters; all four pointers must be
    /// valid.
    /// </summary>
    internal static unsafe void odrxGetAPIVersion(int* nMajorVersion, int* nMinorVersion, int* nMajorBuildVersion, int* nMinorBuildVersion) {
        *nMajorVersion = 3;
        *nMinorVersion = 5;
        *nMajorBuildVersion = 0;
        *nMinorBuildVersion = 0;
    }
    
    /// <summary>
    /// Returns the static factoryClass, the same value GetFactoryClass gives.
    /// </summary>
    internal static unsafe OdRxClass* GetCurrentClass() {
        OdRxClass* result = factoryClass;
        return result;
    }
    
    /// <summary>
    /// The factory argument is ignored, so every factory reports the same class.
    /// </summary>
    internal static unsafe OdRxClass* GetFactoryClass(OdMgObjectFactoryBase* factory) {
        OdRxClass* result = factoryClass;
        return result;
    }
    
    /// <summary>
    /// Forwards to CreateFactoryObjectCore unchanged.
    /// </summary>
    internal static unsafe OdRxObject* CreateFactoryObject(OdMgObjectFactoryBase* factory, OdRxClass* protocolClass) {
        OdRxObject* result = CreateFactoryObjectCore(factory, protocolClass);
        return result;
    }
    
    /// <summary>
    /// The impl's leading bytes are treated as its factory list and set to the shared empty list;
    /// nothing else in the impl is initialized here.
    /// </summary>
    internal static unsafe OdMgModuleImpl* InitializeModuleImpl(OdMgModuleImpl* impl) {
        InitializeFactoryList((RegionBounds*)(impl));
        return impl;
    }
    
    /// <summary>
    /// Releases the factory list in every case, then frees the impl's memory only when bit 0 of
    /// flags is set, passing 8 as the size. With flags 1 the object is released and deallocated;
    /// with flags 0 only its list is released and the storage stays with the caller. The same
    /// address is returned either way.
    /// </summary>
    internal static unsafe void* DisposeModuleImpl(OdMgModuleImpl* impl, uint flags) {
        ReleaseModuleImplData(impl);
        if ((flags & (uint)(1)) != (uint)(0)) {
            delete((void*)(impl), (ulong)(8));
        }
        void* result = (void*)(impl);
        return result;
    }
    
    internal static unsafe void ReleaseModuleImplData(OdMgModuleImpl* impl) {
        ReleaseFactoryList((RegionBounds*)(impl));
    }
    
    /// <summary>
    /// Finds the buffer header behind the list's data pointer and hands it to ReleaseFactoryBuffer;
    /// the list's own pointer is not cleared here.
    /// </summary>
    internal static unsafe void ReleaseFactoryList(RegionBounds* list) {
        ReleaseFactoryBuffer(GetBufferHeader((NativeValue2*)list));
    }
    
    /// <summary>
    /// An empty list points at the data area of the shared empty buffer and raises that buffer's
    /// count, so all empty lists share one buffer and releasing one only drops a count.
    /// </summary>
    internal static unsafe RegionBounds* InitializeFactoryList(RegionBounds* list) {
        *(long*)(list) = (long)(GetFactoryBufferData(GetEmptyFactoryBuffer()));
        // The header is read back through the list just written, so the count that rises belongs
        // to the empty buffer.
        IncrementFactoryBufferRefCount((RegionBounds.Buffer*)GetBufferHeader((NativeValue2*)list));
        return list;
    }
    
    /// <summary>
    /// DetachIfShared runs before the address is taken, and the data pointer is read only
    /// afterwards, so the returned slot lies in whatever buffer the list holds after that call.
    /// Entries are 8-byte pointers: index 3 gives data + 24. The index is not checked against the
    /// list length.
    /// </summary>
    internal static unsafe OdMgObjectFactoryBase** GetFactoryAt(RegionBounds* list, int index) {
        DetachIfShared(list);
        OdMgObjectFactoryBase** result = (OdMgObjectFactoryBase**)(*(long*)(list) + index * 8);
        return result;
    }
    
    /// <summary>
    /// Appending is an insert at the position GetFactoryTableEnd reports for the list.
    /// </summary>
    internal static unsafe void AppendFactory(RegionBounds* list, OdMgObjectFactoryBase** value) {
        InsertFactoryAt(list, GetFactoryTableEnd(list), value);
    }
    
    /// <summary>
    /// Passes the range from GetFactoryTableOrNull to GetFactoryTable to ReleaseFactoryRange.
    /// </summary>
    internal static unsafe void ClearFactoryList(RegionBounds* list) {
        ReleaseFactoryRange(list, GetFactoryTableOrNull(list), GetFactoryTable(list));
    }
    
    /// <summary>
    /// Typed handles from here on share one shape: a getter reads the first 8 bytes as the entity
    /// pointer with no reference change, Release delegates to that type's Destroy helper, and most
    /// types add an Assign.
    /// </summary>
    internal static unsafe OdDbHelix* GetHelixPointer(HelixHandle* handle) {
        OdDbHelix* result = (OdDbHelix*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseHelixHandle(HelixHandle* handle) {
        DestroyHelixHandle(handle);
    }
    
    /// <summary>
    /// Clears the slot, then stores the pointer taken from the source smart pointer through
    /// SetHelixPointer. The cast to OdDbHelix is a raw pointer cast, so nothing here checks that
    /// the source object is a helix.
    /// </summary>
    internal static unsafe HelixHandle* AssignHelixHandle(HelixHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetHelixPointer(handle, (OdDbHelix*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbPlaceHolder* GetPlaceHolderPointer(NativeBlock52* handle) {
        OdDbPlaceHolder* result = (OdDbPlaceHolder*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleasePlaceHolderHandle(NativeBlock52* handle) {
        DestroyPlaceHolderHandle(handle);
    }
    
    /// <summary>
    /// Same clear-then-set sequence for placeholders; the setter, not this method, decides how the
    /// new pointer is held.
    /// </summary>
    internal static unsafe NativeBlock52* AssignPlaceHolderHandle(NativeBlock52* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetPlaceHolderPointer(handle, (OdDbPlaceHolder*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbPdfDefinition* GetPdfDefinitionPointer(NativeBlock50* handle) {
        OdDbPdfDefinition* result = (OdDbPdfDefinition*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleasePdfDefinitionHandle(NativeBlock50* handle) {
        DestroyPdfDefinitionHandle(handle);
    }
    
    /// <summary>
    /// The PDF definition pointer is cast without a type check before it reaches
    /// SetPdfDefinitionPointer.
    /// </summary>
    internal static unsafe NativeBlock50* AssignPdfDefinitionHandle(NativeBlock50* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetPdfDefinitionPointer(handle, (OdDbPdfDefinition*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbTableContent* GetTableContentPointer(TableContentHandle* handle) {
        OdDbTableContent* result = (OdDbTableContent*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseTableContentHandle(TableContentHandle* handle) {
        DestroyTableContentHandle(handle);
    }
    
    /// <summary>
    /// Table content follows the same Assign shape; ClearBaseObjectPtr runs before the new pointer
    /// is set, while the old one is still present.
    /// </summary>
    internal static unsafe TableContentHandle* AssignTableContentHandle(TableContentHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetTableContentPointer(handle, (OdDbTableContent*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    /// <summary>
    /// The field engine has only a getter and a release here; no Assign is defined for it.
    /// </summary>
    internal static unsafe OdFdFieldEngine* GetFieldEnginePointer(FieldEngineHandle* handle) {
        OdFdFieldEngine* result = (OdFdFieldEngine*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseFieldEngineHandle(FieldEngineHandle* handle) {
        DestroyFieldEngineHandle(handle);
    }
    
    internal static unsafe OdDbPlaneSurface* GetPlaneSurfacePointer(NativeBlock53* handle) {
        OdDbPlaneSurface* result = (OdDbPlaneSurface*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleasePlaneSurfaceHandle(NativeBlock53* handle) {
        DestroyPlaneSurfaceHandle(handle);
    }
    
    /// <summary>
    /// Plane surface Assign: clear, then set through the typed setter.
    /// </summary>
    internal static unsafe NativeBlock53* AssignPlaneSurfaceHandle(NativeBlock53* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetPlaneSurfacePointer(handle, (OdDbPlaneSurface*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbRevolvedSurface* GetRevolvedSurfacePointer(NativeBlock82* handle) {
        OdDbRevolvedSurface* result = (OdDbRevolvedSurface*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseRevolvedSurfaceHandle(NativeBlock82* handle) {
        DestroyRevolvedSurfaceHandle(handle);
    }
    
    /// <summary>
    /// Revolved surface Assign, same order and the same unchecked cast.
    /// </summary>
    internal static unsafe NativeBlock82* AssignRevolvedSurfaceHandle(NativeBlock82* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetRevolvedSurfacePointer(handle, (OdDbRevolvedSurface*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbExtrudedSurface* GetExtrudedSurfacePointer(ExtrudedSurfaceHandle* handle) {
        OdDbExtrudedSurface* result = (OdDbExtrudedSurface*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseExtrudedSurfaceHandle(ExtrudedSurfaceHandle* handle) {
        DestroyExtrudedSurfaceHandle(handle);
    }
    
    /// <summary>
    /// Extruded surface Assign, same order.
    /// </summary>
    internal static unsafe ExtrudedSurfaceHandle* AssignExtrudedSurfaceHandle(ExtrudedSurfaceHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetExtrudedSurfacePointer(handle, (OdDbExtrudedSurface*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbLoftedSurface* GetLoftedSurfacePointer(NativeBlock22* handle) {
        OdDbLoftedSurface* result = (OdDbLoftedSurface*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseLoftedSurfaceHandle(NativeBlock22* handle) {
        DestroyLoftedSurfaceHandle(handle);
    }
    
    /// <summary>
    /// Lofted surface Assign, same order.
    /// </summary>
    internal static unsafe NativeBlock22* AssignLoftedSurfaceHandle(NativeBlock22* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetLoftedSurfacePointer(handle, (OdDbLoftedSurface*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbSubDMesh* GetSubDMeshPointer(SubDMeshHandle* handle) {
        OdDbSubDMesh* result = (OdDbSubDMesh*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseSubDMeshHandle(SubDMeshHandle* handle) {
        DestroySubDMeshHandle(handle);
    }
    
    /// <summary>
    /// Subdivision mesh Assign; the source's class is not verified before the cast.
    /// </summary>
    internal static unsafe SubDMeshHandle* AssignSubDMeshHandle(SubDMeshHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetSubDMeshPointer(handle, (OdDbSubDMesh*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbPdfReference* GetPdfReferencePointer(NativeBlock512* handle) {
        OdDbPdfReference* result = (OdDbPdfReference*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleasePdfReferenceHandle(NativeBlock512* handle) {
        DestroyPdfReferenceHandle(handle);
    }
    
    /// <summary>
    /// PDF reference Assign, same clear-then-set order.
    /// </summary>
    internal static unsafe NativeBlock512* AssignPdfReferenceHandle(NativeBlock512* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetPdfReferencePointer(handle, (OdDbPdfReference*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbBody* GetBodyPointer(BodyHandle* handle) {
        OdDbBody* result = (OdDbBody*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseBodyHandle(BodyHandle* handle) {
        DestroyBodyHandle(handle);
    }
    
    /// <summary>
    /// Body Assign follows the shared pattern.
    /// </summary>
    internal static unsafe BodyHandle* AssignBodyHandle(BodyHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetBodyPointer(handle, (OdDbBody*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDb3dSolid* Get3dSolidPointer(SolidHandle3d* handle) {
        OdDb3dSolid* result = (OdDb3dSolid*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void Release3dSolidHandle(SolidHandle3d* handle) {
        Destroy3dSolidHandle(handle);
    }
    
    /// <summary>
    /// 3D solid Assign: clear, then Set3dSolidPointer with the raw cast.
    /// </summary>
    internal static unsafe SolidHandle3d* Assign3dSolidHandle(SolidHandle3d* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        Set3dSolidPointer(handle, (OdDb3dSolid*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbTrace* GetTracePointer(TraceHandle* handle) {
        OdDbTrace* result = (OdDbTrace*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseTraceHandle(TraceHandle* handle) {
        DestroyTraceHandle(handle);
    }
    
    /// <summary>
    /// Trace Assign, same pattern.
    /// </summary>
    internal static unsafe TraceHandle* AssignTraceHandle(TraceHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetTracePointer(handle, (OdDbTrace*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbSolid* GetSolidPointer(SolidHandle* handle) {
        OdDbSolid* result = (OdDbSolid*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseSolidHandle(SolidHandle* handle) {
        DestroySolidHandle(handle);
    }
    
    /// <summary>
    /// Solid Assign, same pattern; it is separate from the 3D solid handle above.
    /// </summary>
    internal static unsafe SolidHandle* AssignSolidHandle(SolidHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetSolidPointer(handle, (OdDbSolid*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbPolygonMesh* GetPolygonMeshPointer(NativeBlock602* handle) {
        OdDbPolygonMesh* result = (OdDbPolygonMesh*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleasePolygonMeshHandle(NativeBlock602* handle) {
        DestroyPolygonMeshHandle(handle);
    }
    
    /// <summary>
    /// Polygon mesh Assign, same pattern.
    /// </summary>
    internal static unsafe NativeBlock602* AssignPolygonMeshHandle(NativeBlock602* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetPolygonMeshPointer(handle, (OdDbPolygonMesh*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbPolyFaceMesh* GetPolyFaceMeshPointer(NativeBlock582* handle) {
        OdDbPolyFaceMesh* result = (OdDbPolyFaceMesh*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleasePolyFaceMeshHandle(NativeBlock582* handle) {
        DestroyPolyFaceMeshHandle(handle);
    }
    
    /// <summary>
    /// Polyface mesh Assign, same pattern.
    /// </summary>
    internal static unsafe NativeBlock582* AssignPolyFaceMeshHandle(NativeBlock582* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetPolyFaceMeshPointer(handle, (OdDbPolyFaceMesh*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDb3dPolyline* Get3dPolylinePointer(Polyline3dHandle* handle) {
        OdDb3dPolyline* result = (OdDb3dPolyline*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void Release3dPolylineHandle(Polyline3dHandle* handle) {
        Destroy3dPolylineHandle(handle);
    }
    
    /// <summary>
    /// 3D polyline Assign, same pattern.
    /// </summary>
    internal static unsafe Polyline3dHandle* Assign3dPolylineHandle(Polyline3dHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        Set3dPolylinePointer(handle, (OdDb3dPolyline*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbOle2Frame* GetOle2FramePointer(NativeBlock442* handle) {
        OdDbOle2Frame* result = (OdDbOle2Frame*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseOle2FrameHandle(NativeBlock442* handle) {
        DestroyOle2FrameHandle(handle);
    }
    
    /// <summary>
    /// OLE frame Assign, same pattern.
    /// </summary>
    internal static unsafe NativeBlock442* AssignOle2FrameHandle(NativeBlock442* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetOle2FramePointer(handle, (OdDbOle2Frame*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbRegion* GetRegionPointer(NativeBlock782* handle) {
        OdDbRegion* result = (OdDbRegion*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseRegionHandle(NativeBlock782* handle) {
        DestroyRegionHandle(handle);
    }
    
    /// <summary>
    /// Region Assign, same pattern.
    /// </summary>
    internal static unsafe NativeBlock782* AssignRegionHandle(NativeBlock782* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetRegionPointer(handle, (OdDbRegion*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbFaceRecord* GetFaceRecordPointer(FaceRecordHandle* handle) {
        OdDbFaceRecord* result = (OdDbFaceRecord*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseFaceRecordHandle(FaceRecordHandle* handle) {
        DestroyFaceRecordHandle(handle);
    }
    
    /// <summary>
    /// Face record Assign, same pattern.
    /// </summary>
    internal static unsafe FaceRecordHandle* AssignFaceRecordHandle(FaceRecordHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetFaceRecordPointer(handle, (OdDbFaceRecord*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbPolyFaceMeshVertex* GetPolyFaceMeshVertexPointer(NativeBlock592* handle) {
        OdDbPolyFaceMeshVertex* result = (OdDbPolyFaceMeshVertex*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleasePolyFaceMeshVertexHandle(NativeBlock592* handle) {
        DestroyPolyFaceMeshVertexHandle(handle);
    }
    
    /// <summary>
    /// Polyface mesh vertex Assign, same pattern.
    /// </summary>
    internal static unsafe NativeBlock592* AssignPolyFaceMeshVertexHandle(NativeBlock592* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetPolyFaceMeshVertexPointer(handle, (OdDbPolyFaceMeshVertex*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbPolygonMeshVertex* GetPolygonMeshVertexPointer(NativeBlock612* handle) {
        OdDbPolygonMeshVertex* result = (OdDbPolygonMeshVertex*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleasePolygonMeshVertexHandle(NativeBlock612* handle) {
        DestroyPolygonMeshVertexHandle(handle);
    }
    
    /// <summary>
    /// Polygon mesh vertex Assign, same pattern.
    /// </summary>
    internal static unsafe NativeBlock612* AssignPolygonMeshVertexHandle(NativeBlock612* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetPolygonMeshVertexPointer(handle, (OdDbPolygonMeshVertex*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDb3dPolylineVertex* Get3dPolylineVertexPointer(Polyline3dVertexHandle* handle) {
        OdDb3dPolylineVertex* result = (OdDb3dPolylineVertex*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void Release3dPolylineVertexHandle(Polyline3dVertexHandle* handle) {
        Destroy3dPolylineVertexHandle(handle);
    }
    
    /// <summary>
    /// 3D polyline vertex Assign, same pattern.
    /// </summary>
    internal static unsafe Polyline3dVertexHandle* Assign3dPolylineVertexHandle(Polyline3dVertexHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        Set3dPolylineVertexPointer(handle, (OdDb3dPolylineVertex*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbShape* GetShapePointer(ShapeHandle* handle) {
        OdDbShape* result = (OdDbShape*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseShapeHandle(ShapeHandle* handle) {
        DestroyShapeHandle(handle);
    }
    
    /// <summary>
    /// Shape Assign, same pattern.
    /// </summary>
    internal static unsafe ShapeHandle* AssignShapeHandle(ShapeHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetShapePointer(handle, (OdDbShape*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDb2dPolyline* Get2dPolylinePointer(Polyline2dHandle* handle) {
        OdDb2dPolyline* result = (OdDb2dPolyline*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void Release2dPolylineHandle(Polyline2dHandle* handle) {
        Destroy2dPolylineHandle(handle);
    }
    
    /// <summary>
    /// 2D polyline Assign, same pattern.
    /// </summary>
    internal static unsafe Polyline2dHandle* Assign2dPolylineHandle(Polyline2dHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        Set2dPolylinePointer(handle, (OdDb2dPolyline*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDb2dVertex* Get2dVertexPointer(Vertex2dHandle* handle) {
        OdDb2dVertex* result = (OdDb2dVertex*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void Release2dVertexHandle(Vertex2dHandle* handle) {
        Destroy2dVertexHandle(handle);
    }
    
    /// <summary>
    /// 2D vertex Assign, same pattern.
    /// </summary>
    internal static unsafe Vertex2dHandle* Assign2dVertexHandle(Vertex2dHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        Set2dVertexPointer(handle, (OdDb2dVertex*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbLine* GetLinePointer(NativeBlock162* handle) {
        OdDbLine* result = (OdDbLine*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseLineHandle(NativeBlock162* handle) {
        DestroyLineHandle(handle);
    }
    
    /// <summary>
    /// Line Assign, same pattern.
    /// </summary>
    internal static unsafe NativeBlock162* AssignLineHandle(NativeBlock162* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetLinePointer(handle, (OdDbLine*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    /// <summary>
    /// The layer filter manager has a getter and a release only.
    /// </summary>
    internal static unsafe OdLyLayerFilterManager* GetLayerFilterManagerPointer(LayerFilterManagerHandle* handle) {
        OdLyLayerFilterManager* result = (OdLyLayerFilterManager*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseLayerFilterManagerHandle(LayerFilterManagerHandle* handle) {
        DestroyLayerFilterManagerHandle(handle);
    }
    
    /// <summary>
    /// Assignment from another filter handle: clears the target, copies the source's raw pointer,
    /// then calls AddRefLayerFilter, so the target takes its own reference alongside the source's.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe LayerFilterHandle* AssignLayerFilterCopy(LayerFilterHandle* handle, LayerFilterHandle* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        *(long*)(handle) = (long)(GetLayerFilterPointer(pObject));
        // The add-ref goes through the target handle, so it must follow the pointer write.
        AddRefLayerFilter(handle);
        return handle;
    }
    
    /// <summary>
    /// Same clear, store and add-ref sequence, starting from a raw filter pointer instead of a
    /// handle.
    /// </summary>
    internal static unsafe LayerFilterHandle* AssignLayerFilter(LayerFilterHandle* handle, OdLyLayerFilter* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        *(long*)(handle) = (long)(pObject);
        AddRefLayerFilter(handle);
        return handle;
    }
    
    /// <summary>
    /// GetLayoutPointer and GetLayoutPointerAlt read the same 8 bytes and return the same value.
    /// </summary>
    internal static unsafe OdDbLayout* GetLayoutPointer(NativeBlock113* handle) {
        OdDbLayout* result = (OdDbLayout*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe OdDbLayout* GetLayoutPointerAlt(NativeBlock113* handle) {
        OdDbLayout* result = (OdDbLayout*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseLayoutHandle(NativeBlock113* handle) {
        DestroyLayoutHandle(handle);
    }
    
    /// <summary>
    /// Takes a base smart pointer, so the layout pointer is obtained through GetRxObjectFromBase
    /// instead of GetObjectPointer.
    /// </summary>
    internal static unsafe NativeBlock113* AssignLayoutFromBase(NativeBlock113* handle, OdBaseObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetLayoutPointer(handle, (OdDbLayout*)(GetRxObjectFromBase(pObject)));
        return handle;
    }
    
    /// <summary>
    /// The same layout Assign for a source held in an OdRxObjectPtr.
    /// </summary>
    internal static unsafe NativeBlock113* AssignLayoutFromRx(NativeBlock113* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetLayoutPointer(handle, (OdDbLayout*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbPlotSettings* GetPlotSettingsPointer(NativeBlock542* handle) {
        OdDbPlotSettings* result = (OdDbPlotSettings*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleasePlotSettingsHandle(NativeBlock542* handle) {
        DestroyPlotSettingsHandle(handle);
    }
    
    /// <summary>
    /// Plot settings Assign, same pattern as the entity handles.
    /// </summary>
    internal static unsafe NativeBlock542* AssignPlotSettingsHandle(NativeBlock542* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetPlotSettingsPointer(handle, (OdDbPlotSettings*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    /// <summary>
    /// Summary info has a getter and a release only.
    /// </summary>
    internal static unsafe OdDbDatabaseSummaryInfo* GetDatabaseSummaryInfoPointer(DatabaseSummaryInfoHandle* handle) {
        OdDbDatabaseSummaryInfo* result = (OdDbDatabaseSummaryInfo*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseDatabaseSummaryInfoHandle(DatabaseSummaryInfoHandle* handle) {
        DestroyDatabaseSummaryInfoHandle(handle);
    }
    
    internal static unsafe OdDbBlockEnd* GetBlockEndPointer(BlockEndHandle* handle) {
        OdDbBlockEnd* result = (OdDbBlockEnd*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseBlockEndHandle(BlockEndHandle* handle) {
        DestroyBlockEndHandle(handle);
    }
    
    /// <summary>
    /// Block end Assign, same pattern.
    /// </summary>
    internal static unsafe BlockEndHandle* AssignBlockEndHandle(BlockEndHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetBlockEndPointer(handle, (OdDbBlockEnd*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbBlockBegin* GetBlockBeginPointer(BlockBeginHandle* handle) {
        OdDbBlockBegin* result = (OdDbBlockBegin*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseBlockBeginHandle(BlockBeginHandle* handle) {
        DestroyBlockBeginHandle(handle);
    }
    
    /// <summary>
    /// Block begin Assign, same pattern.
    /// </summary>
    internal static unsafe BlockBeginHandle* AssignBlockBeginHandle(BlockBeginHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetBlockBeginPointer(handle, (OdDbBlockBegin*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    /// <summary>
    /// Raster image handles get a getter and a release only.
    /// </summary>
    internal static unsafe OdGiRasterImage* GetRasterImagePointer(RasterImageHandle* handle) {
        OdGiRasterImage* result = (OdGiRasterImage*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseRasterImageHandle(RasterImageHandle* handle) {
        DestroyRasterImageHandle(handle);
    }
    
    internal static unsafe OdDbBlockTableRecord* GetBlockTableRecordPointer(BlockTableRecordHandle* handle) {
        OdDbBlockTableRecord* result = (OdDbBlockTableRecord*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseBlockTableRecordHandle(BlockTableRecordHandle* handle) {
        DestroyBlockTableRecordHandle(handle);
    }
    
    /// <summary>
    /// Block table record Assign exists only for a base smart pointer, read through
    /// GetRxObjectFromBase.
    /// </summary>
    internal static unsafe BlockTableRecordHandle* AssignBlockTableRecordFromBase(BlockTableRecordHandle* handle, OdBaseObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetBlockTableRecordPointer(handle, (OdDbBlockTableRecord*)(GetRxObjectFromBase(pObject)));
        return handle;
    }
    
    internal static unsafe OdDbDictionaryWithDefault* GetDictionaryWithDefaultPointer(DictionaryWithDefaultHandle* handle) {
        OdDbDictionaryWithDefault* result = (OdDbDictionaryWithDefault*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe void ReleaseDictionaryWithDefaultHandle(DictionaryWithDefaultHandle* handle) {
        DestroyDictionaryWithDefaultHandle(handle);
    }
    
    /// <summary>
    /// Dictionary-with-default Assign, same pattern.
    /// </summary>
    internal static unsafe DictionaryWithDefaultHandle* AssignDictionaryWithDefaultHandle(DictionaryWithDefaultHandle* handle, OdRxObjectPtr* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        SetDictionaryWithDefaultPointer(handle, (OdDbDictionaryWithDefault*)(GetObjectPointer(pObject)));
        return handle;
    }
    
    /// <summary>
    /// This reader and the two that follow are identical 8-byte reads of the texture pointer.
    /// </summary>
    internal static unsafe OdGiMaterialTexture* GetMaterialTexturePointer2(MaterialTextureHandle* handle) {
        OdGiMaterialTexture* result = (OdGiMaterialTexture*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe OdGiMaterialTexture* GetMaterialTexturePointerAlt(MaterialTextureHandle* handle) {
        OdGiMaterialTexture* result = (OdGiMaterialTexture*)(*(long*)(handle));
        return result;
    }
    
    internal static unsafe OdGiMaterialTexture* ReadMaterialTexture(MaterialTextureHandle* handle) {
        OdGiMaterialTexture* result = (OdGiMaterialTexture*)(*(long*)(handle));
        return result;
    }
    
    /// <summary>
    /// Copy assignment from another texture handle: reads the source's pointer and passes it to
    /// SetMaterialTexture, so any reference handling happens inside that call.
    /// </summary>
    internal static unsafe MaterialTextureHandle* AssignMaterialTextureFromHandle(MaterialTextureHandle* handle, MaterialTextureHandle* pObject) {
        SetMaterialTexture(handle, GetMaterialTexturePointer2(pObject));
        MaterialTextureHandle* result = handle;
        return result;
    }
    
    internal static unsafe void ReleaseMaterialTextureHandle(MaterialTextureHandle* handle) {
        DestroyMaterialTextureHandle(handle);
    }
    
    /// <summary>
    /// Clears, stores, then calls AddRefMaterialTexture, so the handle holds its own reference to
    /// the texture.
    /// </summary>
    internal static unsafe MaterialTextureHandle* AssignMaterialTexture(MaterialTextureHandle* handle, OdGiMaterialTexture* pObject) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        *(long*)(handle) = (long)(pObject);
        AddRefMaterialTexture(handle);
        return handle;
    }
    
    /// <summary>
    /// Same store as AssignMaterialTexture without the add-ref; the modifier is not read, so the
    /// pointer is adopted as it stands.
    /// </summary>
    internal static unsafe MaterialTextureHandle* AssignMaterialTextureNoRelease(MaterialTextureHandle* handle, OdGiMaterialTexture* pObject, OdRxObjMod modifier) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        *(long*)(handle) = (long)(pObject);
        return handle;
    }
    
    /// <summary>
    /// Runs only ClearBaseObjectPtr, leaving the handle in whatever state that call produces.
    /// </summary>
    internal static unsafe MaterialTextureHandle* ResetMaterialTexture(MaterialTextureHandle* handle) {
        ClearBaseObjectPtr((OdBaseObjectPtr*)(handle));
        return handle;
    }
    
    /// <summary>
    /// Takes a factory handle and does nothing with it.
    /// </summary>
    internal static unsafe void NoOpFactoryA(FactoryHandle* factory) {
    }
    
    /// <summary>
    /// Also takes a factory handle and does nothing with it.
    /// </summary>
    internal static unsafe void NoOpFactoryB(FactoryHandle* factory) {
    }
    
    /// <summary>
    /// Reinterprets the handle as OdMgObjectFactoryBase and passes it to DestroyObjectFactory.
    /// </summary>
    internal static unsafe void ReleaseFactoryHandle(FactoryHandle* factory) {
        DestroyObjectFactory((OdMgObjectFactoryBase*)(factory));
    }
    
    /// <summary>
    /// Same first-int increment as the other buffer count helpers; InitializeFactoryList uses it on
    /// the shared empty buffer.
    /// </summary>
    internal static unsafe void IncrementFactoryBufferRefCount(RegionBounds.Buffer* buffer) {
        *(int*)(buffer) = (int)(*(int*)(buffer) + 1);
    }
}
