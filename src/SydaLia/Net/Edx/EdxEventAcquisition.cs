/*
 * Exposes two events, loss of synchronisation and failure with a message, and owns a
 * NativeEventAcquisition that it frees on disposal. Subscriptions change under the instance's
 * monitor, while raising reads the delegate field once without locking and invokes that snapshot.
 * raise_EdxSynchronisationLost and OnEdxSynchronisationLost fire the same event; the first is
 * protected for subclasses, the second internal for code in the assembly.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace SydaLia
{
    namespace Net
    {
        namespace Edx
        {
            public class EdxEventAcquisition : IDisposable
            {
                public delegate void EdxSynchronisationLostHandler();
                event EdxSynchronisationLostHandler EdxSynchronisationLostEvent;
                public
                event EdxSynchronisationLostHandler EdxSynchronisationLost
                {
                    add
                    {
                        // Combining delegates is a read-modify-write of the field, so the lock
                        // keeps two concurrent add or remove calls from overwriting each other's
                        // result.
                        Monitor.Enter(this);
                        try
                        {
                            EdxSynchronisationLostEvent += value;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                        GC.KeepAlive(this);
                    }
                    remove
                    {
                        Monitor.Enter(this);
                        try
                        {
                            EdxSynchronisationLostEvent -= value;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                        GC.KeepAlive(this);
                    }
                }
                protected void raise_EdxSynchronisationLost()
                {
                    // Copying to a local means a handler removed on another thread between the
                    // null check and the call cannot make the invoked delegate null; a handler
                    // removed after the copy may still be called once.
                    EdxSynchronisationLostHandler copy = EdxSynchronisationLostEvent;
                    if (copy != null)
                    {
                        copy();
                    }
                }
                public delegate void EdxFailureHandler(string failureMessage);
                event EdxFailureHandler EdxFailureEvent;
                public
                event EdxFailureHandler EdxFailure
                {
                    add
                    {
                        Monitor.Enter(this);
                        try
                        {
                            EdxFailureEvent += value;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                        GC.KeepAlive(this);
                    }
                    remove
                    {
                        Monitor.Enter(this);
                        try
                        {
                            EdxFailureEvent -= value;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                        GC.KeepAlive(this);
                    }
                }
                protected void raise_EdxFailure(string failureMessage)
                {
                    // Same snapshot-then-invoke pattern; failureMessage is passed unchanged to
                    // every subscribed handler, null included.
                    EdxFailureHandler copy = EdxFailureEvent;
                    if (copy != null)
                    {
                        copy(failureMessage);
                    }
                }
                internal void OnEdxSynchronisationLost()
                {
                    EdxSynchronisationLostHandler copy = EdxSynchronisationLostEvent;
                    if (copy != null)
                    {
                        copy();
                    }
                }
                ISpectrometer m_pSpectrometer;
                readonly NativeEventAcquisition m_pEdxEventAcquisition;
                public void Prepare()
                {
                }
                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    // The native acquisition is freed only on the explicit path; a second Dispose
                    // reaches NativeEventAcquisition.Dispose again, which does nothing once its
                    // pointer has been nulled.
                    if (disposing)
                    {
                        m_pEdxEventAcquisition.Dispose();
                    }
                }
                public void Dispose()
                {
                    Dispose(true);
                    // SuppressFinalize follows Dispose(true) so the runtime skips finalizing an
                    // object whose resources are already released; KeepAlive keeps this reachable
                    // until that point.
                    GC.SuppressFinalize(this);
                    GC.KeepAlive(this);
                }
            }
        }
    }
}
