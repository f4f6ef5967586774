/*
 * Adds device-context and eye-space polygon and polyline calls to Geometry and supplies
 * ImpViewportGeometry, the concrete class that drives a native viewport geometry object. Most
 * overrides cast the pointer from GetImpObj to OdGiGeometry* and hand their arguments to a
 * matching Module1 function, converting wrapper arguments with their own GetImpObj. The rest do no
 * native work. Several return false, DeviceContextRasterImage returns true, the behaviour-based
 * push transforms return a new Matrix3d, and PolyPolyline draws each polyline in turn through the
 * single-polyline override.
 */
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

    [Wrapper("OdGiViewportGeometry")]
    public abstract class ViewportGeometry : Geometry
    {
        #region OdGiViewportGeometry Members
        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool DeviceContextPolygon(Point3dCollection points);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool DeviceContextPolyline(Point3dCollection points);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool DeviceContextRasterImage(Point3d origin, Vector3d u, Vector3d v, Matrix2d pixel, ObjectId entityId, ImageOrg imageOrg, int imageWidth, int imageHeight, short imageColorDepth, [MarshalAs(UnmanagedType.I1)] bool transparency, ImageSource source, Vector3d unRotated, ImageOrg originalImage, Matrix2d unRotatedPixel, int unRotatedImageWidth, int unRotatedImageHeight);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool PolygonEye(Point3dCollection points);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool PolylineEye(Point3dCollection points);
        #endregion
        /// <summary>
        /// Hides Geometry.GetImpObj with a pointer typed as OdGiViewportGeometry over the same
        /// UnmanagedObject address; the overrides cast it back to OdGiGeometry* for the shared
        /// calls and use it as it is for the viewport-only ones.
        /// </summary>
        internal unsafe OdGiViewportGeometry* GetImpObj()
        {
            return (OdGiViewportGeometry*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Protected, so only subclasses construct it; the pointer and autoDelete pass unchanged
        /// through Geometry to RXObject.
        /// </summary>
        protected ViewportGeometry(System.IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }
    }

    internal partial class ImpViewportGeometry : ViewportGeometry
    {
        /// <summary>
        /// Wraps an existing native pointer; autoDelete passes unchanged down the base chain.
        /// </summary>
        public ImpViewportGeometry(System.IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool Circle(Point3d center, double radius, Vector3d normal)
        {
            // Returns the native bool as it is; a false result is not turned into an exception.
            return Module1.GeometryCircle((OdGiGeometry*)GetImpObj(), center, radius, normal);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool Circle(Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint)
        {
            return Module1.GeometryCircleThreePoints((OdGiGeometry*)GetImpObj(), firstPoint, secondPoint, thirdPoint);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool CircularArc(Point3d center, double radius, Vector3d normal, Vector3d startVector, double sweepAngle, ArcType arcType)
        {
            // All arguments, including sweepAngle and arcType, go to native code unchanged, with
            // no managed-side range checks.
            return Module1.GeometryCircularArc((OdGiGeometry*)GetImpObj(), center, radius, normal, startVector, sweepAngle, arcType);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool CircularArc(Point3d start, Point3d point, Point3d endingPoint, ArcType arcType)
        {
            return Module1.GeometryCircularArcThreePoints((OdGiGeometry*)GetImpObj(), start, point, endingPoint, arcType);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool Draw(Drawable value)
        {
            // value.GetImpObj() runs before the native call, so a null Drawable throws
            // NullReferenceException here.
            return Module1.GeometryDraw((OdGiGeometry*)GetImpObj(), value.GetImpObj());
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool EllipticalArc(Point3d center, Vector3d normal, double majorAxisLength, double minorAxisLength, double startDegreeInRads, double endDegreeInRads, double tiltDegreeInRads, ArcType arType)
        {
            return Module1.GeometryEllipticalArc((OdGiGeometry*)GetImpObj(), center, normal, majorAxisLength, minorAxisLength, startDegreeInRads, endDegreeInRads, tiltDegreeInRads, arType);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool Mesh(int rows, int columns, Point3dCollection points, EdgeData edgeData, FaceData faceData, VertexData vertexData, [MarshalAs(UnmanagedType.I1)] bool bAutoGenerateNormals)
        {
            // rows, columns and the three data objects pass through unchanged; only points is
            // converted, to its native pointer.
            return Module1.GeometryMesh((OdGiGeometry*)GetImpObj(), rows, columns, points.GetImpObj(), edgeData, faceData, vertexData, bAutoGenerateNormals);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool Polygon(Point3dCollection points)
        {
            return Module1.GeometryPolygon((OdGiGeometry*)GetImpObj(), points.GetImpObj());
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool Polyline(Polyline polylineObj)
        {
            // Reads the Polyline's internal fields directly: the point collection's native
            // pointer, the normal, and the marker as a full IntPtr, without the int narrowing of
            // the base overload.
            return Module1.GeometryPolyline((OdGiGeometry*)GetImpObj(), polylineObj.m_arPoints.GetImpObj(), polylineObj.m_vNormal, polylineObj.m_ipBaseSubEntMarker);
        }

        public sealed override unsafe void PopClipBoundary()
        {
            Module1.GeometryPopClipBoundary((OdGiGeometry*)GetImpObj());
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool PopModelTransform()
        {
            return Module1.GeometryPopModelTransform((OdGiGeometry*)GetImpObj());
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool PushClipBoundary(ClipBoundary boundary)
        {
            // Passes the boundary's native pointer, so boundary must be non-null.
            return Module1.GeometryPushClipBoundary((OdGiGeometry*)GetImpObj(), boundary.GetImpObj());
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool PushModelTransform(Vector3d normal)
        {
            // The normal-vector and matrix overloads call different native functions; both return
            // the native bool.
            return Module1.GeometryPushModelTransformNormal((OdGiGeometry*)GetImpObj(), normal);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool PushModelTransform(Matrix3d matrix)
        {
            return Module1.GeometryPushModelTransform((OdGiGeometry*)GetImpObj(), matrix);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool Ray(Point3d point1, Point3d point2)
        {
            return Module1.GeometryRay((OdGiGeometry*)GetImpObj(), point1, point2);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool Shell(Point3dCollection points, IntegerCollection faces, EdgeData edgeData, FaceData faceData, VertexData vertexData, [MarshalAs(UnmanagedType.I1)] bool bAutoGenerateNormals)
        {
            // faces is passed as its internal array, with faces.Count as a separate argument.
            return Module1.GeometryShell((OdGiGeometry*)GetImpObj(), points.GetImpObj(), faces.GetInternalArray(), faces.Count, edgeData, faceData, vertexData, bAutoGenerateNormals);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool Text(Point3d position, Vector3d normal, Vector3d direction, double height, double width, double oblique, string message)
        {
            return Module1.GeometryText((OdGiGeometry*)GetImpObj(), position, normal, direction, height, width, oblique, message);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool Text(Point3d position, Vector3d normal, Vector3d direction, string message, [MarshalAs(UnmanagedType.I1)] bool raw, TextStyle textStyle)
        {
            // textStyle.GetImpObj() runs first, so a null style throws before anything is drawn.
            return Module1.GeometryTextWithStyle((OdGiGeometry*)GetImpObj(), position, normal, direction, message, raw, textStyle.GetImpObj());
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool WorldLine(Point3d startPoint, Point3d endPoint)
        {
            return Module1.GeometryWorldLine((OdGiGeometry*)GetImpObj(), startPoint, endPoint);
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool Xline(Point3d point1, Point3d point2)
        {
            return Module1.GeometryXline((OdGiGeometry*)GetImpObj(), point1, point2);
        }

        public sealed override unsafe Matrix3d ModelToWorldTransform
        {
            // Read through native code on each access; nothing is cached.
            get { return Module1.GeometryGetModelToWorldTransform((OdGiGeometry*)GetImpObj()); }
        }

        public sealed override unsafe Matrix3d WorldToModelTransform
        {
            get { return Module1.GeometryGetWorldToModelTransform((OdGiGeometry*)GetImpObj()); }
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool DeviceContextPolygon(Point3dCollection points)
        {
            // The four viewport-only calls use the typed pointer from GetImpObj without a cast.
            return Module1.ViewportGeometryDeviceContextPolygon(GetImpObj(), points.GetImpObj());
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool DeviceContextPolyline(Point3dCollection points)
        {
            return Module1.ViewportGeometryDeviceContextPolyline(GetImpObj(), points.GetImpObj());
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool PolygonEye(Point3dCollection points)
        {
            return Module1.ViewportGeometryPolygonEye(GetImpObj(), points.GetImpObj());
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override unsafe bool PolylineEye(Point3dCollection points)
        {
            return Module1.ViewportGeometryPolylineEye(GetImpObj(), points.GetImpObj());
        }

        /// <summary>
        /// Database polylines and images are not drawn here, as in ImpWorldGeometry; these return
        /// false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool Polyline(NordaRia.DatabaseServices.Polyline value, int fromIndex, int segments)
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v, TransparencyMode transparencyMode)
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v)
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool DeviceContextRasterImage(Point3d origin, Vector3d u, Vector3d v, Matrix2d pixel, ObjectId entityId, ImageOrg imageOrg, int imageWidth, int imageHeight, short imageColorDepth, [MarshalAs(UnmanagedType.I1)] bool transparency, ImageSource source, Vector3d unRotated, ImageOrg originalImage, Matrix2d unRotatedPixel, int unRotatedImageWidth, int unRotatedImageHeight)
        {
            // Reports success without drawing or calling native code.
            return true;
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool OwnerDraw(GdiDrawObject gdiDrawObject, Point3d position, Vector3d u, Vector3d v)
        {
            // No native call is made; the GdiDrawObject is not drawn and the result is false.
            return false;
        }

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
            // Not forwarded; all eight collections are ignored and the result is false.
            return false;
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool PolyPolyline(PolylineCollection polylineCollection)
        {
            // Count is read once before the loop, and each element goes through the
            // Polyline(Polyline) override. The results of those calls are not combined, so the
            // method returns true whatever they were. An empty collection returns true with no
            // calls, and a null one throws NullReferenceException.
            for (int count = polylineCollection.Count, i = 0; i < count; i++)
            {
                Polyline(polylineCollection[i]);
            }
            return true;
        }

        public sealed override Matrix3d PushOrientationTransform(OrientationBehavior behavior)
        {
            // The five behaviour-based pushes make no native call and ignore their arguments; each
            // returns a newly constructed Matrix3d.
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

        [return: MarshalAs(UnmanagedType.I1)]
        public sealed override bool RowOfDots(int count, Point3d start, Vector3d step)
        {
            // Returns false; count, start and step are not used.
            return false;
        }
    }

    #pragma warning restore 1591
}
