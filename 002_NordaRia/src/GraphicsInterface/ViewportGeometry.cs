using System;
using NordaRia.DatabaseServices;
using NordaRia.Geometry;
using NordaRia.Colors;
using NordaRia.Runtime;
using System.Runtime.InteropServices;
using System.Security;
using NordaRia.GraphicsInterface;

namespace NordaRia.GraphicsInterface
{
    #pragma warning disable 1591

    /// <summary>
    /// Geometry for viewport output, with primitives in device-context and eye coordinates on top
    /// of the base set.
    /// </summary>
    [Wrapper("OdGiViewportGeometry")]
    public abstract class ViewportGeometry : Geometry
    {
        #region OdGiViewportGeometry Members
        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool DeviceContextPolygon(Point3dCollection points);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool DeviceContextPolyline(Point3dCollection points);

        /// <summary>
        /// Takes both the rotated and the unrotated image data: origin, pixel matrix and size in
        /// each case.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool DeviceContextRasterImage(Point3d origin, Vector3d u, Vector3d v, Matrix2d pixel, ObjectId entityId, ImageOrg imageOrg, int imageWidth, int imageHeight, short imageColorDepth, [MarshalAs(UnmanagedType.I1)] bool transparency, ImageSource source, Vector3d unRotated, ImageOrg originalImage, Matrix2d unRotatedPixel, int unRotatedImageWidth, int unRotatedImageHeight);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool PolygonEye(Point3dCollection points);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool PolylineEye(Point3dCollection points);
        #endregion
        /// <summary>
        /// Gives the same unmanaged pointer typed as the native viewport geometry.
        /// </summary>
        internal unsafe OdGiViewportGeometry* GetImpObj()
        {
            return (OdGiViewportGeometry*)UnmanagedObject.ToPointer();
        }

        protected ViewportGeometry(System.IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    internal partial class ImpViewportGeometry : ViewportGeometry
    {
        public ImpViewportGeometry(System.IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        /// <summary>
        /// Always reports success without drawing anything.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool DeviceContextRasterImage(Point3d origin, Vector3d u, Vector3d v, Matrix2d pixel, ObjectId entityId, ImageOrg imageOrg, int imageWidth, int imageHeight, short imageColorDepth, [MarshalAs(UnmanagedType.I1)] bool transparency, ImageSource source, Vector3d unRotated, ImageOrg originalImage, Matrix2d unRotatedPixel, int unRotatedImageWidth, int unRotatedImageHeight)
        {
            return true;
        }

        /// <summary>
        /// Owner-drawn content is never drawn here. The method always returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool OwnerDraw(GdiDrawObject gdiDrawObject, Point3d position, Vector3d u, Vector3d v)
        {
            return false;
        }

        /// <summary>
        /// Both Polypoint overloads return false. This also means the IntPtr overload no longer
        /// falls through to the base, which throws.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool Polypoint(Point3dCollection points, Vector3dCollection normals, IntPtrCollection subentityMarkers)
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool Polypoint(Point3dCollection points, Vector3dCollection normals, IntegerCollection subentityMarkers)
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool PolyPolygon(UInt32Collection numPolygonPositions, Point3dCollection polygonPositions, UInt32Collection numPolygonPoints, Point3dCollection polygonPoints, EntityColorCollection outlineColors, LinetypeCollection outlineTypes, EntityColorCollection fillColors, TransparencyCollection fillOpacities)
        {
            return false;
        }

        /// <summary>
        /// Draws each entry through the single-polyline overload and ignores each result. It always
        /// returns true, even for an empty collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool PolyPolyline(PolylineCollection polylineCollection)
        {
            // Reads Count once, so the loop covers the count taken at the start.
            for (int count = polylineCollection.Count, i = 0; i < count; i++)
            {
                Polyline(polylineCollection[i]);
            }
            return true;
        }

        /// <summary>
        /// The Push*Transform overrides push nothing and return a default-constructed Matrix3d.
        /// </summary>
        public sealed override Matrix3d PushOrientationTransform(OrientationBehavior behavior)
        {
            Matrix3d value = new Matrix3d();
            return value;
        }

        public sealed override Matrix3d PushPositionTransform(PositionBehavior behavior, Point3d offset)
        {
            Matrix3d value = new Matrix3d();
            return value;
        }

        public sealed override Matrix3d PushPositionTransform(PositionBehavior behavior, Point2d offset)
        {
            Matrix3d value = new Matrix3d();
            return value;
        }

        public sealed override Matrix3d PushScaleTransform(ScaleBehavior behavior, Point3d extents)
        {
            Matrix3d value = new Matrix3d();
            return value;
        }

        public sealed override Matrix3d PushScaleTransform(ScaleBehavior behavior, Point2d extents)
        {
            Matrix3d value = new Matrix3d();
            return value;
        }

        /// <summary>
        /// Draws no dots and always returns false, whatever the count.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool RowOfDots(int count, Point3d start, Vector3d step)
        {
            return false;
        }
    }

    #pragma warning restore 1591
}
