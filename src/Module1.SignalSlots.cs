/*
 * Connects native signal, slot and binder storage to managed objects. Several handle-slot types
 * keep the IntPtr form of a GCHandle in their first eight bytes, and the Get, Free, Assign and
 * Allocate helpers read, release, duplicate and create those handles. Array allocators check the
 * element count against an overflow limit and then choose aligned, plain or no allocation by byte
 * size. Invoke helpers view a function buffer as one specific binder and forward a single
 * argument. Destroy helpers view a pointer as a related layout at the same address and forward to
 * that type's destructor. A handle slot must be set before any Get and freed only once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using boost.detail.function;
using SydaLia;
using SydaLia.Spectroscopy;
using std.chrono;

// Module1

internal partial class Module1
{
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe void ReleaseAcquisitionSource(SydaLia.AcquisitionSource* p0)
    {
    }

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe void ReleaseElement(SydaLia.Spectroscopy.Element* p0)
    {
    }

    [SuppressUnmanagedCodeSecurity]
    internal static unsafe void ReleaseFamily(SydaLia.Spectroscopy.Family* p0)
    {
    }

    /// <summary>
    /// Only a is used: it goes to ReturnNullHandle, whose result is thrown away, and then null is
    /// returned. Callers therefore always get a null pointer, and every other argument is ignored.
    /// </summary>
    internal static unsafe boost.InlineBlock24_01* ClearVariantHandle(boost.InlineBlock24_01* a, int A_0, int A_1, boost.detail.variant.bqs* A_2, void* A_3, boost.mpl.aco A_4, boost.InlineBlock24_02.has_fallback_type_ A_5, boost.mpl.ces* A_6, boost.detail.variant.buv* A_7)
    {
        ReturnNullHandle(a);
        return (boost.InlineBlock24_01*)null;
    }

    /// <summary>
    /// Returns null for any input and never reads or writes through a.
    /// </summary>
    internal static unsafe boost.InlineBlock24_01* ReturnNullHandle(boost.InlineBlock24_01* a)
    {
        return (boost.InlineBlock24_01*)null;
    }

    /// <summary>
    /// The return value is marshalled as a one-byte boolean. It is always false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsDisabled()
    {
        return false;
    }

    /// <summary>
    /// The connection is viewed in place as the layout Disconnect expects, so Disconnect works on
    /// the caller's own storage and not on a copy.
    /// </summary>
    internal static unsafe void DisconnectSignal(boost.signals2.connection* a)
    {
        Disconnect((boost.InlineBlock16_106*)(void*)a);
    }

    /// <summary>
    /// Stores 2·sqrt(2·ln 2), the ratio between a Gaussian's full width at half maximum and its
    /// standard deviation. Traced: ln 2 ≈ 0.6931, times 2 ≈ 1.3863, square root ≈ 1.1774, times 2 ≈
    /// 2.3548.
    /// </summary>
    internal static void InitHitFactor()
    {
        hit = Math.Sqrt(Math.Log(2.0) * 2.0) * 2.0;
    }

    internal static unsafe void ResetSpectrometer(SydaLia.Spectrometer* a)
    {
    }

    /// <summary>
    /// Same address, different view: ReleaseSlot gets the slot base storage as its item layout, and
    /// nothing is copied or moved.
    /// </summary>
    internal static unsafe void ReleaseSlotBase(boost.signals2.slot_base* a)
    {
        ReleaseSlot((std.Block24Item32*)(void*)a);
    }

    /// <summary>
    /// Forwards the binding node, viewed as the layout ReleaseBinding takes, at the same address.
    /// </summary>
    internal static unsafe void ReleaseBindingNode(boost.bwd* a)
    {
        ReleaseBinding((boost.bym*)(void*)a);
    }

    /// <summary>
    /// Turns the handle stored in the slot back into the managed spectrometer without freeing it,
    /// so the slot still owns the handle after this call.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SydaLia.Net.Edx.ISpectrometer GetSpectrometer(SpectrometerHandleSlot* a)
    {
        // The slot's first eight bytes are the GCHandle as an IntPtr. A zero value, from a slot
        // never set or already freed, makes the GCHandle conversion throw
        // InvalidOperationException.
        IntPtr typedHandle = new IntPtr(*(long*)(void*)a);
        GCHandle typedHandle2 = (GCHandle)typedHandle;
        // If the handle's target is of another type the cast throws InvalidCastException. A null
        // target comes back as null.
        return (SydaLia.Net.Edx.ISpectrometer)typedHandle2.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeSpectrometerHandle(SpectrometerHandleSlot* a)
    {
        // Takes the handle value out of the slot so that GCHandle.Free can release it. After that
        // the target is no longer kept alive through this slot.
        IntPtr typedHandle = new IntPtr(*(long*)(void*)a);
        GCHandle typedHandle2 = (GCHandle)typedHandle;
        // A GCHandle must be freed only once. The next statement zeroes the slot so that a later
        // Get or Free on it fails at conversion rather than using a released handle.
        typedHandle2.Free();
        *(long*)(void*)a = 0L;
    }

    internal static unsafe void ReleaseBindingTarget(boost.bym* a)
    {
        ReleaseBinding(a);
    }

    /// <summary>
    /// The slot's first eight bytes hold a pointer, and a zero value means there is nothing to
    /// release.
    /// </summary>
    internal static unsafe void ReleaseSlotPointer(std.cez* a)
    {
        ulong num = (ulong)(*(long*)(void*)a);
        // Null is skipped, so calling this on an empty slot is a no-op.
        if (num != 0L)
        {
            ReleaseSlot(num);
        }
    }

    /// <summary>
    /// Allocates storage for _Count items of 24 bytes each and returns null when the count is zero.
    /// </summary>
    internal static unsafe boost.InlineBlock24_02* AllocateSlotArray(std.bqt* a, ulong _Count)
    {
        // 768614336404564650 is the largest count whose product with 24 still fits in a ulong
        // (2^64 / 24 ≈ 7.686e17, rounded down), so the multiplication below cannot wrap.
        if (_Count > 768614336404564650L)
        {
            ThrowLengthError();
        }
        // Worked cases: 200 items give 4800 bytes, which goes to AllocateAligned; 10 items give
        // 240 bytes, which goes to @new; 0 items give 0 bytes and a null result.
        ulong num = _Count * 24;
        void* ptr;
        // 4096 bytes is the split point: blocks of this size or larger go through AllocateAligned
        // and smaller nonzero blocks through @new. Memory must be released by the path that
        // matches its size.
        if (num >= 4096)
        {
            ptr = AllocateAligned(num);
        }
        else if (num == 0)
        {
            ptr = null;
        }
        else
        {
            ptr = @new(num);
        }
        return (boost.InlineBlock24_02*)ptr;
    }

    internal static unsafe void CopyPointerPair(boost.InlineBlock16_04* ppx, boost.signals2.detail.alm* p)
    {
    }

    internal static unsafe void ResetTrackedVisitor(boost.signals2.detail.alm* A_0)
    {
    }

    /// <summary>
    /// Same scheme as AllocateSlotArray, but with 6-byte EdsEvent items. The limit
    /// 3074457345618258602 is 2^64 / 6 rounded down, so for example 1000 events become 6000 bytes
    /// and take the aligned path.
    /// </summary>
    internal static unsafe SydaLia.EdsEvent* AllocateEdsEvents(std.EdsEventAllocator* a, ulong _Count)
    {
        if (_Count > 3074457345618258602L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 6;
        void* ptr;
        if (num >= 4096)
        {
            ptr = AllocateAligned(num);
        }
        else if (num == 0)
        {
            ptr = null;
        }
        else
        {
            ptr = @new(num);
        }
        return (SydaLia.EdsEvent*)ptr;
    }

    internal static unsafe void delete(void* A_0, void* A_1, w.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// The binder's first eight bytes are its ImageSource handle, so destroying the binder means
    /// freeing that handle and zeroing it.
    /// </summary>
    internal static unsafe void Destroy(boost.Bind.Handle8Slot04* a)
    {
        FreeImageSourceHandle((ImageSourceHandle*)(void*)a);
    }

    internal static unsafe void Destroy(boost.Bind.Handle8Slot09* a)
    {
        FreeImageSourceHandle((ImageSourceHandle*)(void*)a);
    }

    /// <summary>
    /// Forwards to the cfq destructor at the same address. DestroyCfqBuffer below calls that same
    /// overload directly.
    /// </summary>
    internal static unsafe void Destroy(boost.cfo* a)
    {
        Destroy((boost.cfq*)(void*)a);
    }

    internal static unsafe void Destroy(boost.Bind.cfp* a)
    {
        FreeImageSourceHandle((ImageSourceHandle*)(void*)a);
    }

    /// <summary>
    /// Destroys an owned AcquisitionSource whose pointer is stored in the first eight bytes of a. A
    /// zero pointer is skipped.
    /// </summary>
    internal static unsafe void DestroyAcquisitionSource(std.cfg* a)
    {
        SydaLia.AcquisitionSource* ptr;
        ulong num = (ulong)(*(long*)(void*)a);
        if (num != 0L)
        {
            ptr = (SydaLia.AcquisitionSource*)num;
            // Releases the object's contents first. The delete call then frees its 8-byte block,
            // and this order matters because the object must still be valid while it is released.
            ReleaseAcquisitionSource(ptr);
            // The slot is not cleared afterwards, so running this a second time on the same slot
            // would release and delete the same address again.
            delete(ptr, 8uL);
        }
    }

    /// <summary>
    /// Reads the managed ImageSource from its handle slot and leaves the handle allocated.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SydaLia.Net.ImageSource GetImageSource(ImageSourceHandle* a)
    {
        IntPtr typedHandle = new IntPtr(*(long*)(void*)a);
        GCHandle typedHandle2 = (GCHandle)typedHandle;
        return (SydaLia.Net.ImageSource)typedHandle2.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeImageSourceHandle(ImageSourceHandle* a)
    {
        // Frees the ImageSource handle and then zeroes the slot. This must happen once for every
        // handle made by AssignImageSourceHandle.
        IntPtr typedHandle = new IntPtr(*(long*)(void*)a);
        GCHandle typedHandle2 = (GCHandle)typedHandle;
        typedHandle2.Free();
        *(long*)(void*)a = 0L;
    }

    /// <summary>
    /// Copy-assignment for an ImageSource slot. Rather than copy r's raw handle value, it allocates
    /// a new GCHandle to the same target, so a and r each own a separate handle and each must be
    /// freed on its own.
    /// </summary>
    [SpecialName]
    internal static unsafe ImageSourceHandle* AssignImageSourceHandle(ImageSourceHandle* a, ImageSourceHandle* r)
    {
        // r must hold a live handle. A zero value in r throws during the GCHandle conversion
        // before anything is written to a.
        IntPtr typedHandle = new IntPtr(*(long*)(void*)r);
        IntPtr value = (IntPtr)GCHandle.Alloc(((GCHandle)typedHandle).Target);
        *(long*)(void*)a = (long)value;
        // Returning a lets assignments be chained, in the same way as the other Assign helpers.
        return a;
    }

    internal static unsafe void DestroyCfqBuffer(boost.cfq* a)
    {
        Destroy(a);
    }

    internal static unsafe void Visit(boost.Bind.BindBlock16_09* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.AcquisitionBinder* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    /// <summary>
    /// The function buffer stores the acquisition binder in place, so it is viewed at the same
    /// address and called with the acquisition pointer.
    /// </summary>
    internal static unsafe void InvokeAcquisitionBinder(function_buffer* function_obj_ptr, SydaLia.Acquisition* a0)
    {
        Invoke((boost.Bind.AcquisitionBinder*)(void*)function_obj_ptr, a0);
    }

    /// <summary>
    /// Destruction entry for a function buffer that holds a BindBlock16_09. It runs the destructor
    /// in place and frees nothing else.
    /// </summary>
    internal static unsafe void DestroyCfjBinderBuffer(function_buffer* function_obj_ptr)
    {
        Destroy((boost.Bind.BindBlock16_09*)(void*)function_obj_ptr);
    }

    internal static unsafe void delete(void* A_0, void* A_1, s.__clr_placement_new_t A_2)
    {
    }

    internal static unsafe void ResetLogFilter(SydaLia.Logging.LogFilter* a)
    {
    }

    internal static unsafe void Destroy(boost.cfz* a)
    {
        Destroy((boost.cgc*)(void*)a);
    }

    [SecuritySafeCritical]
    internal static unsafe SydaLia.Net.LogFilter GetLogFilter(LogFilterHandleSlot* a)
    {
        // Returns the target of the LogFilter handle and keeps the handle allocated.
        IntPtr typedHandle = new IntPtr(*(long*)(void*)a);
        GCHandle typedHandle2 = (GCHandle)typedHandle;
        return (SydaLia.Net.LogFilter)typedHandle2.Target;
    }

    /// <summary>
    /// Does the same thing as GetLogFilter: it returns the same managed object from the handle, and
    /// nothing is copied.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SydaLia.Net.LogFilter GetLogFilterCopy(LogFilterHandleSlot* a)
    {
        IntPtr typedHandle = new IntPtr(*(long*)(void*)a);
        GCHandle typedHandle2 = (GCHandle)typedHandle;
        return (SydaLia.Net.LogFilter)typedHandle2.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeLogFilterHandle(LogFilterHandleSlot* a)
    {
        // Frees the LogFilter handle and zeroes the slot, following the same one-free rule as the
        // other handle slots.
        IntPtr typedHandle = new IntPtr(*(long*)(void*)a);
        GCHandle typedHandle2 = (GCHandle)typedHandle;
        typedHandle2.Free();
        *(long*)(void*)a = 0L;
    }

    internal static unsafe void DestroyCgcBinder(boost.cgc* a)
    {
        Destroy(a);
    }

    /// <summary>
    /// Items are 16 bytes, and the limit 1152921504606846975 is 2^60 − 1, or (2^64 − 1) / 16. For
    /// example, 300 adapters become 4800 bytes, which takes the aligned path.
    /// </summary>
    internal static unsafe SydaLia.Net.Adapters.LogFilterAdapter* AllocateLogFilterAdapters(std.LogFilterAdapterAllocator* a, ulong _Count)
    {
        if (_Count > 1152921504606846975L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 16;
        void* ptr;
        if (num >= 4096)
        {
            ptr = AllocateAligned(num);
        }
        else if (num == 0)
        {
            ptr = null;
        }
        else
        {
            ptr = @new(num);
        }
        return (SydaLia.Net.Adapters.LogFilterAdapter*)ptr;
    }

    /// <summary>
    /// Creates a new, independent GCHandle in a that points at r's LogFilter target, so freeing one
    /// slot leaves the other valid.
    /// </summary>
    [SpecialName]
    internal static unsafe LogFilterHandleSlot* AssignLogFilterHandle(LogFilterHandleSlot* a, LogFilterHandleSlot* r)
    {
        IntPtr typedHandle = new IntPtr(*(long*)(void*)r);
        IntPtr value = (IntPtr)GCHandle.Alloc(((GCHandle)typedHandle).Target);
        *(long*)(void*)a = (long)value;
        return a;
    }

    /// <summary>
    /// Forwards an int and two native string pointers unchanged to the LogFilter binder stored in
    /// the function buffer.
    /// </summary>
    internal static unsafe void InvokeLogFilterBinder(function_buffer* function_obj_ptr, int a0, std.StdString* a1, std.StdString* a2)
    {
        Invoke((SydaLia.Net.ai.__l2.LogFilterBinder*)(void*)function_obj_ptr, a0, a1, a2);
    }

    internal static unsafe void delete(void* A_0, void* A_1, q.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Stores the same 2·sqrt(2·ln 2) ≈ 2.3548 value as InitHitFactor, here in a different static
    /// field.
    /// </summary>
    internal static void InitHyFactor()
    {
        hok = Math.Sqrt(Math.Log(2.0) * 2.0) * 2.0;
    }

    /// <summary>
    /// This binder starts with a Phenom handle, so destroying it frees that handle and zeroes it.
    /// </summary>
    internal static unsafe void Destroy(boost.Bind.Handle8Slot10* a)
    {
        FreePhenomHandle((PhenomHandle*)(void*)a);
    }

    /// <summary>
    /// Each of these Destroy overloads sees the same address as its paired layout and forwards to
    /// that layout's destructor. The DestroyXxxNode helpers further down are direct entry points to
    /// those same destructors.
    /// </summary>
    internal static unsafe void Destroy(boost.bwe* a)
    {
        Destroy((boost.byl*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwf* a)
    {
        Destroy((boost.byk*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwg* a)
    {
        Destroy((boost.byj*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwh* a)
    {
        Destroy((boost.byi*)(void*)a);
    }

    internal static unsafe void Destroy(boost.Bind.Handle8Slot12* a)
    {
        FreePhenomHandle((PhenomHandle*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwi* a)
    {
        Destroy((boost.byh*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwj* a)
    {
        Destroy((boost.byg*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwk* a)
    {
        Destroy((boost.byf*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwl* a)
    {
        Destroy((boost.bye*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwm* a)
    {
        Destroy((boost.byd*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwt* a)
    {
        Destroy((boost.bxw*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwu* a)
    {
        Destroy((boost.bxv*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwn* a)
    {
        Destroy((boost.byc*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwo* a)
    {
        Destroy((boost.byb*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bws* a)
    {
        Destroy((boost.bxx*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwp* a)
    {
        Destroy((boost.bya*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwq* a)
    {
        Destroy((boost.bxz*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwr* a)
    {
        Destroy((boost.bxy*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwv* a)
    {
        Destroy((boost.bxu*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bww* a)
    {
        Destroy((boost.bxt*)(void*)a);
    }

    internal static unsafe void Destroy(boost.Bind.Handle8Slot05* a)
    {
        FreePhenomHandle((PhenomHandle*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwx* a)
    {
        Destroy((boost.bxs*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwy* a)
    {
        Destroy((boost.bxr*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bwz* a)
    {
        Destroy((boost.bxq*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bxa* a)
    {
        Destroy((boost.bxp*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bxb* a)
    {
        Destroy((boost.bxo*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bxc* a)
    {
        Destroy((boost.bxn*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bxd* a)
    {
        Destroy((boost.bxm*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bxe* a)
    {
        Destroy((boost.bxl*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bxf* a)
    {
        Destroy((boost.bxk*)(void*)a);
    }

    internal static unsafe void Destroy(boost.bxg* a)
    {
        Destroy((boost.bxj*)(void*)a);
    }

    internal static unsafe void Destroy(boost.cia* a)
    {
        Destroy((boost.cif*)(void*)a);
    }

    internal static unsafe void Destroy(boost.cib* a)
    {
        Destroy((boost.cie*)(void*)a);
    }

    /// <summary>
    /// Frees the Phenom handle stored at the start of the native bind block.
    /// </summary>
    internal static unsafe void Destroy(boost.Bind.NativeBindBlock* a)
    {
        FreePhenomHandle((PhenomHandle*)(void*)a);
    }

    /// <summary>
    /// A named entry that forwards to the Block24Item24 destructor.
    /// </summary>
    internal static unsafe void ReleaseAdiBuffer(std.Block24Item24* a)
    {
        Destroy(a);
    }

    [SecuritySafeCritical]
    internal static unsafe SydaLia.Net.Phenom GetPhenom(PhenomHandle* a)
    {
        // The slot's eight bytes are read as a GCHandle, and its target is cast to Phenom. A freed
        // slot throws during the conversion.
        IntPtr typedHandle = new IntPtr(*(long*)(void*)a);
        GCHandle typedHandle2 = (GCHandle)typedHandle;
        return (SydaLia.Net.Phenom)typedHandle2.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreePhenomHandle(PhenomHandle* a)
    {
        // Frees the Phenom handle and then clears the slot to zero so that a second free is caught
        // at conversion.
        IntPtr typedHandle = new IntPtr(*(long*)(void*)a);
        GCHandle typedHandle2 = (GCHandle)typedHandle;
        typedHandle2.Free();
        *(long*)(void*)a = 0L;
    }

    /// <summary>
    /// Allocates a fresh handle to r's Phenom target and stores it in a. After this, both slots
    /// must be freed separately.
    /// </summary>
    [SpecialName]
    internal static unsafe PhenomHandle* AssignPhenomHandle(PhenomHandle* a, PhenomHandle* r)
    {
        IntPtr typedHandle = new IntPtr(*(long*)(void*)r);
        IntPtr value = (IntPtr)GCHandle.Alloc(((GCHandle)typedHandle).Target);
        *(long*)(void*)a = (long)value;
        return a;
    }

    /// <summary>
    /// Entry point that forwards directly to the cie destructor overload.
    /// </summary>
    internal static unsafe void DestroyCieNode(boost.cie* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxjNode(boost.bxj* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxkNode(boost.bxk* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxlNode(boost.bxl* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxmNode(boost.bxm* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxnNode(boost.bxn* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxoNode(boost.bxo* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxpNode(boost.bxp* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxqNode(boost.bxq* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxrNode(boost.bxr* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxsNode(boost.bxs* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxtNode(boost.bxt* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxuNode(boost.bxu* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxvNode(boost.bxv* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxwNode(boost.bxw* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxxNode(boost.bxx* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxyNode(boost.bxy* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyCifNode(boost.cif* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBxzNode(boost.bxz* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyByaNode(boost.bya* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBybNode(boost.byb* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBycNode(boost.byc* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBydNode(boost.byd* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyByeNode(boost.bye* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyByfNode(boost.byf* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBygNode(boost.byg* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyByhNode(boost.byh* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyByiNode(boost.byi* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyByjNode(boost.byj* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBykNode(boost.byk* a)
    {
        Destroy(a);
    }

    internal static unsafe void DestroyBylNode(boost.byl* a)
    {
        Destroy(a);
    }

    internal static unsafe void DisposeScanLines(SydaLia.Scanning.ScanLine* _First, SydaLia.Scanning.ScanLine* _Last, std.ScanLineAllocator* _Al)
    {
    }

    /// <summary>
    /// The first eight bytes hold a pointer. lcd is called only when that pointer is nonzero.
    /// </summary>
    internal static unsafe void Destroy(std.cij* a)
    {
        ulong num = (ulong)(*(long*)(void*)a);
        if (num != 0L)
        {
            lcd(num);
        }
    }

    /// <summary>
    /// The binder's storage is viewed as a PhenomHandle and assigned through the Phenom handle
    /// copy, so the binder gets its own GCHandle to the same Phenom.
    /// </summary>
    [SpecialName]
    internal static unsafe boost.Bind.Handle8Slot15* AssignPhenomHandle(boost.Bind.Handle8Slot15* a, boost.Bind.Handle8Slot15* A_0)
    {
        AssignPhenomHandle((PhenomHandle*)(void*)a, (PhenomHandle*)(void*)A_0);
        return a;
    }

    internal static unsafe SydaLia.Scanning.ScanLine* AllocateScanLines(std.ScanLineAllocator* a, ulong _Count)
    {
        if (_Count > 461168601842738790L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 40;
        void* ptr;
        if (num >= 4096)
        {
            ptr = AllocateAligned(num);
        }
        else if (num == 0)
        {
            ptr = null;
        }
        else
        {
            ptr = @new(num);
        }
        return (SydaLia.Scanning.ScanLine*)ptr;
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot10* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot13* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.BindBlock16_13* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot19* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot11* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.BindBlock16_17* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot09* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.StageModeAndPositionBinder* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.StageStrokeBinder* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot12* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.ScanOptionsBinder* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot07* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.ScanSettingsBinder* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.BindBlock16_16* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot05* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot20* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.SemViewingModeBinder* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.DetectorMixFactorsBinder* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot15* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot22* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.BindBlock16_11* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot21* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot17* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot16* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.MultiStageActualsBinder* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.MultiStageCapabilitiesBinder* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.BindBlock16_14* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot14* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot08* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot06* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.Buffer16Slot18* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.SemViewingModeExBinder* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.StemSegmentSelectionBinder* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    /// <summary>
    /// Each Invoke helper here views the function buffer as its own binder type and passes one
    /// argument pointer straight through. The buffer type and the binder type must match, because
    /// no check is made.
    /// </summary>
    internal static unsafe void InvokeStemSegmentSelection(function_buffer* function_obj_ptr, SydaLia.StemSegmentSelection* a0)
    {
        Invoke((boost.Bind.StemSegmentSelectionBinder*)(void*)function_obj_ptr, a0);
    }

    internal static unsafe void InvokeSemViewingModeEx(function_buffer* function_obj_ptr, SemViewingModeEx* a0)
    {
        Invoke((boost.Bind.SemViewingModeExBinder*)(void*)function_obj_ptr, a0);
    }

    internal static unsafe void InvokeMultiStageCapabilities(function_buffer* function_obj_ptr, std.MultiStageAxisCapabilityVector* a0)
    {
        Invoke((boost.Bind.MultiStageCapabilitiesBinder*)(void*)function_obj_ptr, a0);
    }

    internal static unsafe void InvokeMultiStageActuals(function_buffer* function_obj_ptr, MultiStageActuals* a0)
    {
        Invoke((boost.Bind.MultiStageActualsBinder*)(void*)function_obj_ptr, a0);
    }

    /// <summary>
    /// Runs the BindBlock16_11 destructor in place on the function buffer's storage.
    /// </summary>
    internal static unsafe void DestroyChkBinderBuffer(function_buffer* function_obj_ptr)
    {
        Destroy((boost.Bind.BindBlock16_11*)(void*)function_obj_ptr);
    }

    internal static unsafe void InvokeDetectorMixFactors(function_buffer* function_obj_ptr, DetectorMixFactors* a0)
    {
        Invoke((boost.Bind.DetectorMixFactorsBinder*)(void*)function_obj_ptr, a0);
    }

    internal static unsafe void InvokeSemViewingMode(function_buffer* function_obj_ptr, SemViewingMode* a0)
    {
        Invoke((boost.Bind.SemViewingModeBinder*)(void*)function_obj_ptr, a0);
    }

    /// <summary>
    /// Two SpectralSettings invokers exist: this one uses the BindBlock16_16 binder and
    /// InvokeSpectralSettingsCgv uses BindBlock16_17. The buffer must hold the binder that matches
    /// the invoker that is called.
    /// </summary>
    internal static unsafe void InvokeSpectralSettingsChd(function_buffer* function_obj_ptr, SpectralSettings* a0)
    {
        Invoke((boost.Bind.BindBlock16_16*)(void*)function_obj_ptr, a0);
    }

    internal static unsafe void InvokeScanSettings(function_buffer* function_obj_ptr, ScanSettings* a0)
    {
        Invoke((boost.Bind.ScanSettingsBinder*)(void*)function_obj_ptr, a0);
    }

    internal static unsafe void InvokeScanOptions(function_buffer* function_obj_ptr, ScanOptions* a0)
    {
        Invoke((boost.Bind.ScanOptionsBinder*)(void*)function_obj_ptr, a0);
    }

    internal static unsafe void InvokeStageStroke(function_buffer* function_obj_ptr, SydaLia.StageStroke* a0)
    {
        Invoke((boost.Bind.StageStrokeBinder*)(void*)function_obj_ptr, a0);
    }

    internal static unsafe void InvokeStageModeAndPosition(function_buffer* function_obj_ptr, SydaLia.StageModeAndPosition* a0)
    {
        Invoke((boost.Bind.StageModeAndPositionBinder*)(void*)function_obj_ptr, a0);
    }

    internal static unsafe void InvokeSpectralSettingsCgv(function_buffer* function_obj_ptr, SpectralSettings* a0)
    {
        Invoke((boost.Bind.BindBlock16_17*)(void*)function_obj_ptr, a0);
    }

    /// <summary>
    /// The same address is passed to ReleaseBlock twice, once as its block layout and once as its
    /// cjk view.
    /// </summary>
    internal static unsafe void Destroy(std.NativePairBlock* a)
    {
        ReleaseBlock((std.Block16Layout77*)(void*)a, (std.cjk*)(void*)a);
    }

    internal static unsafe void DestroyCjmBuffer(std.Block24Item19* a)
    {
        Destroy(a);
    }

    /// <summary>
    /// Another field set to 2·sqrt(2·ln 2) ≈ 2.3548.
    /// </summary>
    internal static void InitHywFactor()
    {
        hyw = Math.Sqrt(Math.Log(2.0) * 2.0) * 2.0;
    }

    /// <summary>
    /// As with NativePairBlock, one address is passed as both the block and its 64-byte allocator
    /// view.
    /// </summary>
    internal static unsafe void Destroy(std.cjx* a)
    {
        ReleaseBlock((std.Block16Layout75*)(void*)a, (std.OpaqueBlock64Allocator*)(void*)a);
    }

    /// <summary>
    /// This is the 40-byte variant: the block and its 40-byte allocator view share one address.
    /// </summary>
    internal static unsafe void Destroy(std.cjy* a)
    {
        ReleaseBlock((std.Block16Layout76*)(void*)a, (std.OpaqueBlock40Allocator*)(void*)a);
    }

    internal static unsafe void Destroy(std.ckb* a)
    {
        rxp(a);
    }

    /// <summary>
    /// ryc receives the object viewed as a 40-byte allocator, and its returned pointer overwrites
    /// the object's first eight bytes.
    /// </summary>
    internal static unsafe void CopyCjzPointer(std.cjz* a)
    {
        *(long*)(void*)a = (long)ryc((std.OpaqueBlock40Allocator*)(void*)a);
    }

    /// <summary>
    /// This is the 64-byte counterpart, using ryd and the 64-byte allocator view.
    /// </summary>
    internal static unsafe void CopyCkaPointer(std.cka* a)
    {
        *(long*)(void*)a = (long)ryd((std.OpaqueBlock64Allocator*)(void*)a);
    }

    internal static unsafe void DisposeElements(SydaLia.Spectroscopy.Element* _First, SydaLia.Spectroscopy.Element* _Last, std.SpectroscopyElementAllocator* _Al)
    {
    }

    /// <summary>
    /// The limit is 2^64 / 40 rounded down, as for ScanLines, so _Count * 40 cannot overflow.
    /// </summary>
    internal static unsafe std.OpaqueBlock40_01* AllocateBlocks40(std.OpaqueBlock40Allocator* a, ulong _Count)
    {
        if (_Count > 461168601842738790L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 40;
        void* ptr;
        if (num >= 4096)
        {
            ptr = AllocateAligned(num);
        }
        else if (num == 0)
        {
            ptr = null;
        }
        else
        {
            ptr = @new(num);
        }
        return (std.OpaqueBlock40_01*)ptr;
    }

    /// <summary>
    /// The limit 288230376151711743 is 2^58 − 1, or (2^64 − 1) / 64. Any count of 64 or more gives
    /// at least 4096 bytes and takes the aligned path.
    /// </summary>
    internal static unsafe std.OpaqueBlock64_01* AllocateBlocks64(std.OpaqueBlock64Allocator* a, ulong _Count)
    {
        if (_Count > 288230376151711743L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 64;
        void* ptr;
        if (num >= 4096)
        {
            ptr = AllocateAligned(num);
        }
        else if (num == 0)
        {
            ptr = null;
        }
        else
        {
            ptr = @new(num);
        }
        return (std.OpaqueBlock64_01*)ptr;
    }

    /// <summary>
    /// Block16Layout04 and Block16Layout40 both forward to the StdBlock16_36 destructor, and
    /// Block16Layout03 and Block16Layout39 both forward to StdBlock16_35.
    /// </summary>
    internal static unsafe void Destroy(std.Block16Layout04* a)
    {
        Destroy((std.StdBlock16_36*)(void*)a);
    }

    internal static unsafe void Destroy(std.Block16Layout03* a)
    {
        Destroy((std.StdBlock16_35*)(void*)a);
    }

    internal static unsafe void Destroy(std.Block16Layout40* a)
    {
        Destroy((std.StdBlock16_36*)(void*)a);
    }

    internal static unsafe void Destroy(std.Block16Layout39* a)
    {
        Destroy((std.StdBlock16_35*)(void*)a);
    }

    internal static unsafe void delete(void* A_0, void* A_1, z.__clr_placement_new_t A_2)
    {
    }

    /// <summary>
    /// Sets hzo, and InitIamFactor below sets iam, each to 2·sqrt(2·ln 2) ≈ 2.3548.
    /// </summary>
    internal static void InitHzoFactor()
    {
        hzo = Math.Sqrt(Math.Log(2.0) * 2.0) * 2.0;
    }

    internal static void InitIamFactor()
    {
        iam = Math.Sqrt(Math.Log(2.0) * 2.0) * 2.0;
    }

    /// <summary>
    /// CompositionByWeights is destroyed through its Block24Item31 layout at the same address.
    /// </summary>
    internal static unsafe void ReleaseCompositionByWeights(CompositionByWeights* a)
    {
        Destroy((std.Block24Item31*)(void*)a);
    }

    internal static unsafe void ReleaseClsBuffer(std.Block24Item27* a)
    {
        Destroy(a);
    }

    /// <summary>
    /// Releases the element in place and returns the same pointer, so this call can be used inside
    /// an expression.
    /// </summary>
    internal static unsafe SydaLia.Block4_01* ReleaseElementAndReturn(SydaLia.Block4_01* a)
    {
        ReleaseElement((SydaLia.Spectroscopy.Element*)(void*)a);
        return a;
    }

    internal static unsafe void ReleaseCltBuffer(std.Block24Item28* a)
    {
        Destroy(a);
    }

    internal static unsafe void DisposeIdentifiedElements(SydaLia.Spectroscopy.IdentifiedElement* _First, SydaLia.Spectroscopy.IdentifiedElement* _Last, std.IdentifiedElementAllocator* _Al)
    {
    }

    /// <summary>
    /// Calls rxp only when the stored pointer is nonzero.
    /// </summary>
    internal static unsafe void Destroy(std.clw* a)
    {
        ulong num = (ulong)(*(long*)(void*)a);
        if (num != 0L)
        {
            rxp(num);
        }
    }

    /// <summary>
    /// Elements are 4 bytes, and the limit 4611686018427387903 is 2^62 − 1. It takes 1024 elements
    /// to reach the 4096-byte aligned threshold.
    /// </summary>
    internal static unsafe SydaLia.Spectroscopy.Element* AllocateElements(std.SpectroscopyElementAllocator* a, ulong _Count)
    {
        if (_Count > 4611686018427387903L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 4;
        void* ptr;
        if (num >= 4096)
        {
            ptr = AllocateAligned(num);
        }
        else if (num == 0)
        {
            ptr = null;
        }
        else
        {
            ptr = @new(num);
        }
        return (SydaLia.Spectroscopy.Element*)ptr;
    }

    /// <summary>
    /// Items are 16 bytes with the same 2^60 − 1 limit as the LogFilter adapters. For example, 256
    /// items give exactly 4096 bytes, which takes the aligned path.
    /// </summary>
    internal static unsafe SydaLia.Spectroscopy.IdentifiedElement* AllocateIdentifiedElements(std.IdentifiedElementAllocator* a, ulong _Count)
    {
        if (_Count > 1152921504606846975L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 16;
        void* ptr;
        if (num >= 4096)
        {
            ptr = AllocateAligned(num);
        }
        else if (num == 0)
        {
            ptr = null;
        }
        else
        {
            ptr = @new(num);
        }
        return (SydaLia.Spectroscopy.IdentifiedElement*)ptr;
    }

    internal static unsafe void delete(void* A_0, void* A_1, u.__clr_placement_new_t A_2)
    {
    }

    internal static void InitIazFactor()
    {
        iaz = Math.Sqrt(Math.Log(2.0) * 2.0) * 2.0;
    }

    /// <summary>
    /// Frees the EdsJobAnalyzer handle stored at the start of this binder.
    /// </summary>
    internal static unsafe void Destroy(boost.Bind.Handle8Slot07* a)
    {
        FreeEdsJobAnalyzerHandle((EdsJobAnalyzerHandle*)(void*)a);
    }

    internal static unsafe void Destroy(boost.cmp* a)
    {
        Destroy((boost.cmu*)(void*)a);
    }

    internal static unsafe void Destroy(boost.Bind.Handle8Slot02* a)
    {
        FreeEdsJobAnalyzerHandle((EdsJobAnalyzerHandle*)(void*)a);
    }

    internal static unsafe void Destroy(boost.Bind.cmr* a)
    {
        FreeEdsJobAnalyzerHandle((EdsJobAnalyzerHandle*)(void*)a);
    }

    /// <summary>
    /// When the stored pointer is nonzero it is handed to scm along with 1u.
    /// </summary>
    internal static unsafe void Destroy(std.Block8Item32* a)
    {
        ulong num = (ulong)(*(long*)(void*)a);
        if (num != 0L)
        {
            scm(num, 1u);
        }
    }

    [SecuritySafeCritical]
    internal static unsafe SydaLia.Net.Edx.EdsJobAnalyzer GetEdsJobAnalyzer(EdsJobAnalyzerHandle* a)
    {
        // Casts the handle target to EdsJobAnalyzer. A zero slot throws at conversion, and a
        // target of another type throws InvalidCastException.
        IntPtr typedHandle = new IntPtr(*(long*)(void*)a);
        GCHandle typedHandle2 = (GCHandle)typedHandle;
        return (SydaLia.Net.Edx.EdsJobAnalyzer)typedHandle2.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeEdsJobAnalyzerHandle(EdsJobAnalyzerHandle* a)
    {
        // Frees the analyzer handle and zeroes the slot so it is not freed a second time.
        IntPtr typedHandle = new IntPtr(*(long*)(void*)a);
        GCHandle typedHandle2 = (GCHandle)typedHandle;
        typedHandle2.Free();
        *(long*)(void*)a = 0L;
    }

    [SpecialName]
    internal static unsafe EdsJobAnalyzerHandle* AssignEdsJobAnalyzerHandle(EdsJobAnalyzerHandle* a, EdsJobAnalyzerHandle* r)
    {
        // Gives a its own GCHandle to r's analyzer, so the two slots have independent lifetimes.
        IntPtr typedHandle = new IntPtr(*(long*)(void*)r);
        IntPtr value = (IntPtr)GCHandle.Alloc(((GCHandle)typedHandle).Target);
        *(long*)(void*)a = (long)value;
        return a;
    }

    /// <summary>
    /// Creates the first handle for a managed analyzer. GCHandle.Alloc keeps t reachable until
    /// FreeEdsJobAnalyzerHandle is called on this slot or on the binder that holds it.
    /// </summary>
    internal static unsafe EdsJobAnalyzerHandle* AllocateEdsJobAnalyzerHandle(EdsJobAnalyzerHandle* a, SydaLia.Net.Edx.EdsJobAnalyzer t)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(t);
        *(long*)(void*)a = (long)value;
        return a;
    }

    internal static unsafe void DestroyCmuBuffer(boost.cmu* a)
    {
        Destroy(a);
    }

    /// <summary>
    /// A null boxed value throws ArgumentNullException, with "null reference" given as the
    /// parameter name. Any other value is returned as it is.
    /// </summary>
    internal static ValueType RequireValue(ValueType p)
    {
        if (p == null)
        {
            throw new ArgumentNullException("null reference");
        }

        return p;
    }

    internal static unsafe void Visit(boost.Bind.BindBlock16_06* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void Visit(boost.Bind.BindBlock16_05* a, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal static unsafe void DestroyCmnBinderBuffer(function_buffer* function_obj_ptr)
    {
        // Destroys the BindBlock16_05 stored in place in the function buffer.
        Destroy((boost.Bind.BindBlock16_05*)(void*)function_obj_ptr);
    }

    internal static void InitIcsFactor()
    {
        ics = Math.Sqrt(Math.Log(2.0) * 2.0) * 2.0;
    }

    /// <summary>
    /// The stored double of seconds is scaled by 1000 and converted to long, which truncates toward
    /// zero. For example, 1.2345 s becomes 1234.5 and is stored as 1234 ms, and −0.0015 s becomes
    /// −1 ms.
    /// </summary>
    internal static unsafe Milliseconds* ConvertSecondsToMilliseconds(Milliseconds* a, Seconds* _Dur)
    {
        *(long*)(void*)a = (long)((*(double*)(void*)_Dur) * 1.0E+3);
        return a;
    }

    internal static void InitIeaFactor()
    {
        iea = Math.Sqrt(Math.Log(2.0) * 2.0) * 2.0;
    }

    /// <summary>
    /// Returns the shell's own collection and not a copy. A null shell throws
    /// NullReferenceException.
    /// </summary>
    internal static IEnumerable<SydaLia.Net.Edx.LineIdentifier> GetLineIdentifiers(SydaLia.Net.Edx.ElementFamily shell)
    {
        return shell.LineIdentifiers;
    }

    /// <summary>
    /// Reads Intensity directly from the line identifier, so a null line throws
    /// NullReferenceException.
    /// </summary>
    internal static double GetLineIntensity(SydaLia.Net.Edx.LineIdentifier line)
    {
        return line.Intensity;
    }
}
