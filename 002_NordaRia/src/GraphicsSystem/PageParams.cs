/*
 * Managed handle for a native OdGsPageParams whose only operation sets paper size and margins
 * through Module1, either all six values or just width and height.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.GraphicsSystem
{
    [Wrapper("OdGsPageParams")]
    public sealed partial class PageParams : DisposableWrapper
    {
        internal PageParams(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        internal unsafe OdGsPageParams* GetImpObj()
        {
            return (OdGsPageParams*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// All six doubles pass to PageParamsSet unchanged; this method does not check their
        /// ranges.
        /// </summary>
        public unsafe void setParams(double dPaperWidth, double dPaperHeight, double dLeftMargin, double dRightMargin, double dTopMargin, double dBottomMargin)
        {
            Module1.PageParamsSet(GetImpObj(), dPaperWidth, dPaperHeight, dLeftMargin, dRightMargin, dTopMargin, dBottomMargin);
        }

        /// <summary>
        /// Sets every margin to 0.0, so setParams(210, 297) equals setParams(210, 297, 0, 0, 0, 0).
        /// </summary>
        public void setParams(double dPaperWidth, double dPaperHeight)
        {
            setParams(dPaperWidth, dPaperHeight, 0.0, 0.0, 0.0, 0.0);
        }
    }
}
