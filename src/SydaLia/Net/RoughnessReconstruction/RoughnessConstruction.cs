/*
 * Managed wrappers for roughness reconstruction objects. ConstructionOptions, MeasurementLines and
 * Measurement each own a MeasurementHandle, while ProjectMeasurements and Project each own a
 * ProjectHandle. Every class follows the same pattern: Dispose(true) disposes its one handle,
 * followed by SuppressFinalize and KeepAlive. MeasurementLines and ProjectMeasurements route
 * non-generic enumeration through a virtual GetEnumeratorBase. Project also gives internal callers
 * a raw native project pointer read from its handle.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using SydaLia.RoughnessReconstruction;
using SydaLia.ProcessChain;

using RoughnessProject = SydaLia.RoughnessReconstruction.Project;

namespace SydaLia.Net.RoughnessReconstruction
{
    /// <summary>
    /// Holds reconstruction settings as plain fields next to the measurement handle; Dispose
    /// releases only the handle.
    /// </summary>
    public class ConstructionOptions : IDisposable
    {
        private readonly MeasurementHandle m_pMeasurement;
        private Size m_size;
        private double m_lambdaLow;
        private double m_lambdaHigh;
        private bool m_correctShadows;
        private bool m_acquisitionIsAligned;
        private double m_nominalBsdMountingAngle;
        private bool m_applyFirstOrderCorrection;

        // Specifies the segments used for the BSD noise correction
        private double m_bsdNoiseLevelSegmentA;
        private double m_bsdNoiseLevelSegmentB;
        private double m_bsdNoiseLevelSegmentC;
        private double m_bsdNoiseLevelSegmentD;

        public void OnOptionsChanged()
        {
        }

        #region Basic IDisposable pattern

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_pMeasurement.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion //IDisposable pattern
    }

    public partial class MeasurementLines : IEnumerable<LineD>, IDisposable
    {
        private readonly MeasurementHandle m_pMeasurement;

        /// <summary>
        /// Virtual hook for the non-generic enumerator; the explicit interface method just below
        /// forwards to it.
        /// </summary>
        public virtual IEnumerator GetEnumeratorBase()
        {
            return GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumeratorBase();
        }

        public void OnLinesChanged()
        {
        }

        #region Basic IDisposable pattern

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_pMeasurement.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion // IDisposable pattern
    }

    /// <summary>
    /// Keeps references to a MeasurementLines and a ConstructionOptions, but its Dispose releases
    /// only its own MeasurementHandle and leaves m_lines and m_options untouched.
    /// </summary>
    public class Measurement : IDisposable
    {
        private readonly MeasurementHandle m_pMeasurement;
        private MeasurementLines m_lines;
        private ConstructionOptions m_options;

        public void OnMeasurementChanged()
        {
        }

        #region Basic IDisposable pattern

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_pMeasurement.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion // IDisposable pattern
    }

    public partial class ProjectMeasurements : IEnumerable<Measurement>, IDisposable
    {
        private readonly ProjectHandle m_pProject;
        private List<Measurement> m_pMeasurements;

        public virtual IEnumerator GetEnumeratorBase()
        {
            return GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumeratorBase();
        }

        public void OnMeasurementsChanged()
        {
        }

        #region Basic IDisposable pattern

        /// <summary>
        /// Releases only the project handle; the Measurement objects in m_pMeasurements are not
        /// disposed here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_pProject.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion // IDisposable pattern
    }

    public class Project : IDisposable
    {
        private readonly ProjectHandle m_pProject;
        private ProjectMeasurements m_pMeasurements;

        /// <summary>
        /// Dereferences the handle and reads the RoughnessProject pointer stored in it. KeepAlive
        /// holds this wrapper until the read is done. The returned raw pointer is not tracked by
        /// the garbage collector, so callers must keep this Project reachable while they use it.
        /// </summary>
        internal unsafe RoughnessProject* GetCppReference()
        {
            RoughnessProject* tmp = *(RoughnessProject**)ProjectHandle.op_PointerDereference(m_pProject);
            System.GC.KeepAlive(this);
            return tmp;
        }

        public void OnProjectChanged()
        {
        }

        #region Basic IDisposable pattern

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                m_pProject.Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }

        #endregion // IDisposable pattern
    }
}
