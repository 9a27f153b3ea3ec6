// Stand-in for the native enums of the SydaLia C++ library. Each one that has a managed
// twin mirrors it member for member (PixelType adds Bgrx32 at the end), so that
// Module1.ToManaged and ToNative are casts.
namespace SydaLia
{
    public enum PixelType
    {
        Gray8,
        Gray16,
        Gray32Float,
        Rgb24,
        Bgr24,
        Rgba32,
        Bgra32,
        ComplexFloat,
        ComplexFloatHalfEven,
        ComplexFloatHalfOdd,
        Bgrx32
    }

    internal enum InstrumentMode
    {
        Off,
        Operational,
        Standby,
        Hibernate,
        Initializing,
        ClosingDown,
        Error,
        Service
    }

    internal enum OperationalMode
    {
        Unavailable,
        Loadpos,
        Unloading,
        SelectingNavCam,
        SelectingSem,
        LiveNavCam,
        LiveSem,
        AcquireNavCamImage,
        AcquireSemImage
    }

    internal enum SemMode
    {
        Off,
        Live,
        Error
    }

    internal enum DoorStatus
    {
        Unknown,
        Closed,
        Open,
        Closing,
        Opening
    }

    internal enum NavCamMode
    {
        Off,
        On,
        Error
    }

    internal enum SampleHolderStatus
    {
        Unknown,
        Absent,
        Present,
        Error
    }

    internal enum VacuumChargeReduction
    {
        None,
        Low,
        Medium,
        High
    }

    internal enum SedState
    {
        Disabled,
        Enabling,
        Enabled,
        Disabling,
        Failure
    }

    internal enum SedFailure
    {
        None,
        Failure
    }

    internal enum PowerManagementStatus
    {
        PowerOk,
        PowerDown,
        WaitCharging
    }

    internal enum BackupSupplyStatus
    {
        Disabled,
        Enabled
    }

    internal enum SemBlankState
    {
        Unavailable,
        Switchable,
        Persistent
    }
}
