using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.PlottingServices
{
    /// <summary>
    /// This class wraps GCPL_PREVIEWENDPLOT Class
    /// Native documentation is below.
    /// This class provides information to the PlotProgress system object 
    /// after the completion of a preview generation.
    /// </summary>
    [NordaRia.Runtime.Wrapper("GCPL_PREVIEWENDPLOT")]
    public sealed class PreviewEndPlotInfo : DisposableWrapper
    {

        /// <summary>
        /// Gives callers inside this assembly the wrapped native object as a typed pointer. Nothing
        /// checks it first, so a wrapper built on a zero pointer yields a null pointer, which must
        /// not be dereferenced.
        /// </summary>
        internal unsafe GCPL_PREVIEWENDPLOT* GetImpObj()
        {
            // The cast assumes the stored pointer refers to a GCPL_PREVIEWENDPLOT.
            return (GCPL_PREVIEWENDPLOT*)UnmanagedObject.ToPointer();
        }

        /// <param name="unmanagedPointer">The pointer to the unmanaged object.</param>
        /// <param name="autoDelete">Boolean flag. Pass true if the unmanaged object is to be automatically deleted, false otherwise.</param>
        /// <summary>
        /// Constructor to initialize managed entity.
        /// </summary>
        internal PreviewEndPlotInfo(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer,  autoDelete) {}

        /// <summary>
        /// Access the status of the last generated preview image.
        /// </summary>
        /// <value>PreviewEndPlotStatus</value>
        public PreviewEndPlotStatus Status
        {
            get { return PreviewEndPlotStatus.Normal; }
        }
    }
}
