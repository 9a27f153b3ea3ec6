/*
 * Connects native structures with managed objects through raw pointers. It allocates typed native
 * arrays, tears down native holders, and keeps managed objects behind GCHandles whose values sit
 * in the first 8 bytes of native slots. Each allocator checks that the count times the element
 * size fits in 64 bits and sends requests of 4096 bytes or more to AllocateAligned, smaller ones
 * to @new, and zero to null. Annotation and BitmapData slots run Alloc (a handle with no target),
 * then Set, Get and finally Free, which zeroes the slot; the other slot types here are only read
 * or freed. Conversion helpers move pixel formats, transforms and image descriptors between WPF
 * and the native structures.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

#pragma warning disable 1591

internal partial class Module1
{
    /// <summary>
    /// Empty body: destroying this block releases nothing and leaves its memory untouched.
    /// </summary>
    internal static unsafe void Destroy(std.NativeBlock32N19* self)
    {
    }

    internal static unsafe void Destroy(std.NativeStringA._Bxty* self)
    {
    }

    /// <summary>
    /// Returns long.MaxValue as an unsigned value; the NativeSizeInfo overload below returns one
    /// less, 9223372036854775806.
    /// </summary>
    internal static unsafe ulong GetMaxSize(std.DoubleBlock* self)
    {
        return 9223372036854775807UL;
    }

    internal static unsafe ulong GetMaxSize(std.NativeSizeInfo* self)
    {
        return 9223372036854775806UL;
    }

    internal static unsafe void Destroy(std.NativeBlock32N20* self)
    {
    }

    internal static unsafe void Destroy(std.NativeStringB._Bxty* self)
    {
    }

    internal static unsafe char* AllocateChars(std.CharAllocator* allocator, ulong _Count)
    {
        // The bound is ulong.MaxValue / 2 rounded down, so the multiplication below cannot wrap:
        // 9223372036854775807 * 2 = 18446744073709551614.
        if (_Count > 9223372036854775807UL)
        {
            ThrowLengthError();
        }

        ulong _Bytes = _Count * 2;
        void* _Ptr;
        // The test is >=, so a request of exactly 4096 bytes already takes the AllocateAligned
        // path.
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            // A zero count skips allocation entirely and yields null rather than a zero-size
            // block.
            _Ptr = null;
        }
        return (char*)_Ptr;
    }

    /// <summary>
    /// Translates the bits of _Mode into another layout. If bit 1 is clear, 4 is set; if bit 2 is
    /// clear, 2 is set; bit 8 passes through as 8; bit 4 becomes 0x10. For _Mode = 1 the result is
    /// 2. For _Mode = 6 (2|4) it is 4 | 0x10 = 0x14.
    /// </summary>
    internal static int ComputeOpenFlags(int _Mode)
    {
        int _Stdio_mode = 0;
        int text;
        if ((_Mode & 1) != 0)
        {
            text = _Stdio_mode;
        }
        else
        {
            text = 4;
        }
        _Stdio_mode = text;
        if ((_Mode & 2) == 0)
        {
            _Stdio_mode |= 2;
        }
        if ((_Mode & 8) != 0)
        {
            _Stdio_mode |= 8;
        }
        if ((_Mode & 4) != 0)
        {
            _Stdio_mode |= 0x10;
        }
        return _Stdio_mode;
    }

    /// <summary>
    /// Measures how many UTF-16 units the _count bytes at _str convert to, plus one for a
    /// terminator. Passing a null output buffer with size 0 asks MultiByteToWideChar for the
    /// required length only.
    /// </summary>
    internal static unsafe ulong MeasureWideCharLength(sbyte* _str, ulong _count)
    {
        // MultiByteToWideChar takes an int length, so counts above int.MaxValue are refused before
        // the cast.
        if (_count > 2147483647)
        {
            throw new ArgumentOutOfRangeException("Size of string exceeds INT_MAX.");
        }
        ulong num = (ulong)MultiByteToWideChar(3u, 0u, _str, (int)_count, null, 0);
        // A zero result counts as failure only when there was input; for _count = 0 the method
        // returns 1, room for the terminator alone.
        if (num == 0L && _count != 0)
        {
            throw new ArgumentException("Conversion from MultiByte to WideChar failed.  Please check the content of the string and/or locale settings.");
        }
        // Example: 5 bytes that convert to 5 UTF-16 units return 6.
        return num + 1;
    }

    /// <summary>
    /// Hands the nine managed coefficients to InitProjectionMatrix in the order X0_Y0, X0_Y1,
    /// X0_Y2, X1_Y0 … X2_Y2, and returns self so calls can be chained.
    /// </summary>
    internal static unsafe SydaLia.ProjectionMatrix* SetProjectionMatrix(SydaLia.ProjectionMatrix* self, ref SydaLia.Net.ProjectionMatrix t)
    {
        InitProjectionMatrix(self, t.X0_Y0, t.X0_Y1, t.X0_Y2, t.X1_Y0, t.X1_Y1, t.X1_Y2, t.X2_Y0, t.X2_Y1, t.X2_Y2);
        return self;
    }

    /// <summary>
    /// Overload for callers that hold the matrix by value; it forwards to SetProjectionMatrix and
    /// returns the same self pointer.
    /// </summary>
    internal static unsafe SydaLia.ProjectionMatrix* SetProjectionMatrixByValue(SydaLia.ProjectionMatrix* self, SydaLia.Net.ProjectionMatrix m)
    {
        SetProjectionMatrix(self, ref m);
        return self;
    }

    /// <summary>
    /// Passes the first 64-bit word stored in the block, not the block's address, to tre.
    /// </summary>
    internal static unsafe void CleanupDetail(msclr.interop.details.DetailBlock8_01* self)
    {
        tre(*(long*)self);
    }

    /// <summary>
    /// Hands the six coefficients A11..A23 to InitTransformation in that order; SetTransformFromWpf
    /// fills the same initialiser in the same argument order.
    /// </summary>
    internal static unsafe SydaLia.Transformation* SetTransformation(SydaLia.Transformation* self, ref SydaLia.Net.Transformation t)
    {
        InitTransformation(self, t.A11, t.A12, t.A13, t.A21, t.A22, t.A23);
        return self;
    }

    internal static unsafe void Destroy(std._Ref_count_base* self)
    {
    }

    /// <summary>
    /// Passes the native image address, unchanged, to the managed Image constructor.
    /// </summary>
    internal static unsafe SydaLia.Net.Image WrapImage(SydaLia.Image* image)
    {
        IntPtr instance = new IntPtr(image);
        return new SydaLia.Net.Image(instance);
    }

    /// <summary>
    /// The slot's first 8 bytes hold a GCHandle in its IntPtr form. Freeing it stops the handle
    /// from keeping its target alive, and writing zero afterwards marks the slot empty. The slot
    /// must hold a live handle on entry, because a zero value cannot be converted back to a
    /// GCHandle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(Block8H* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// This overload and the seven StdBlock24 overloads after it have empty bodies, so destroying
    /// any of these blocks does nothing.
    /// </summary>
    internal static unsafe void Destroy(std.StdBlock24_02* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock24_09* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock24_08* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock24_07* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock24_06* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock24_05* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock24_04* self)
    {
    }

    internal static unsafe void Destroy(std.StdBlock24_03* self)
    {
    }

    /// <summary>
    /// Treats the wrapper's storage as a handle slot, so its first 8 bytes must be a GCHandle
    /// value; release goes through FreeStringHandle.
    /// </summary>
    internal static unsafe void FreeCppString(SydaLia.Net.ToCppString* self)
    {
        FreeStringHandle((StringHandleSlot*)self);
    }

    /// <summary>
    /// Same free-then-zero sequence as FreeHandle, so a stale handle value is not left in the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeStringHandle(StringHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// The holder's first word points at a heap state object. A null pointer means the holder is
    /// empty and nothing happens. Otherwise the object is torn down first and then deleted with its
    /// 936-byte size, the same size ReplaceAcquisitionState uses.
    /// </summary>
    internal static unsafe void DestroyAcquisitionState(std.AcquisitionStateHolder* self)
    {
        SydaLia.AcquisitionState* state = *(SydaLia.AcquisitionState**)self;
        if (state != null)
        {
            // Teardown runs while the memory is still allocated; @delete comes last.
            Destroy(state);
            @delete(state, 936UL);
        }
    }

    /// <summary>
    /// Passes the same address twice, once read as the block layout and once as its allocator, so
    /// ReleaseBlock gets both views of this container.
    /// </summary>
    internal static unsafe void Destroy(std.NativeContainerA* self)
    {
        ReleaseBlock((std.Block16Layout74*)self, (std.OpaqueBlockAllocator*)self);
    }

    internal static unsafe void Destroy(std.Block24Item12* self)
    {
        kpa(self);
    }

    internal static unsafe void Destroy(std.Block24Item35* self)
    {
        kpb(self);
    }

    /// <summary>
    /// Builds a managed ImageRefImpl from the native reference's accessors: width, height, encoding
    /// (converted with ToManaged), both strides, and the pixel address wrapped in an IntPtr.
    /// </summary>
    internal static unsafe SydaLia.Net.ImageRef ReadImageRef(SydaLia.ConstImageRef* image)
    {
        IntPtr data = new IntPtr(ConstImageRefPtr(image));
        return new SydaLia.Net.ImageRefImpl(ConstImageRefWidth(image), ConstImageRefHeight(image), ToManaged(ConstImageRefEncoding(image)), ConstImageRefStrideX(image), ConstImageRefStrideY(image), data);
    }

    /// <summary>
    /// Identity conversions: each overload, for byte, ushort and float, returns its argument
    /// unchanged.
    /// </summary>
    internal static byte Identity(byte value)
    {
        return value;
    }

    internal static ushort Identity(ushort value)
    {
        return value;
    }

    internal static float Identity(float value)
    {
        return value;
    }

    internal static unsafe void Destroy(std.Block24Item17* self)
    {
        lcd(self);
    }

    internal static unsafe void Destroy(std.Block24Item34* self)
    {
        lcf(self);
    }

    /// <summary>
    /// Empty range destroy: no per-element cleanup runs between _First and _Last, and the allocator
    /// is not touched.
    /// </summary>
    internal static unsafe void DestroyAxisPositions(SydaLia.MultiStageAxisPosition* _First, SydaLia.MultiStageAxisPosition* _Last, std.AxisPositionAllocator* _Al)
    {
    }

    internal static unsafe SydaLia.MultiStageAxisPosition* AllocateAxisPositions(std.AxisPositionAllocator* allocator, ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
        {
            ThrowLengthError();
        }

        ulong _Bytes = _Count * 16;
        void* _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (SydaLia.MultiStageAxisPosition*)_Ptr;
    }

    internal static unsafe std.DoubleBlock* AllocateDoubleBlocks(std.DoubleBlockAllocator* allocator, ulong _Count)
    {
        if (_Count > 576460752303423487UL)
        {
            ThrowLengthError();
        }

        ulong _Bytes = _Count * 32;
        void* _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (std.DoubleBlock*)_Ptr;
    }

    internal static unsafe std.OpaqueBlock48_02* AllocateOpaqueBlocks(std.OpaqueBlockAllocator* allocator, ulong _Count)
    {
        if (_Count > 384307168202282325UL)
        {
            ThrowLengthError();
        }

        ulong _Bytes = _Count * 48;
        void* _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (std.OpaqueBlock48_02*)_Ptr;
    }

    /// <summary>
    /// Block16Layout02 and Block16Layout38 both destroy through the StdBlock16_34 overload, reading
    /// their storage as that layout.
    /// </summary>
    internal static unsafe void Destroy(std.Block16Layout02* self)
    {
        Destroy((std.StdBlock16_34*)self);
    }

    internal static unsafe void Destroy(std.Block16Layout38* self)
    {
        Destroy((std.StdBlock16_34*)self);
    }

    /// <summary>
    /// This and the following annotation, visitor and small block destroys have empty bodies and
    /// release nothing.
    /// </summary>
    internal static unsafe void Destroy(SydaLia.LengthAnnotation* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.Block8C* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.Annotation* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.Block8D* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.AngleAnnotation* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.Block8A* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.ArcAnnotation* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.SpectrometerHandleSlot* self)
    {
    }

    internal static unsafe void Destroy(SydaLia.ConstAnnotationVisitor* self)
    {
    }

    /// <summary>
    /// Casts the handle's target back to Annotation. Before SetAnnotation runs this returns null,
    /// because AllocAnnotationHandle creates the handle with a null target.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SydaLia.Net.Annotation GetAnnotation(AnnotationHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        return (SydaLia.Net.Annotation)gCHandle.Target;
    }

    /// <summary>
    /// Changes the target of the existing handle instead of allocating a new one. The slot value
    /// stays the same and only the object it keeps alive changes; any previous annotation is no
    /// longer held by this slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe AnnotationHandleSlot* SetAnnotation(AnnotationHandleSlot* self, SydaLia.Net.Annotation t)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Target = t;
        return self;
    }

    /// <summary>
    /// Ends the slot's lifecycle: after the free the slot holds zero and no longer keeps the
    /// annotation alive.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeAnnotationHandle(AnnotationHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Starts the lifecycle by allocating a normal GCHandle with no target and writing its value
    /// into the slot's first 8 bytes, overwriting whatever was there. SetAnnotation then sets the
    /// target, and FreeAnnotationHandle must eventually release it.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe AnnotationHandleSlot* AllocAnnotationHandle(AnnotationHandleSlot* self)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(void**)self = value.ToPointer();
        return self;
    }

    /// <summary>
    /// 16-byte index blocks, with the same bound and size tiers as AllocateAxisPositions.
    /// </summary>
    internal static unsafe std.FixedBlock16Slot127* AllocateIndexBlocks(std.IndexBlockAllocator* allocator, ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
        {
            ThrowLengthError();
        }

        ulong _Bytes = _Count * 16;
        void* _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (std.FixedBlock16Slot127*)_Ptr;
    }

    internal static unsafe void Destroy(std.NativeItemA* self)
    {
    }

    internal static unsafe SydaLia.ColorLabel* AllocateColorLabels(std.ColorLabelAllocator* allocator, ulong _Count)
    {
        if (_Count > 461168601842738790UL)
        {
            ThrowLengthError();
        }

        ulong _Bytes = _Count * 40;
        void* _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (SydaLia.ColorLabel*)_Ptr;
    }

    /// <summary>
    /// The first word is both the test and the argument. Zero means there is no block, so FreeBlock
    /// is skipped; otherwise the store at this address and that value go to FreeBlock.
    /// </summary>
    internal static unsafe void FreeSharedBlock(std.Block8Item37* self)
    {
        ulong block = (ulong)(*(long*)self);
        if (block != 0)
        {
            FreeBlock((std.SharedBlockStore*)self, block);
        }
    }

    /// <summary>
    /// Stores the new pointer before destroying the old one, so the holder never points at an
    /// object that is being torn down. A null _Ptr simply empties the holder. Passing the pointer
    /// already held would destroy and delete the object the holder then points at, so _Ptr must
    /// differ from the current value.
    /// </summary>
    internal static unsafe void ReplaceAcquisitionState(std.AcquisitionStateHolder* self, SydaLia.AcquisitionState* _Ptr)
    {
        SydaLia.AcquisitionState* previous = *(SydaLia.AcquisitionState**)self;
        *(SydaLia.AcquisitionState**)self = _Ptr;
        if (previous != null)
        {
            Destroy(previous);
            @delete(previous, 936UL);
        }
    }

    /// <summary>
    /// Same free-then-zero sequence as the Block8H overload, for another slot type.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(Block8K* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Tears the color map down as a list, passing its address both as the list layout and as its
    /// node allocator.
    /// </summary>
    internal static unsafe void Destroy(SydaLia.NativeColorMap* self)
    {
        DestroyColorMapList((std.Block16Layout73*)self, (std.NodeAllocator*)self);
    }

    /// <summary>
    /// Returns the same address read as the node allocator, so the allocator view shares storage
    /// with the list base.
    /// </summary>
    internal static unsafe std.NodeAllocator* GetNodeAllocator(std.NodeListBase* self)
    {
        return (std.NodeAllocator*)self;
    }

    /// <summary>
    /// Stores only the node pointer, in the iterator's first word, and returns the iterator for
    /// chaining.
    /// </summary>
    internal static unsafe std.Block8Layout01* InitListIterator(std.Block8Layout01* self, std.OpaqueBlock48_01* _Pnode, std.Block16Layout73* _Plist)
    {
        *(std.OpaqueBlock48_01**)self = _Pnode;
        return self;
    }

    internal static unsafe void Destroy(std.Block16Layout01* self)
    {
        Destroy((std.StdBlock16_33*)self);
    }

    /// <summary>
    /// 48-byte nodes, with the same bound and tier split as AllocateOpaqueBlocks.
    /// </summary>
    internal static unsafe std.OpaqueBlock48_01* AllocateNodes(std.NodeAllocator* allocator, ulong _Count)
    {
        if (_Count > 384307168202282325UL)
        {
            ThrowLengthError();
        }

        ulong _Bytes = _Count * 48;
        void* _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (std.OpaqueBlock48_01*)_Ptr;
    }

    internal static unsafe void Destroy(std.Block16Layout37* self)
    {
        Destroy((std.StdBlock16_33*)self);
    }

    /// <summary>
    /// Passes the sequence's own address to ljm, whereas FreeIntBuffer below passes the value read
    /// from the first word.
    /// </summary>
    internal static unsafe void Destroy(std.NativeSequenceA* self)
    {
        ljm(self);
    }

    internal static unsafe void DestroyInts(int* _First, int* _Last, std.IntAllocator* _Al)
    {
    }

    /// <summary>
    /// A zero first word means there is no buffer, so nothing is released.
    /// </summary>
    internal static unsafe void FreeIntBuffer(std.IntBuffer* self)
    {
        ulong buffer = (ulong)(*(long*)self);
        if (buffer != 0)
        {
            ljm(buffer);
        }
    }

    internal static unsafe int* AllocateInts(std.IntAllocator* allocator, ulong _Count)
    {
        if (_Count > 4611686018427387903UL)
        {
            ThrowLengthError();
        }

        ulong _Bytes = _Count * 4;
        void* _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (int*)_Ptr;
    }

    /// <summary>
    /// Maps each supported native pixel type to a WPF PixelFormat; any other value throws
    /// ArgumentException.
    /// </summary>
    internal static PixelFormat ToPixelFormat(SydaLia.PixelType value)
    {
        switch (value)
        {
            case SydaLia.PixelType.Gray8:
                return PixelFormats.Gray8;
            case SydaLia.PixelType.Gray16:
                return PixelFormats.Gray16;
            case SydaLia.PixelType.Gray32Float:
                return PixelFormats.Gray32Float;
            case SydaLia.PixelType.Rgb24:
                return PixelFormats.Rgb24;
            case SydaLia.PixelType.Bgr24:
                return PixelFormats.Bgr24;
            // Bgrx32 shares the Bgra32 format, so converting back with ToPixelType yields Bgra32,
            // not Bgrx32; the round trip does not keep the two apart.
            case SydaLia.PixelType.Bgrx32:
                return PixelFormats.Bgra32;
            case SydaLia.PixelType.Bgra32:
                return PixelFormats.Bgra32;
            default:
                throw new ArgumentException("Unsupported PixelType");
        }
    }

    /// <summary>
    /// Reverse mapping by equality. WPF formats outside these six, such as Pbgra32 or Bgr32, throw
    /// ArgumentException, and no format maps to Bgrx32.
    /// </summary>
    internal static SydaLia.PixelType ToPixelType(PixelFormat format)
    {
        if (format == PixelFormats.Gray8)
        {
            return SydaLia.PixelType.Gray8;
        }
        if (format == PixelFormats.Gray16)
        {
            return SydaLia.PixelType.Gray16;
        }
        if (format == PixelFormats.Gray32Float)
        {
            return SydaLia.PixelType.Gray32Float;
        }
        if (format == PixelFormats.Rgb24)
        {
            return SydaLia.PixelType.Rgb24;
        }
        if (format == PixelFormats.Bgr24)
        {
            return SydaLia.PixelType.Bgr24;
        }
        if (format == PixelFormats.Bgra32)
        {
            return SydaLia.PixelType.Bgra32;
        }
        throw new ArgumentException("Unsupported PixelType");
    }

    /// <summary>
    /// This and the other Block24Item and NativeSequence destroys forward their own address to a
    /// separate routine.
    /// </summary>
    internal static unsafe void Destroy(std.Block24Item20* self)
    {
        lko(self);
    }

    internal static unsafe void Destroy(std.Block24Item22* self)
    {
        lkp(self);
    }

    internal static unsafe void Destroy(std.NativeSequenceB* self)
    {
        lkq(self);
    }

    /// <summary>
    /// Empty range destroys for SpectralSettings and doubles: no per-element work runs.
    /// </summary>
    internal static unsafe void DestroySpectralSettings(SydaLia.SpectralSettings* _First, SydaLia.SpectralSettings* _Last, std.SpectralSettingsAllocator* _Al)
    {
    }

    internal static unsafe void DestroyDoubles(double* _First, double* _Last, std.DoubleAllocator* _Al)
    {
    }

    internal static unsafe double* AllocateDoubles(std.DoubleAllocator* allocator, ulong _Count)
    {
        if (_Count > 2305843009213693951UL)
        {
            ThrowLengthError();
        }

        ulong _Bytes = _Count * 8;
        void* _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (double*)_Ptr;
    }

    /// <summary>
    /// Allocates 16-byte SpectralSettings elements, whatever the method name says, with the same
    /// bound as the other 16-byte allocators.
    /// </summary>
    internal static unsafe SydaLia.SpectralSettings* AllocatePoints(std.SpectralSettingsAllocator* allocator, ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
        {
            ThrowLengthError();
        }

        ulong _Bytes = _Count * 16;
        void* _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (SydaLia.SpectralSettings*)_Ptr;
    }

    internal static unsafe void Destroy(std.StdBlock24_01* self)
    {
    }

    /// <summary>
    /// Reads the WPF matrix from Transform.Value and passes it in A11..A23 order. WPF computes x' =
    /// x*M11 + y*M21 + OffsetX and y' = x*M12 + y*M22 + OffsetY, so the first three arguments give
    /// x and the last three give y. For example, a translation of (5, 7) arrives as the third and
    /// sixth arguments.
    /// </summary>
    internal static unsafe SydaLia.Transformation* SetTransformFromWpf(SydaLia.Transformation* self, Transform t)
    {
        Matrix matrix = t.Value;
        double offsetY = matrix.OffsetY;
        double m22 = matrix.M22;
        double m12 = matrix.M12;
        double offsetX = matrix.OffsetX;
        double m21 = matrix.M21;
        double m11 = matrix.M11;
        InitTransformation(self, m11, m21, offsetX, m12, m22, offsetY);
        return self;
    }

    /// <summary>
    /// Applies round before the cast, which on its own would truncate toward zero.
    /// </summary>
    internal static int RoundToInt(double value)
    {
        return (int)round(value);
    }

    /// <summary>
    /// Casts the handle's target back to BitmapData; a null target comes back as null.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe System.Drawing.Imaging.BitmapData GetBitmapData(BitmapDataHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        return (System.Drawing.Imaging.BitmapData)gCHandle.Target;
    }

    /// <summary>
    /// Returns the same object reference as GetBitmapData; nothing is copied here.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe System.Drawing.Imaging.BitmapData GetBitmapDataCopy(BitmapDataHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        return (System.Drawing.Imaging.BitmapData)gCHandle.Target;
    }

    /// <summary>
    /// Retargets the existing handle, leaving the slot value unchanged.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe BitmapDataHandleSlot* SetBitmapData(BitmapDataHandleSlot* self, System.Drawing.Imaging.BitmapData t)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Target = t;
        return self;
    }

    /// <summary>
    /// Releases the handle and zeroes the slot; the slot must hold a live handle on entry.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeBitmapDataHandle(BitmapDataHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Allocates a handle with no target into the slot, the step that must come before
    /// SetBitmapData.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe BitmapDataHandleSlot* AllocBitmapDataHandle(BitmapDataHandleSlot* self)
    {
        IntPtr value = (IntPtr)GCHandle.Alloc(null);
        *(void**)self = value.ToPointer();
        return self;
    }

    /// <summary>
    /// Returns the Bitmap held by the slot's handle, cast from its target.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe System.Drawing.Bitmap GetBitmap(BitmapHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        return (System.Drawing.Bitmap)gCHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeBitmapHandle(BitmapHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Describes the bitmap's back buffer to native code: buffer address, stride, bytes per pixel
    /// from PixelSize, native pixel type, width and height all go to InitImageRef. WPF allows
    /// back-buffer updates only while the bitmap is locked, so the caller must hold Lock for as
    /// long as imageRef is used. A format that ToPixelType does not support throws
    /// ArgumentException.
    /// </summary>
    internal static unsafe SydaLia.ImageRef* ReadBackBuffer(SydaLia.Net.LockedWriteableBitmap* self, SydaLia.ImageRef* imageRef)
    {
        WriteableBitmap bitmap = GetWriteableBitmap((WriteableBitmapHandleSlot*)self);
        void* buffer = bitmap.BackBuffer.ToPointer();
        int stride = bitmap.BackBufferStride;
        int pixelSize = PixelSize(bitmap.Format);
        SydaLia.PixelType pixelType = ToPixelType(bitmap.Format);
        int height = bitmap.PixelHeight;
        int width = bitmap.PixelWidth;
        InitImageRef(imageRef, width, height, pixelType, pixelSize, stride, buffer);
        return imageRef;
    }

    /// <summary>
    /// Marks the whole bitmap as changed; a 640x480 bitmap, for example, gets the rect (0, 0, 640,
    /// 480). WPF accepts AddDirtyRect only while the bitmap is locked, so this must run before
    /// Unlock.
    /// </summary>
    internal static unsafe void AddFullDirtyRect(SydaLia.Net.LockedWriteableBitmap* self)
    {
        WriteableBitmap bitmap = GetWriteableBitmap((WriteableBitmapHandleSlot*)self);
        int height = bitmap.PixelHeight;
        int width = bitmap.PixelWidth;
        bitmap.AddDirtyRect(new Int32Rect(0, 0, width, height));
    }

    /// <summary>
    /// Casts the handle's target back to WriteableBitmap; ReadBackBuffer and AddFullDirtyRect reach
    /// the bitmap through this.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe WriteableBitmap GetWriteableBitmap(WriteableBitmapHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        return (WriteableBitmap)gCHandle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeWriteableBitmapHandle(WriteableBitmapHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Tears down the measurement vector at the start of the project, then deletes the 24-byte
    /// project. Destroy(Project*) below does the same teardown without the delete, and a null
    /// pointer in the holder does nothing.
    /// </summary>
    internal static unsafe void DestroyProjectBlock(std.RoughnessProjectHolder* self)
    {
        SydaLia.RoughnessReconstruction.Project* project = *(SydaLia.RoughnessReconstruction.Project**)self;
        if (project != null)
        {
            DestroyMeasurements((std.MeasurementVector*)project);
            @delete(project, 24UL);
        }
    }

    internal static unsafe void Destroy(std.MeasurementVector* self)
    {
        DestroyMeasurements(self);
    }

    internal static unsafe void Destroy(SydaLia.RoughnessReconstruction.Project* self)
    {
        DestroyMeasurements((std.MeasurementVector*)self);
    }

    internal static unsafe void Destroy(std.NativeItemB* self)
    {
    }

    /// <summary>
    /// 16-byte shared measurement elements, with the same bound and tiers as the other 16-byte
    /// allocators.
    /// </summary>
    internal static unsafe std.SharedMeasurement* AllocateReconstructionBlocks(std.ReconstructionBlockAllocator* allocator, ulong _Count)
    {
        if (_Count > 1152921504606846975UL)
        {
            ThrowLengthError();
        }

        ulong _Bytes = _Count * 16;
        void* _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (std.SharedMeasurement*)_Ptr;
    }

    /// <summary>
    /// Same null check, teardown, then delete as DestroyAcquisitionState, for a 256-byte object.
    /// </summary>
    internal static unsafe void DestroyMeasurementBlock(std.MeasurementHolder* self)
    {
        SydaLia.RoughnessReconstruction.Measurement* measurement = *(SydaLia.RoughnessReconstruction.Measurement**)self;
        if (measurement != null)
        {
            Destroy(measurement);
            @delete(measurement, 256UL);
        }
    }

    internal static unsafe void Destroy(std.NativeItemC* self)
    {
        lpy(self);
    }

    internal static unsafe void DestroyElements(SydaLia.ElementBlock* _First, SydaLia.ElementBlock* _Last, std.ElementAllocator* _Al)
    {
    }

    internal static unsafe void Destroy(std.NativeItemD* self)
    {
    }

    /// <summary>
    /// 32-byte elements, with the same bound as AllocateDoubleBlocks.
    /// </summary>
    internal static unsafe SydaLia.ElementBlock* AllocateElements(std.ElementAllocator* allocator, ulong _Count)
    {
        if (_Count > 576460752303423487UL)
        {
            ThrowLengthError();
        }

        ulong _Bytes = _Count * 32;
        void* _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else if (_Bytes != 0)
        {
            _Ptr = @new(_Bytes);
        }
        else
        {
            _Ptr = null;
        }
        return (SydaLia.ElementBlock*)_Ptr;
    }

    internal static unsafe void Destroy(std._Generic_error_category* self)
    {
    }

    internal static unsafe void Destroy(std._System_error_category* self)
    {
    }

    /// <summary>
    /// NativeBuffer and DoubleFunction share one teardown: both call DestroyDoubleFunction on the
    /// same address.
    /// </summary>
    internal static unsafe void Destroy(std.NativeBuffer* self)
    {
        DestroyDoubleFunction((std.DoubleFunction*)self);
    }

    internal static unsafe void Destroy(std.DoubleFunction* self)
    {
        DestroyDoubleFunction(self);
    }

    /// <summary>
    /// Releases the delegate's handle and zeroes the slot; InvokeDoubleAction must not run on this
    /// slot afterwards.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeDoubleActionHandle(DoubleActionHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Returns the delegate stored as the handle's target.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Action<double> GetDoubleAction(DoubleActionHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        return (Action<double>)gCHandle.Target;
    }

    /// <summary>
    /// Deletes the 16-byte block only when _Dealloc is true; with false the memory is left alone.
    /// The flag is marshalled as a one-byte value.
    /// </summary>
    internal static unsafe void DeallocateBlock(std.NativeBlock16N44* self, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            @delete(self, 16UL);
        }
    }

    /// <summary>
    /// Calls a managed Action&lt;double&gt; from native code. The block's first word points at the
    /// handle slot; the double is read from *value, passed through Forward and given to the
    /// delegate. A null target makes Invoke throw NullReferenceException, and exceptions thrown by
    /// the delegate propagate to the caller.
    /// </summary>
    internal static unsafe void InvokeDoubleAction(std.FixedBlock8Slot124* self, double* value)
    {
        DoubleActionHandleSlot* target = *(DoubleActionHandleSlot**)self;
        double argument = *value;
        Action<double> action = GetDoubleAction(target);
        double converted = Forward(argument);
        action.Invoke(converted);
    }

    internal static unsafe void DisposeException(std.exception* self)
    {
    }

    /// <summary>
    /// A zero first word means no counter is attached, so nothing is released; otherwise
    /// ReleaseCounter receives that value.
    /// </summary>
    internal static unsafe void ReleaseSharedCount(boost.detail.shared_count* self)
    {
        ulong counter = (ulong)(*(long*)self);
        if (counter != 0)
        {
            ReleaseCounter(counter);
        }
    }

    internal static unsafe void Destroy(boost.signals2.detail.scope_guard_impl_base* self)
    {
    }

    /// <summary>
    /// Stores 2 * sqrt(2 * ln 2) in fej. ln 2 is about 0.693147, doubled it is 1.386294, its root
    /// is 1.177410, so fej is about 2.354820. Until this runs, fej keeps its earlier value.
    /// </summary>
    internal static void InitFejConstant()
    {
        fej = Math.Sqrt(Math.Log(2d) * 2d) * 2d;
    }

    internal static unsafe void Destroy(SydaLia.PhenomInterface* self)
    {
    }

    /// <summary>
    /// Same two-view ReleaseBlock call as Destroy(NativeContainerA), here with another layout and
    /// allocator.
    /// </summary>
    internal static unsafe void Destroy(std.FixedBlock16Slot01* self)
    {
        ReleaseBlock((std.Block16Layout78*)self, (std.NativeAllocatorA*)self);
    }

    internal static unsafe void Destroy(std.Block24Item33* self)
    {
        mht(self);
    }

    internal static unsafe void Destroy(std.Block24Item23* self)
    {
        mhu(self);
    }

    internal static unsafe void Destroy(std.Block24Item15* self)
    {
        mhv(self);
    }

    internal static unsafe void Destroy(std.MultiStageAxisCapabilityVector* self)
    {
        DestroyAxisCapabilities(self);
    }

    /// <summary>
    /// Casts the handle's target to PhenomEventReceiver.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SydaLia.Net.PhenomEventReceiver GetEventReceiver(EventReceiverHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        return (SydaLia.Net.PhenomEventReceiver)gCHandle.Target;
    }

    /// <summary>
    /// Frees the receiver's handle and zeroes the slot, so GetEventReceiver must not be called on
    /// it afterwards.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeEventReceiverHandle(EventReceiverHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(long*)self = 0L;
    }

    /// <summary>
    /// Casts the handle's target to the IPhenom interface; a target of another type makes the cast
    /// throw InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SydaLia.Net.IPhenom GetPhenom(PhenomInterfaceHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        return (SydaLia.Net.IPhenom)gCHandle.Target;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, following the pattern of the other Free methods.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreePhenomHandle(PhenomInterfaceHandleSlot* self)
    {
        IntPtr value = new IntPtr(*(long*)self);
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(long*)self = 0L;
    }

    internal static unsafe void Destroy(std.Block24Item25* self)
    {
        mkh(self);
    }

    internal static unsafe void Destroy(boost.signals2.detail.SignalImplA.members_type* self)
    {
    }

    internal static unsafe void Destroy(std.Block24Item13* self)
    {
        mrw(self);
    }

    internal static unsafe void Destroy(boost.NativeHolderA* self)
    {
    }

    internal static unsafe void Destroy(boost.NativeHolderB* self)
    {
    }

    /// <summary>
    /// Each NativeHolder overload forwards its own address to its own teardown routine; the holders
    /// differ only in that routine.
    /// </summary>
    internal static unsafe void Destroy(std.NativeHolder01* self)
    {
        mye(self);
    }

    internal static unsafe void Destroy(std.NativeHolder02* self)
    {
        myj(self);
    }

    internal static unsafe void Destroy(std.NativeHolder03* self)
    {
        myo(self);
    }

    internal static unsafe void Destroy(std.NativeHolder04* self)
    {
        myt(self);
    }

    internal static unsafe void Destroy(std.NativeHolder05* self)
    {
        myy(self);
    }

    internal static unsafe void Destroy(std.NativeHolder06* self)
    {
        mzd(self);
    }

    internal static unsafe void Destroy(std.NativeHolder07* self)
    {
        mzi(self);
    }

    internal static unsafe void Destroy(std.NativeHolder08* self)
    {
        mzn(self);
    }

    internal static unsafe void Destroy(std.NativeHolder09* self)
    {
        mzs(self);
    }

    internal static unsafe void Destroy(std.NativeHolder10* self)
    {
        mzx(self);
    }

    internal static unsafe void Destroy(std.NativeHolder11* self)
    {
        nac(self);
    }

    internal static unsafe void Destroy(std.NativeHolder12* self)
    {
        nah(self);
    }

    internal static unsafe void Destroy(std.NativeHolder13* self)
    {
        nam(self);
    }

    internal static unsafe void Destroy(std.NativeHolder14* self)
    {
        nar(self);
    }

    internal static unsafe void Destroy(std.NativeHolder15* self)
    {
        naw(self);
    }

    internal static unsafe void Destroy(std.NativeHolder16* self)
    {
        nbb(self);
    }

    internal static unsafe void Destroy(std.NativeHolder17* self)
    {
        nbg(self);
    }

    internal static unsafe void Destroy(std.NativeHolder18* self)
    {
        nbj(self);
    }

    internal static unsafe void Destroy(std.NativeHolder19* self)
    {
        nbo(self);
    }

    internal static unsafe void Destroy(std.NativeHolder20* self)
    {
        nbt(self);
    }

    internal static unsafe void Destroy(std.NativeHolder21* self)
    {
        nby(self);
    }

    internal static unsafe void Destroy(std.NativeHolder22* self)
    {
        ncd(self);
    }

    internal static unsafe void Destroy(std.NativeHolder23* self)
    {
        nci(self);
    }

    internal static unsafe void Destroy(std.NativeHolder24* self)
    {
        ncn(self);
    }

    internal static unsafe void Destroy(std.NativeHolder25* self)
    {
        ncs(self);
    }

    internal static unsafe void Destroy(std.NativeHolder26* self)
    {
        ncx(self);
    }

    internal static unsafe void Destroy(std.NativeHolder27* self)
    {
        ndc(self);
    }

    internal static unsafe void Destroy(std.NativeHolder28* self)
    {
        ndh(self);
    }

    internal static unsafe void Destroy(std.NativeHolder29* self)
    {
        ndm(self);
    }

    internal static unsafe void Destroy(std.NativeHolder30* self)
    {
        ndr(self);
    }

    internal static unsafe void Destroy(std.NativeHolder31* self)
    {
        ndw(self);
    }

    internal static unsafe void Destroy(std.NativeHolder32* self)
    {
        neb(self);
    }

    /// <summary>
    /// Writes zero only when the byte is nonzero; either way the flag reads zero afterwards.
    /// </summary>
    internal static unsafe void ResetFlag(boost.NativeFlag* self)
    {
        if (*(byte*)self != 0)
        {
            *(sbyte*)self = 0;
        }
    }

    internal static unsafe void Destroy(boost.signals2.detail.SignalImplB.members_type* self)
    {
    }

    /// <summary>
    /// Each GetImpl overload returns the pointer stored in its holder's first word, typed as that
    /// holder's impl. Nothing is checked, so a zero first word yields null.
    /// </summary>
    internal static unsafe boost.signals2.detail.SlotImpl01* GetImpl(boost.InlineBlock16_04* self)
    {
        return *(boost.signals2.detail.SlotImpl01**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl02* GetImpl(boost.SlotHolder01* self)
    {
        return *(boost.signals2.detail.SlotImpl02**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl03* GetImpl(boost.SlotHolder02* self)
    {
        return *(boost.signals2.detail.SlotImpl03**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl04* GetImpl(boost.SlotHolder03* self)
    {
        return *(boost.signals2.detail.SlotImpl04**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl05* GetImpl(boost.SlotHolder04* self)
    {
        return *(boost.signals2.detail.SlotImpl05**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl06* GetImpl(boost.SlotHolder05* self)
    {
        return *(boost.signals2.detail.SlotImpl06**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl07* GetImpl(boost.SlotHolder06* self)
    {
        return *(boost.signals2.detail.SlotImpl07**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl08* GetImpl(boost.SlotHolder07* self)
    {
        return *(boost.signals2.detail.SlotImpl08**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl09* GetImpl(boost.SlotHolder08* self)
    {
        return *(boost.signals2.detail.SlotImpl09**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl10* GetImpl(boost.SlotHolder09* self)
    {
        return *(boost.signals2.detail.SlotImpl10**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl11* GetImpl(boost.SlotHolder10* self)
    {
        return *(boost.signals2.detail.SlotImpl11**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl12* GetImpl(boost.SlotHolder11* self)
    {
        return *(boost.signals2.detail.SlotImpl12**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl13* GetImpl(boost.SlotHolder12* self)
    {
        return *(boost.signals2.detail.SlotImpl13**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl14* GetImpl(boost.SlotHolder13* self)
    {
        return *(boost.signals2.detail.SlotImpl14**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl15* GetImpl(boost.SlotHolder14* self)
    {
        return *(boost.signals2.detail.SlotImpl15**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl16* GetImpl(boost.SlotHolder15* self)
    {
        return *(boost.signals2.detail.SlotImpl16**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl17* GetImpl(boost.SlotHolder16* self)
    {
        return *(boost.signals2.detail.SlotImpl17**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl18* GetImpl(boost.SlotHolder17* self)
    {
        return *(boost.signals2.detail.SlotImpl18**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl19* GetImpl(boost.SlotHolder18* self)
    {
        return *(boost.signals2.detail.SlotImpl19**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl20* GetImpl(boost.InlineBlock16_02* self)
    {
        return *(boost.signals2.detail.SlotImpl20**)self;
    }

    internal static unsafe boost.signals2.detail.SlotImpl21* GetImpl(boost.InlineBlock16_01* self)
    {
        return *(boost.signals2.detail.SlotImpl21**)self;
    }
}
