using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using boost;
using boost.detail;
using boost.signals2;
using boost.signals2.detail;
using std;
using unnamed.file;

internal partial class Module1
{
    /// <summary>
    /// Releases memory through Marshal.FreeHGlobal, so p0 must be a pointer that FreeHGlobal
    /// accepts. The size p1 is accepted but never read, so any value passed has no effect.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe void delete(void* p0, ulong p1)
    {
        // Null is skipped here, which lets callers such as FreeByteBlock pass null without a check
        // of their own.
        if (p0 != null)
        {
            Marshal.FreeHGlobal((System.IntPtr)p0);
        }
    }

    [DllImport("kernel32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DeleteCriticalSection", SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Returns uninitialized storage for _Count elements of 56 bytes each. self is never read.
    /// </summary>
    internal static unsafe Block56Layout15* AllocateBlocks56([In] Block56Allocator* self, ulong _Count)
    {
        // The limit is the largest count whose byte size still fits in a ulong: 329406144173384850
        // × 56 = 18446744073709551600, which is 15 below 2^64. Larger counts go to
        // ThrowLengthError before the multiply can wrap.
        if (_Count > 329406144173384850L)
        {
            ThrowLengthError();
        }
        // This cannot wrap, because of the count limit above.
        ulong num = _Count * 56;
        void* result;
        // Requests of 4096 bytes or more go through AllocateAligned, and smaller ones through
        // @new. A request of exactly 4096 bytes takes the aligned path.
        if (num >= 4096)
        {
            result = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            result = @new(num);
        }
        else
        {
            // A zero count allocates nothing and returns null, so callers must accept null for an
            // empty block.
            result = null;
        }
        return (Block56Layout15*)result;
    }

    /// <summary>
    /// Runs Destroy on the native type that shares this 16-byte layout and frees nothing, so the
    /// caller keeps ownership of the storage. The wrapper suffixes do not follow the layout or type
    /// numbers, so pair these methods by parameter type.
    /// </summary>
    internal static unsafe void DestroyHandle1([In] Block16Layout72* self)
    {
        Destroy((NativeBlock16N18*)self);
    }

    internal static unsafe void DestroyHandle2([In] Block16Layout58* self)
    {
        Destroy((NativeBlock16N04*)self);
    }

    internal static unsafe void DestroyHandle3([In] Block16Layout61* self)
    {
        Destroy((NativeBlock16N07*)self);
    }

    internal static unsafe void DestroyHandle4([In] Block16Layout44* self)
    {
        Destroy((StdBlock16_40*)self);
    }

    internal static unsafe void DestroyHandle5([In] Block16Layout67* self)
    {
        Destroy((NativeBlock16N13*)self);
    }

    internal static unsafe void DestroyHandle6([In] Block16Layout59* self)
    {
        Destroy((NativeBlock16N05*)self);
    }

    internal static unsafe void DestroyHandle7([In] Block16Layout47* self)
    {
        Destroy((StdBlock16_43*)self);
    }

    internal static unsafe void DestroyHandle8([In] Block16Layout57* self)
    {
        Destroy((NativeBlock16N03*)self);
    }

    internal static unsafe void DestroyHandle9([In] Block16Layout51* self)
    {
        Destroy((StdBlock16_48*)self);
    }

    internal static unsafe void DestroyHandle10([In] Block16Layout52* self)
    {
        Destroy((StdBlock16_49*)self);
    }

    internal static unsafe void DestroyHandle11([In] Block16Layout55* self)
    {
        Destroy((NativeBlock16N01*)self);
    }

    internal static unsafe void DestroyHandle12([In] Block16Layout48* self)
    {
        Destroy((StdBlock16_44*)self);
    }

    internal static unsafe void DestroyHandle13([In] Block16Layout68* self)
    {
        Destroy((NativeBlock16N14*)self);
    }

    internal static unsafe void DestroyHandle14([In] Block16Layout49* self)
    {
        Destroy((StdBlock16_45*)self);
    }

    internal static unsafe void DestroyHandle15([In] Block16Layout43* self)
    {
        Destroy((StdBlock16_39*)self);
    }

    internal static unsafe void DestroyHandle16([In] Block16Layout53* self)
    {
        Destroy((StdBlock16_51*)self);
    }

    internal static unsafe void DestroyHandle17([In] Block16Layout60* self)
    {
        Destroy((NativeBlock16N06*)self);
    }

    internal static unsafe void DestroyHandle18([In] Block16Layout50* self)
    {
        Destroy((StdBlock16_47*)self);
    }

    internal static unsafe void DestroyHandle19([In] Block16Layout63* self)
    {
        Destroy((NativeBlock16N09*)self);
    }

    internal static unsafe void DestroyHandle20([In] Block16Layout70* self)
    {
        Destroy((NativeBlock16N16*)self);
    }

    internal static unsafe void DestroyHandle21([In] Block16Layout69* self)
    {
        Destroy((NativeBlock16N15*)self);
    }

    internal static unsafe void DestroyHandle22([In] Block16Layout65* self)
    {
        Destroy((NativeBlock16N11*)self);
    }

    internal static unsafe void DestroyHandle23([In] Block16Layout64* self)
    {
        Destroy((NativeBlock16N10*)self);
    }

    internal static unsafe void DestroyHandle24([In] Block16Layout46* self)
    {
        Destroy((StdBlock16_42*)self);
    }

    internal static unsafe void DestroyHandle25([In] Block16Layout71* self)
    {
        Destroy((NativeBlock16N17*)self);
    }

    internal static unsafe void DestroyHandle26([In] Block16Layout45* self)
    {
        Destroy((StdBlock16_41*)self);
    }

    internal static unsafe void DestroyHandle27([In] Block16Layout62* self)
    {
        Destroy((NativeBlock16N08*)self);
    }

    internal static unsafe void DestroyHandle28([In] Block16Layout56* self)
    {
        Destroy((NativeBlock16N02*)self);
    }

    internal static unsafe void DestroyHandle29([In] Block16Layout54* self)
    {
        Destroy((StdBlock16_52*)self);
    }

    internal static unsafe void DestroyHandle30([In] Block16Layout66* self)
    {
        Destroy((NativeBlock16N12*)self);
    }

    internal static unsafe void ReleaseEmptyHandle([In] bmn* self)
    {
    }

    internal static unsafe SydaLia.VacuumChargeReduction* AllocateVacuumChargeReductions([In] VacuumChargeReductionAllocator* self, ulong _Count)
    {
        // This is the same overflow guard for 4-byte elements: 4611686018427387903 × 4 =
        // 18446744073709551612, just under 2^64.
        if (_Count > 4611686018427387903L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 4;
        void* result;
        if (num >= 4096)
        {
            result = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (SydaLia.VacuumChargeReduction*)result;
    }

    internal static unsafe SydaLia.SampleHolderCapability* AllocateSampleHolderCapabilities([In] SampleHolderCapabilityAllocator* self, ulong _Count)
    {
        // 164703072086692425 × 112 = 18446744073709551600, the largest multiple of 112 that fits
        // in a ulong.
        if (_Count > 164703072086692425L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 112;
        void* result;
        if (num >= 4096)
        {
            result = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (SydaLia.SampleHolderCapability*)result;
    }

    internal static unsafe SydaLia.MultiStageAxisCapability* AllocateMultiStageAxisCapabilities([In] MultiStageAxisCapabilityAllocator* self, ulong _Count)
    {
        // 768614336404564650 × 24 = 18446744073709551600. AllocateBlocks24 uses the same limit
        // because its elements are also 24 bytes.
        if (_Count > 768614336404564650L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 24;
        void* result;
        if (num >= 4096)
        {
            result = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (SydaLia.MultiStageAxisCapability*)result;
    }

    internal static unsafe InlineBlock16_105* AllocateBlocks16([In] Block16Allocator* self, ulong _Count)
    {
        // 1152921504606846975 × 16 = 2^64 − 16, the largest 16-byte total that fits.
        if (_Count > 1152921504606846975L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 16;
        void* result;
        if (num >= 4096)
        {
            result = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (InlineBlock16_105*)result;
    }

    internal static unsafe InlineBlock24_01* AllocateBlocks24([In] Block24Allocator* self, ulong _Count)
    {
        if (_Count > 768614336404564650L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 24;
        void* result;
        if (num >= 4096)
        {
            result = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (InlineBlock24_01*)result;
    }

    /// <summary>
    /// Stores the raw pointer in the first 8 bytes of self and returns self. Nothing is copied, so
    /// the pointed-to value must outlive self. The exactArgs tag only selects this overload and is
    /// never read.
    /// </summary>
    internal static unsafe Block8Item16* BindInstrumentMode([In] Block8Item16* self, _Exact_args_t exactArgs, SydaLia.InstrumentMode* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item18* BindOperationalMode([In] Block8Item18* self, _Exact_args_t exactArgs, SydaLia.OperationalMode* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item02* BindInstrumentHealth([In] Block8Item02* self, _Exact_args_t exactArgs, SydaLia.InstrumentHealth* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item24* BindSemMode([In] Block8Item24* self, _Exact_args_t exactArgs, SydaLia.SemMode* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item05* BindSpectralSettings([In] Block8Item05* self, _Exact_args_t exactArgs, SydaLia.SpectralSettings* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item15* BindDoorStatus([In] Block8Item15* self, _Exact_args_t exactArgs, SydaLia.DoorStatus* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item09* BindStageModeAndPosition([In] Block8Item09* self, _Exact_args_t exactArgs, SydaLia.StageModeAndPosition* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item10* BindStageStroke([In] Block8Item10* self, _Exact_args_t exactArgs, SydaLia.StageStroke* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    /// <summary>
    /// Even for a double or a bool, only the address is kept, never the value.
    /// </summary>
    internal static unsafe Block8Item12* BindDouble([In] Block8Item12* self, _Exact_args_t exactArgs, double* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item06* BindScanSettings([In] Block8Item06* self, _Exact_args_t exactArgs, SydaLia.ScanSettings* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item07* BindSemViewingMode([In] Block8Item07* self, _Exact_args_t exactArgs, SydaLia.SemViewingMode* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item01* BindDetectorMixFactors([In] Block8Item01* self, _Exact_args_t exactArgs, SydaLia.DetectorMixFactors* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item11* BindBool([In] Block8Item11* self, _Exact_args_t exactArgs, bool* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item17* BindNavCamMode([In] Block8Item17* self, _Exact_args_t exactArgs, SydaLia.NavCamMode* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item08* BindScanOptions([In] Block8Item08* self, _Exact_args_t exactArgs, SydaLia.ScanOptions* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item20* BindSampleHolderStatus([In] Block8Item20* self, _Exact_args_t exactArgs, SydaLia.SampleHolderStatus* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item25* BindVacuumChargeReduction([In] Block8Item25* self, _Exact_args_t exactArgs, SydaLia.VacuumChargeReduction* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item22* BindSedState([In] Block8Item22* self, _Exact_args_t exactArgs, SydaLia.SedState* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item21* BindSedFailure([In] Block8Item21* self, _Exact_args_t exactArgs, SydaLia.SedFailure* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item04* BindMultiStageActuals([In] Block8Item04* self, _Exact_args_t exactArgs, SydaLia.MultiStageActuals* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item29* BindMultiStageCapabilities([In] Block8Item29* self, _Exact_args_t exactArgs, MultiStageAxisCapabilityVector* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item03* BindLoginEvent([In] Block8Item03* self, _Exact_args_t exactArgs, SydaLia.LoginEvent* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item19* BindPowerManagementStatus([In] Block8Item19* self, _Exact_args_t exactArgs, SydaLia.PowerManagementStatus* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item14* BindBackupSupplyStatus([In] Block8Item14* self, _Exact_args_t exactArgs, SydaLia.BackupSupplyStatus* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe Block8Item23* BindSemBlankState([In] Block8Item23* self, _Exact_args_t exactArgs, SydaLia.SemBlankState* _This_arg)
    {
        *(long*)self = (long)_This_arg;
        return self;
    }

    internal static unsafe SydaLia.LoginEvent* AllocateLoginEvents([In] LoginEventAllocator* self, ulong _Count)
    {
        // 384307168202282325 × 48 = 18446744073709551600, so the multiply below cannot wrap.
        if (_Count > 384307168202282325L)
        {
            ThrowLengthError();
        }
        ulong num = _Count * 48;
        void* result;
        if (num >= 4096)
        {
            result = AllocateAligned(num);
        }
        else if (num != 0L)
        {
            result = @new(num);
        }
        else
        {
            result = null;
        }
        return (SydaLia.LoginEvent*)result;
    }

    /// <summary>
    /// The bodies of ResetInvocationState and DisposeInvocationState are empty, so neither one
    /// touches the invocation_state it receives.
    /// </summary>
    internal static unsafe void ResetInvocationState1([In] InlineBlock16_61* ppx, [In] SignalState1.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState2([In] InlineBlock16_89* ppx, [In] SignalState2.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState3([In] InlineBlock16_65* ppx, [In] SignalState3.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState4([In] InlineBlock16_69* ppx, [In] SignalState4.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState5([In] InlineBlock16_81* ppx, [In] SignalState5.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState6([In] InlineBlock16_43* ppx, [In] SignalState6.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState7([In] InlineBlock16_99* ppx, [In] SignalState7.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState8([In] InlineBlock16_45* ppx, [In] SignalState8.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState9([In] InlineBlock16_85* ppx, [In] SignalState9.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState10([In] InlineBlock16_87* ppx, [In] SignalState10.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState11([In] InlineBlock16_95* ppx, [In] SignalState11.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState12([In] InlineBlock16_97* ppx, [In] SignalState12.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState13([In] InlineBlock16_83* ppx, [In] SignalState13.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState14([In] InlineBlock16_55* ppx, [In] SignalState14.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState15([In] InlineBlock16_77* ppx, [In] SignalState15.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState16([In] InlineBlock16_63* ppx, [In] SignalState16.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState17([In] InlineBlock16_39* ppx, [In] SignalState17.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState18([In] InlineBlock16_53* ppx, [In] SignalState18.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState19([In] InlineBlock16_51* ppx, [In] SignalState19.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState20([In] InlineBlock16_93* ppx, [In] SignalState20.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState21([In] InlineBlock16_49* ppx, [In] SignalState21.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState22([In] InlineBlock16_67* ppx, [In] SignalState22.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState23([In] InlineBlock16_59* ppx, [In] SignalState23.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState24([In] InlineBlock16_57* ppx, [In] SignalState24.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState25([In] InlineBlock16_71* ppx, [In] SignalState25.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState26([In] InlineBlock16_47* ppx, [In] SignalState26.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState27([In] InlineBlock16_75* ppx, [In] SignalState27.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState28([In] InlineBlock16_91* ppx, [In] SignalState28.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState29([In] InlineBlock16_41* ppx, [In] SignalState29.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState30([In] InlineBlock16_79* ppx, [In] SignalState30.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState31([In] InlineBlock16_73* ppx, [In] SignalState31.invocation_state* p)
    {
    }

    internal static unsafe void ResetInvocationState32([In] InlineBlock16_101* ppx, [In] SignalState32.invocation_state* p)
    {
    }

    /// <summary>
    /// The numbering here runs opposite to the signal state numbering: DisposeInvocationState1
    /// takes SignalState32, and DisposeInvocationState32 takes SignalState1.
    /// </summary>
    internal static unsafe void DisposeInvocationState1([In] SignalState32.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState2([In] SignalState31.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState3([In] SignalState30.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState4([In] SignalState29.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState5([In] SignalState28.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState6([In] SignalState27.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState7([In] SignalState26.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState8([In] SignalState25.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState9([In] SignalState24.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState10([In] SignalState23.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState11([In] SignalState22.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState12([In] SignalState21.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState13([In] SignalState20.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState14([In] SignalState19.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState15([In] SignalState18.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState16([In] SignalState17.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState17([In] SignalState16.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState18([In] SignalState15.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState19([In] SignalState14.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState20([In] SignalState13.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState21([In] SignalState12.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState22([In] SignalState11.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState23([In] SignalState10.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState24([In] SignalState9.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState25([In] SignalState8.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState26([In] SignalState7.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState27([In] SignalState6.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState28([In] SignalState5.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState29([In] SignalState4.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState30([In] SignalState3.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState31([In] SignalState2.invocation_state* self)
    {
    }

    internal static unsafe void DisposeInvocationState32([In] SignalState1.invocation_state* self)
    {
    }

    /// <summary>
    /// Null is ignored. Otherwise the object is destroyed first and only then released, because
    /// Destroy reads the object and must not run on freed memory. The 40 passed to delete is not
    /// used there.
    /// </summary>
    internal static unsafe void FreeSignalState1([In] SignalState1* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState2([In] SignalState2* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState3([In] SignalState3* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState4([In] SignalState4* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState5([In] SignalState5* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState6([In] SignalState6* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState7([In] SignalState7* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState8([In] SignalState8* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState9([In] SignalState9* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState10([In] SignalState10* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState11([In] SignalState11* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState12([In] SignalState12* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState13([In] SignalState13* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState14([In] SignalState14* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState15([In] SignalState15* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState16([In] SignalState16* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState17([In] SignalState17* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState18([In] SignalState18* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState19([In] SignalState19* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState20([In] SignalState20* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState21([In] SignalState21* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState22([In] SignalState22* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState23([In] SignalState23* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState24([In] SignalState24* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState25([In] SignalState25* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState26([In] SignalState26* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState27([In] SignalState27* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState28([In] SignalState28* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState29([In] SignalState29* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState30([In] SignalState30* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState31([In] SignalState31* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    internal static unsafe void FreeSignalState32([In] SignalState32* x)
    {
        if (x != null)
        {
            Destroy(x);
            delete(x, 40uL);
        }
    }

    /// <summary>
    /// The mutex pointer is cast directly to a critical section, so the critical section has to sit
    /// at the start of boost.signals2.mutex.
    /// </summary>
    internal static unsafe void FreeMutex([In] boost.signals2.mutex* x)
    {
        if (x != null)
        {
            // Windows requires that no thread own or wait on the critical section when it is
            // deleted. Deletion comes before the free so that it runs while the memory is still
            // valid.
            DeleteCriticalSection((_RTL_CRITICAL_SECTION*)x);
            delete(x, 40uL);
        }
    }

    internal static void NoOpCleanup()
    {
    }

    /// <summary>
    /// Null is skipped. Unlike FreeSignalState, no delete follows here, and anything beyond
    /// destruction is left to the Destroy overload called with 1u.
    /// </summary>
    internal static unsafe void ReleaseSignalRef1([In] SignalRef1* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    /// <summary>
    /// No null check is needed here because delete already ignores null.
    /// </summary>
    internal static unsafe void FreeByteBlock([In] boost.signals2.adn* x)
    {
        delete(x, 1uL);
    }

    internal static unsafe void ReleaseSignalRef2([In] SignalRef2* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef3([In] SignalRef3* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef4([In] SignalRef4* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef5([In] SignalRef5* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef6([In] SignalRef6* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef7([In] SignalRef7* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef8([In] SignalRef8* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef9([In] SignalRef9* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef10([In] SignalRef10* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef11([In] SignalRef11* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef12([In] SignalRef12* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef13([In] SignalRef13* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef14([In] SignalRef14* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef15([In] SignalRef15* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef16([In] SignalRef16* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef17([In] SignalRef17* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef18([In] SignalRef18* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef19([In] SignalRef19* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef20([In] SignalRef20* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef21([In] SignalRef21* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef22([In] SignalRef22* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef23([In] SignalRef23* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef24([In] SignalRef24* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef25([In] SignalRef25* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef26([In] SignalRef26* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef27([In] SignalRef27* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef28([In] SignalRef28* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef29([In] SignalRef29* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef30([In] SignalRef30* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef31([In] SignalRef31* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    internal static unsafe void ReleaseSignalRef32([In] SignalRef32* x)
    {
        if (x != null)
        {
            Destroy(x, 1u);
        }
    }

    /// <summary>
    /// Every argument except target is ignored. The result is null on every path, no matter what
    /// ReturnNullHandle does with target.
    /// </summary>
    internal unsafe static InlineBlock24_01* ApplyFallbackVisitor([In] InlineBlock24_01* target, int internalWhich, boost.detail.variant.bqs* visitor, void* storage, boost.detail.variant.apply_visitor_unrolled* unrolled, InlineBlock24_02.has_fallback_type_ fallbackTag, int logicalWhich)
    {
        ReturnNullHandle(target);
        return null;
    }
}
