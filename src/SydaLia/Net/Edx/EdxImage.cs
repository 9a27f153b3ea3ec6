/*
 * Wraps a native image with its list of Analysis objects, a read-only view of that list and an
 * acquired PhenomImage, all held through handles. Analyses and Acquisition read through the
 * read-only and image handles. Disposal first disposes every Analysis and empties the list, then
 * disposes the image, read-only, list and native image handles in that order, each in a finally so
 * one failure does not skip the rest.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

namespace SydaLia
{
    namespace Net
    {
        namespace Edx
        {
            public class EdxImage : IDisposable
            {
                readonly ComHandle m_pImage;
                readonly msclr.AnalysisListHandle m_analyses;
                readonly msclr.AnalysisReadOnlyHandle m_readOnlyAnalyses;
                readonly msclr.PhenomImageHandle m_phenomImage;
                /// <summary>
                /// dtor runs only DisposeImpl, so it empties the analysis list without disposing
                /// any of the handles.
                /// </summary>
                void dtor()
                {
                    DisposeImpl();
                }
                public ReadOnlyCollection<Analysis> Analyses
                {
                    get
                    {
                        // GC.KeepAlive keeps this object, and so its handles, reachable until the
                        // collection has been obtained.
                        ReadOnlyCollection<Analysis> result = m_readOnlyAnalyses.GetItems();
                        GC.KeepAlive(this);
                        return result;
                    }
                }
                public PhenomImage Acquisition
                {
                    get
                    {
                        PhenomImage result = m_phenomImage.GetImage();
                        GC.KeepAlive(this);
                        return result;
                    }
                }
                void DisposeImpl()
                {
                    // Null entries are skipped; after each Analysis is disposed the underlying
                    // list is cleared, so it no longer holds disposed objects.
                    foreach (SydaLia.Net.Edx.Analysis analysis in this.m_analyses.GetItems())
                    {
                        Analysis a = analysis;
                        if (a != null)
                        {
                            a.Dispose();
                        }
                    }
                    this.m_analyses.op_MemberSelection().Clear();
                    GC.KeepAlive(this);
                }
                [HandleProcessCorruptedStateExceptions]
                protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
                {
                    if (disposing)
                    {
                        try
                        {
                            DisposeImpl();
                        }
                        finally
                        {
                            try
                            {
                                m_phenomImage.Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    m_readOnlyAnalyses.Dispose();
                                }
                                finally
                                {
                                    try
                                    {
                                        m_analyses.Dispose();
                                    }
                                    finally
                                    {
                                        // m_pImage is disposed last, in the innermost finally, so
                                        // it runs even if any earlier step throws.
                                        m_pImage.Dispose();
                                    }
                                }
                            }
                        }
                    }
                }
                public void Dispose()
                {
                    Dispose(true);
                    GC.SuppressFinalize(this);
                    GC.KeepAlive(this);
                }
            }
        }
    }
}
