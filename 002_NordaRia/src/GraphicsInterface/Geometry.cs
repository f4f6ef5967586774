/*
 * Declares the abstract drawing surface over a native geometry object that RXObject holds.
 * Circles, arcs, polylines, meshes, shells, text, images and rays each have a method that returns
 * true or false, and model transforms and clip boundaries are pushed and popped through separate
 * calls. Subclasses such as ImpViewportGeometry forward most of these to native functions, and the
 * few virtual members here have default bodies. ModelToWorldTransform and WorldToModelTransform
 * are read-only matrices that the subclass supplies.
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

    [Wrapper("OdGiGeometry")]
    public abstract class Geometry : RXObject
    {
        protected Geometry(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete)
        {
        }

        #region OdGiGeometry Members
        /// <summary>
        /// Reinterprets the UnmanagedObject handle kept by RXObject as an OdGiGeometry pointer
        /// without copying anything; subclasses hide this with their own typed view of the same
        /// address.
        /// </summary>
        internal unsafe OdGiGeometry* GetImpObj()
        {
            return (OdGiGeometry*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// UnmanagedType.I1 marshals the result as a single byte, the size of a native bool; the
        /// same attribute appears on every bool member and bool parameter below.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Circle(Point3d center, double radius, Vector3d normal);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Circle(Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool CircularArc(Point3d center, double radius, Vector3d normal, Vector3d startVector, double sweepAngle, ArcType arcType);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool CircularArc(Point3d start, Point3d point, Point3d endingPoint, ArcType arcType);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Draw(Drawable value);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool EllipticalArc(Point3d center, Vector3d normal, double majorAxisLength, double minorAxisLength, double startDegreeInRads, double endDegreeInRads, double tiltDegreeInRads, ArcType arType);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v, TransparencyMode transparencyMode);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Mesh(int rows, int columns, Point3dCollection points, EdgeData edgeData, FaceData faceData, VertexData vertexData, [MarshalAs(UnmanagedType.I1)] bool bAutoGenerateNormals);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool OwnerDraw(GdiDrawObject gdiDrawObject, Point3d position, Vector3d u, Vector3d v);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Polygon(Point3dCollection points);

        /// <summary>
        /// Takes a database polyline plus a start index and a segment count; ImpViewportGeometry's
        /// override returns false for it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Polyline(NordaRia.DatabaseServices.Polyline value, int fromIndex, int segments);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Polyline(NordaRia.GraphicsInterface.Polyline polylineObj);

        /// <summary>
        /// Narrows the marker with IntPtr.ToInt32, which throws OverflowException in a 64-bit
        /// process when the value needs more than 32 bits, then forwards to the int overload.
        /// Because that overload throws NotSupportedException here, this call throws unless a
        /// subclass overrides one of the two.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public virtual bool Polyline(Point3dCollection points, Vector3d normal, IntPtr subEntityMarker)
        {
            bool flag = Polyline(points, normal, subEntityMarker.ToInt32());
            return flag;
        }

        [Obsolete("Use the overload taking System::IntPtr")]
        [return: MarshalAs(UnmanagedType.I1)]
        public virtual bool Polyline(Point3dCollection points, Vector3d normal, int subEntityMarker)
        {
            // Default body; the IntPtr overload's forwarding only works when a subclass replaces
            // this or overrides that overload directly.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Reports false without drawing anything; ImpViewportGeometry's overrides of both
        /// Polypoint overloads do the same.
        /// </summary>
        [return: MarshalAs(UnmanagedType.I1)]
        public virtual bool Polypoint(Point3dCollection points, Vector3dCollection normals, IntPtrCollection subentityMarkers)
        {
            bool flag = false;
            return flag;
        }

        [Obsolete("Use the overload taking IntPtrCollection")]
        [return: MarshalAs(UnmanagedType.I1)]
        public virtual bool Polypoint(Point3dCollection points, Vector3dCollection normals, IntegerCollection subentityMarkers)
        {
            bool flag = false;
            return flag;
        }

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool PolyPolygon(UInt32Collection numPolygonPositions, Point3dCollection polygonPositions, UInt32Collection numPolygonPoints, Point3dCollection polygonPoints, EntityColorCollection outlineColors, LinetypeCollection outlineTypes, EntityColorCollection fillColors, TransparencyCollection fillOpacities);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool PolyPolyline(PolylineCollection polylineCollection);

        /// <summary>
        /// Unlike the other push and pop members, returns no result.
        /// </summary>
        public abstract void PopClipBoundary();

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool PopModelTransform();

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool PushClipBoundary(ClipBoundary boundary);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool PushModelTransform(Vector3d normal);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool PushModelTransform(Matrix3d matrix);

        /// <summary>
        /// These behaviour-based pushes return a Matrix3d rather than a bool; in
        /// ImpViewportGeometry each returns a new Matrix3d without calling native code.
        /// </summary>
        public abstract Matrix3d PushOrientationTransform(OrientationBehavior behavior);

        public abstract Matrix3d PushPositionTransform(PositionBehavior behavior, Point3d offset);

        public abstract Matrix3d PushPositionTransform(PositionBehavior behavior, Point2d offset);

        public abstract Matrix3d PushScaleTransform(ScaleBehavior behavior, Point3d extents);

        public abstract Matrix3d PushScaleTransform(ScaleBehavior behavior, Point2d extents);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Ray(Point3d point1, Point3d point2);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool RowOfDots(int count, Point3d start, Vector3d step);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Shell(Point3dCollection points, IntegerCollection faces, EdgeData edgeData, FaceData faceData, VertexData vertexData, [MarshalAs(UnmanagedType.I1)] bool bAutoGenerateNormals);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Text(Point3d position, Vector3d normal, Vector3d direction, double height, double width, double oblique, string message);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Text(Point3d position, Vector3d normal, Vector3d direction, string message, [MarshalAs(UnmanagedType.I1)] bool raw, TextStyle textStyle);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool WorldLine(Point3d startPoint, Point3d endPoint);

        [return: MarshalAs(UnmanagedType.I1)]
        public abstract bool Xline(Point3d point1, Point3d point2);
        #endregion

        #region OdGiGeometry Properties
        /// <summary>
        /// Both transforms are get-only; ImpViewportGeometry reads each from native code on every
        /// access.
        /// </summary>
        public abstract Matrix3d ModelToWorldTransform { get; }

        public abstract Matrix3d WorldToModelTransform { get; }
        #endregion
    }

    #pragma warning restore 1591
}
