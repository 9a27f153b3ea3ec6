/*
 * Wraps a native project with a list of EdxImage objects and a read-only view of it. Images reads
 * through the read-only handle. Disposal disposes every image and clears the list, then the
 * read-only, list and project handles, chained through finally blocks so each runs even if an
 * earlier one throws.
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
            public class EdxProject : IDisposable
            {
                readonly NativeProjectHandle m_pProject;
                readonly msclr.EdxImageListHandle m_images;
                readonly msclr.EdxImageReadOnlyHandle m_readOnlyImages;
                void DisposeImpl()
                {
                    // Each non-null EdxImage is disposed, which in turn disposes its own analyses
                    // and handles; the list is then cleared so it no longer holds disposed images.
                    foreach (SydaLia.Net.Edx.EdxImage image in this.m_images.GetImages())
                    {
                        SydaLia.Net.Edx.EdxImage current = image;
                        if (current != null)
                        {
                            current.Dispose();
                        }
                    }
                    this.m_images.op_MemberSelection().Clear();
                    GC.KeepAlive(this);
                }
                public ReadOnlyCollection<EdxImage> Images
                {
                    get
                    {
                        // GC.KeepAlive keeps the project reachable until the read-only collection
                        // is returned.
                        ReadOnlyCollection<EdxImage> result = m_readOnlyImages.GetReadOnlyImages();
                        GC.KeepAlive(this);
                        return result;
                    }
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
                                m_readOnlyImages.Dispose();
                            }
                            finally
                            {
                                try
                                {
                                    m_images.Dispose();
                                }
                                finally
                                {
                                    // The project handle goes last, after all images and both list
                                    // handles have been disposed.
                                    m_pProject.Dispose();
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
