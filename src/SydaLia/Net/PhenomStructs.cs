using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace SydaLia.Net
{
    public struct InstrumentHealth
    {
        /// <summary>
        /// NavCam operational
        /// </summary>
        public bool NavCamOK;

        /// <summary>
        /// NavCam requires attention
        /// </summary>
        public bool NavCamAR;

        /// <summary>
        /// Stage operational
        /// </summary>
        public bool StageOK;

        /// <summary>
        /// Stage requires attention
        /// </summary>
        public bool StageAR;

        /// <summary>
        /// System operational
        /// </summary>
        public bool SystemOK;

        /// <summary>
        /// System requires attention
        /// </summary>
        public bool SystemAR;
        public bool SourceOK;
        public bool SourceAR;

        /// <summary>
        /// Vacuum operational
        /// </summary>
        public bool VacuumOK;

        /// <summary>
        /// Vacuum requires attention
        /// </summary>
        public bool VacuumAR;

        /// <summary>
        /// Image engine operational
        /// </summary>
        public bool ImageEngineOK;

        /// <summary>
        /// Image engine requires attention
        /// </summary>
        public bool ImageEngineAR;

        /// <summary>
        /// Optics operational
        /// </summary>
        public bool OpticsOK;

        /// <summary>
        /// Optics requires attention
        /// </summary>
        public bool OpticsAR;

        /// <summary>
        /// Sample operational
        /// </summary>
        public bool SampleOK;

        /// <summary>
        /// Sample requires attention
        /// </summary>
        public bool SampleAR;

        /// <summary>
        /// Electronics operational
        /// </summary>
        public bool ElectronicsOK;

        /// <summary>
        /// Electronics requires attention
        /// </summary>
        public bool ElectronicsAR;

        /// <summary>
        /// Door open
        /// </summary>
        public bool DoorOpen;
    }

    /// <summary>
    /// Represents the operational mode of the instrument.
    /// </summary>
    public enum InstrumentMode
    {
        /// <summary>
        /// Instrument is power down.
        /// Only specific functions (like changing power state) are supported.
        /// </summary>
        Off,

        /// <summary>
        /// Instrument is operational. User can operate the instrument.
        /// </summary>
        Operational,

        /// <summary>
        /// Instrument is in stand by, stand by allows for instant switching to operational.
        /// </summary>
        Standby,

        /// <summary>
        /// Instrument is in hibernate.
        /// A tweak to the standby mode, in which the instrument is still completely
        /// switched off, but no bakeout or start-up delay is required to start.
        /// </summary>
        Hibernate,

        /// <summary>
        /// Instrument is powering up from Off, Hibernate, or Power down state.
        /// </summary>
        Initializing,

        /// <summary>
        /// Instrument is graceful shut down to Off, Hibernating, or Standby state.
        /// </summary>
        ClosingDown,

        /// <summary>
        /// Instrument is in an error state
        /// </summary>
        Error,

        /// <summary>
        /// Service mode
        /// </summary>
        Service
    }

    public enum OperationalMode
    {
        /// <summary>
        /// The instrument mode is not Operational.
        /// </summary>
        Unavailable,

        /// <summary>
        /// Instrument stage moved to loading position and waiting for the user to take its sample.
        /// </summary>
        Loadpos,

        /// <summary>
        /// The instrument stage is moving from the position above navigation camera to load.
        /// </summary>
        Unloading,

        /// <summary>
        /// The instrument stage is moving to the position above navigation camera.
        /// </summary>
        SelectingNavCam,

        /// <summary>
        /// The instrument stage is moving to the position above SEM optics.
        /// </summary>
        SelectingSem,

        /// <summary>
        /// The system is live viewing a navigation camera for visual inspection.
        /// </summary>
        LiveNavCam,

        /// <summary>
        /// The system is live viewing the SEM image.
        /// </summary>
        LiveSem,

        /// <summary>
        /// Navigation camera is actively acquiring a still image.
        /// </summary>
        AcquireNavCamImage,

        /// <summary>
        /// Electron microscope is actively scanning to acquire a still image.
        /// </summary>
        AcquireSemImage
    }

    public enum SemMode
    {
        /// <summary>
        /// SEM optics is/will be turned off.
        /// </summary>
        Off,

        /// <summary>
        /// SEM optics is/will be scanning live.
        /// </summary>
        Live,

        /// <summary>
        /// SEM is in an error state.
        /// </summary>
        Error
    }

    public struct SemDeviceModeProgress
    {
        public SemMode Mode;
        public double Percentage;
        public double TimeRemaining;
    }



    public struct Progress
    {
        /// <summary>
        /// Progress at the interval [0, 1] (which equals 0 to 100 percent after conversion)
        /// </summary>
        public double Percentage;

        /// <summary>
        /// Estimated time remanining until the device is fully up in seconds
        /// </summary>
        public double TimeRemaining;
    }

    public struct AreaSelectionProgress
    {
        public LoadingWorkArea WorkArea;
        public Progress Progress;
    }


    public struct StageStroke
    {
        public double MinX;
        public double MaxX;
        public double MinY;
        public double MaxY;
    }

    public struct RangeEx
    {

        /// <summary>
        /// SemWorkingDistanceCoarse in metres (live mode: when SEM is not acquiring)
        /// </summary>
        public RangeD Range;
        /// <summary>
        /// Allowed step size between increase/decrease
        /// </summary>
        public double Step;
    }

    public enum MultiStageAxisId
    {
        X,
        Y,
        Z,
        Tilt,
        Rotation,
        XPrime
    }

    public struct MultiStageAxisPosition
    {
        public MultiStageAxisId Id;
        public double Position; // absolute
    }

    public struct MultiStageAxisCapability
    {
        public MultiStageAxisId Id;
        public RangeD Range;
    }

    public struct MultiStageActuals
    {
        public Boolean IsMoving;
        public ICollection<MultiStageAxisPosition> AxisPositions;
    }

    public struct StageModeAndPosition
    {
        /// <summary>
        /// X in meter
        /// </summary>
        public double X;

        /// <summary>
        /// Y in meter
        /// </summary>
        public double Y;


        /// <summary>
        /// Is moving status
        /// </summary>
        public bool IsMoving;

        /// <summary>
        /// Rotation 
        /// </summary>
        public double Rotation;

        /// <summary>
        /// Tilt 
        /// </summary>
        public double Tilt;

        /// <summary>
        /// Z 
        /// </summary>
        public double Z;
    }

    /// <summary>
    /// This struct has U, T and Z coordinates
    /// to be used for Backlash compensation
    /// </summary>
    public struct StageModeAndPositionEx
    {
        /// <summary>
        /// Stage position, unit in Meters
        /// </summary>
        public double U;

        /// <summary>
        /// Rotation position, unit in Radians
        /// </summary>
        public double T;

        /// <summary>
        /// Z position, unit in Meters
        /// </summary>
        public double Z;
    }

    public enum DoorStatus
    {
        Unknown,
        Closed,
        Open,
        Closing,
        Opening
    };

    /// <summary>
    /// Provides a structure to hold projection matrix. 
    /// </summary>
    public struct ProjectionMatrix
    {
        /// <value> Element value in x index 0 and y index 0. </value>
        public double X0_Y0;


        /// <value> Element value in x index 0 and y index 1. </value>
        public double X0_Y1;


        /// <value> Element value in x index 0 and y index 2. </value>
        public double X0_Y2;


        /// <value> Element value in x index 1 and y index 0. </value>
        public double X1_Y0;


        /// <value> Element value in x index 1 and y index 1. </value>
        public double X1_Y1;


        /// <value> Element value in x index 1 and y index 2. </value>
        public double X1_Y2;


        /// <value> Element value in x index 2 and y index 0. </value>
        public double X2_Y0;


        /// <value> Element value in x index 2 and y index 1. </value>
        public double X2_Y1;


        /// <value> Element value in x index 2 and y index 2. </value>
        public double X2_Y2;
    };

    /// <summary>
    /// Represents faraday cup informations
    /// </summary>
    public struct FaradayCupInfo
    {
        /// <summary>
        /// Indicates whether the instrument has Faraday cup or not.
        /// </summary>
        public bool Supported;
        /// <summary>
        /// Gets the Faraday cup current limit
        /// </summary>
        public double CurrentLimit;
    }

    /// <summary>
    /// State of the power management to the instrument i.e. EUV battery status
    /// </summary>
    public enum PowerManagementStatus
    {
        PowerOk,
        PowerDown,
        WaitCharging
    };

    public enum SemBlankState
    {
        Unavailable,
        Switchable,
        Persistent,
    }

    public struct ScanLine
    {
        public Point start;
        public Point end;
    };
}
