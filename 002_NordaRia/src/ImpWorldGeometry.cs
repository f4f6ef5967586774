/*
 * Implements WorldGeometry by sending drawing primitives, transform and clip-boundary pushes and
 * pops, and extents to a native geometry object. The pointer from GetImpObj is cast to
 * OdGiGeometry* for the general geometry calls, while SetExtents and StartAttributesSegment pass
 * it uncast to the world-geometry calls. Collections are handed over as their native objects or
 * internal arrays, and native boolean results are returned unchanged. The overrides from Image
 * onward return false or default(Matrix3d) without making any native call.
 */
using System;


using System .Runtime .InteropServices;
using NordaRia .Geometry;
using NordaRia .DatabaseServices;
using NordaRia .Colors;

namespace NordaRia .GraphicsInterface
{

	// Token: 0x02000022 RID: 34
	internal class ImpWorldGeometry : WorldGeometry
	{
		// Token: 0x000084B9 RID: 33977 RVA: 0x00051691 File Offset: 0x0004F891
		public ImpWorldGeometry(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Center, radius and normal go to the native call as given; the overload below passes
		/// three points unchanged instead.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Circle(Point3d center, double radius, Vector3d normal)
		{
			return Module1.GeometryCircle((OdGiGeometry*)GetImpObj(), center, radius, normal);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Circle(Point3d firstPoint, Point3d secondPoint, Point3d thirdPoint)
		{
			return Module1.GeometryCircleThreePoints((OdGiGeometry*)GetImpObj(), firstPoint, secondPoint, thirdPoint);
		}

		/// <summary>
		/// All six values are forwarded as given; nothing here checks that startVector is
		/// perpendicular to normal or that sweepAngle lies in any range.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool CircularArc(Point3d center, double radius, Vector3d normal, Vector3d startVector, double sweepAngle, ArcType arcType)
		{
			return Module1.GeometryCircularArc((OdGiGeometry*)GetImpObj(), center, radius, normal, startVector, sweepAngle, arcType);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool CircularArc(Point3d start, Point3d point, Point3d endingPoint, ArcType arcType)
		{
			return Module1.GeometryCircularArcThreePoints((OdGiGeometry*)GetImpObj(), start, point, endingPoint, arcType);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Draw(Drawable value)
		{
			// value.GetImpObj() throws NullReferenceException for a null drawable before the
			// native call is reached.
			return Module1.GeometryDraw((OdGiGeometry*)GetImpObj(), value.GetImpObj());
		}

		/// <summary>
		/// The angle parameters are forwarded untouched; no degree or radian conversion happens in
		/// this method.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool EllipticalArc(Point3d center, Vector3d normal, double majorAxisLength, double minorAxisLength, double startDegreeInRads, double endDegreeInRads, double tiltDegreeInRads, ArcType arType)
		{
			return Module1.GeometryEllipticalArc((OdGiGeometry*)GetImpObj(), center, normal, majorAxisLength, minorAxisLength, startDegreeInRads, endDegreeInRads, tiltDegreeInRads, arType);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Mesh(int rows, int columns, Point3dCollection points, EdgeData edgeData, FaceData faceData, VertexData vertexData, [MarshalAs(UnmanagedType.I1)] bool bAutoGenerateNormals)
		{
			// rows and columns are not checked against the number of points here; the point array
			// is passed as its native object.
			return Module1.GeometryMesh((OdGiGeometry*)GetImpObj(), rows, columns, points.GetImpObj(), edgeData, faceData, vertexData, bAutoGenerateNormals);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Polygon(Point3dCollection points)
		{
			return Module1.GeometryPolygon((OdGiGeometry*)GetImpObj(), points.GetImpObj());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Polyline(Polyline polylineObj)
		{
			// Only three fields of the Polyline are read: its point array's native object, its
			// normal and its base subentity marker.
			return Module1.GeometryPolyline((OdGiGeometry*)GetImpObj(), polylineObj.m_arPoints.GetImpObj(), polylineObj.m_vNormal, polylineObj.m_ipBaseSubEntMarker);
		}

		public sealed override unsafe void PopClipBoundary()
		{
			// The class holds no fields, so nothing here tracks how many clip boundaries were
			// pushed; the call goes straight to native code.
			Module1.GeometryPopClipBoundary((OdGiGeometry*)GetImpObj());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool PopModelTransform()
		{
			// As with clip boundaries, model-transform pushes and pops pass straight through and
			// the native success flag is returned as is.
			return Module1.GeometryPopModelTransform((OdGiGeometry*)GetImpObj());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool PushClipBoundary(ClipBoundary boundary)
		{
			return Module1.GeometryPushClipBoundary((OdGiGeometry*)GetImpObj(), boundary.GetImpObj());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool PushModelTransform(Vector3d normal)
		{
			// A transform given only by a normal vector goes through a separate native call from
			// the Matrix3d overload.
			return Module1.GeometryPushModelTransformNormal((OdGiGeometry*)GetImpObj(), normal);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool PushModelTransform(Matrix3d matrix)
		{
			return Module1.GeometryPushModelTransform((OdGiGeometry*)GetImpObj(), matrix);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Ray(Point3d point1, Point3d point2)
		{
			return Module1.GeometryRay((OdGiGeometry*)GetImpObj(), point1, point2);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Shell(Point3dCollection points, IntegerCollection faces, EdgeData edgeData, FaceData faceData, VertexData vertexData, [MarshalAs(UnmanagedType.I1)] bool bAutoGenerateNormals)
		{
			// faces is passed as its internal array plus its Count, which tells the native call
			// how many integers of that array to read.
			return Module1.GeometryShell((OdGiGeometry*)GetImpObj(), points.GetImpObj(), faces.GetInternalArray(), faces.Count, edgeData, faceData, vertexData, bAutoGenerateNormals);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Text(Point3d position, Vector3d normal, Vector3d direction, double height, double width, double oblique, string message)
		{
			return Module1.GeometryText((OdGiGeometry*)GetImpObj(), position, normal, direction, height, width, oblique, message);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Text(Point3d position, Vector3d normal, Vector3d direction, string message, [MarshalAs(UnmanagedType.I1)] bool raw, TextStyle textStyle)
		{
			// The raw flag travels with the message; textStyle.GetImpObj() throws
			// NullReferenceException if no style is given.
			return Module1.GeometryTextWithStyle((OdGiGeometry*)GetImpObj(), position, normal, direction, message, raw, textStyle.GetImpObj());
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool WorldLine(Point3d startPoint, Point3d endPoint)
		{
			return Module1.GeometryWorldLine((OdGiGeometry*)GetImpObj(), startPoint, endPoint);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override unsafe bool Xline(Point3d point1, Point3d point2)
		{
			return Module1.GeometryXline((OdGiGeometry*)GetImpObj(), point1, point2);
		}

		/// <summary>
		/// Queried from the native object on every read; nothing is cached.
		/// </summary>
		public sealed override unsafe Matrix3d ModelToWorldTransform
		{
			get { return Module1.GeometryGetModelToWorldTransform((OdGiGeometry*)GetImpObj()); }
		}

		public sealed override unsafe Matrix3d WorldToModelTransform
		{
			get { return Module1.GeometryGetWorldToModelTransform((OdGiGeometry*)GetImpObj()); }
		}

		public sealed override unsafe void SetExtents(Extents3d extents)
		{
			// These two members use the GetImpObj pointer without the OdGiGeometry* cast, as the
			// world-geometry calls take it as it is.
			Module1.WorldGeometrySetExtents(GetImpObj(), extents);
		}

		public sealed override unsafe void StartAttributesSegment()
		{
			Module1.WorldGeometryStartAttributesSegment(GetImpObj());
		}

		// Token: 0x000084BA RID: 33978 RVA: 0x0005169C File Offset: 0x0004F89C
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v, TransparencyMode transparencyMode)
		{
			// No native call is made; neither imageSource nor the transparency mode is read.
			bool result2 = false;
			return result2;
		}

		// Token: 0x000084BB RID: 33979 RVA: 0x000516B4 File Offset: 0x0004F8B4
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool Image(ImageBGRA32 imageSource, Point3d position, Vector3d u, Vector3d v)
		{
			// Same as the overload above: false, with no native call.
			bool result2 = false;
			return result2;
		}

		// Token: 0x000084BC RID: 33980 RVA: 0x000516CC File Offset: 0x0004F8CC
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool OwnerDraw(GdiDrawObject gdiDrawObject, Point3d position, Vector3d u, Vector3d v)
		{
			// gdiDrawObject is not read and nothing reaches native code.
			bool result = false;
			return result;
		}

		// Token: 0x000084BD RID: 33981 RVA: 0x000516E4 File Offset: 0x0004F8E4
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool Polyline(NordaRia.DatabaseServices.Polyline value, int fromIndex, int segments)
		{
			// Unlike Polyline(Polyline) above, this range overload does not reach native code;
			// fromIndex and segments are ignored.
			bool result = false;
			return result;
		}

		// Token: 0x000084BE RID: 33982 RVA: 0x000516FC File Offset: 0x0004F8FC
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool Polypoint(Point3dCollection points, Vector3dCollection normals, IntPtrCollection subentityMarkers)
		{
			// Neither Polypoint overload reads its collections or calls native code.
			bool result2 = false;
			return result2;
		}

		// Token: 0x000084BF RID: 33983 RVA: 0x00051714 File Offset: 0x0004F914
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool Polypoint(Point3dCollection points, Vector3dCollection normals, IntegerCollection subentityMarkers)
		{
			// Only the marker collection type differs from the overload above; the behaviour is
			// the same.
			bool result2 = false;
			return result2;
		}

		// Token: 0x000084C0 RID: 33984 RVA: 0x0005172C File Offset: 0x0004F92C
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool PolyPolygon(UInt32Collection numPolygonPositions, Point3dCollection polygonPositions, UInt32Collection numPolygonPoints, Point3dCollection polygonPoints, EntityColorCollection outlineColors, LinetypeCollection outlineTypes, EntityColorCollection fillColors, TransparencyCollection fillOpacities)
		{
			// None of the eight collections is read.
			bool result = false;
			return result;
		}

		// Token: 0x000084C1 RID: 33985 RVA: 0x00051744 File Offset: 0x0004F944
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool PolyPolyline(PolylineCollection polylineCollection)
		{
			// polylineCollection is not read.
			bool result = false;
			return result;
		}

		// Token: 0x000084C2 RID: 33986 RVA: 0x0005175C File Offset: 0x0004F95C
		public sealed override Matrix3d PushOrientationTransform(OrientationBehavior behavior)
		{
			// behavior is ignored and no native call is made, so this method pushes nothing.
			Matrix3d result2 = default(Matrix3d);
			return result2;
		}

		// Token: 0x000084C3 RID: 33987 RVA: 0x00051774 File Offset: 0x0004F974
		public sealed override Matrix3d PushPositionTransform(PositionBehavior behavior, Point3d offset)
		{
			// Both PushPositionTransform overloads, like the PushScaleTransform ones below, ignore
			// behavior and offset.
			Matrix3d result2 = default(Matrix3d);
			return result2;
		}

		// Token: 0x000084C4 RID: 33988 RVA: 0x0005178C File Offset: 0x0004F98C
		public sealed override Matrix3d PushPositionTransform(PositionBehavior behavior, Point2d offset)
		{
			Matrix3d result2 = default(Matrix3d);
			return result2;
		}

		// Token: 0x000084C5 RID: 33989 RVA: 0x000517A4 File Offset: 0x0004F9A4
		public sealed override Matrix3d PushScaleTransform(ScaleBehavior behavior, Point3d extents)
		{
			// extents is not read.
			Matrix3d result2 = default(Matrix3d);
			return result2;
		}

		// Token: 0x000084C6 RID: 33990 RVA: 0x000517BC File Offset: 0x0004F9BC
		public sealed override Matrix3d PushScaleTransform(ScaleBehavior behavior, Point2d extents)
		{
			Matrix3d result2 = default(Matrix3d);
			return result2;
		}

		// Token: 0x000084C7 RID: 33991 RVA: 0x000517D4 File Offset: 0x0004F9D4
		[return: MarshalAs(UnmanagedType.U1)]
		public sealed override bool RowOfDots(int count, Point3d start, Vector3d step)
		{
			// count, start and step are ignored and no dots are drawn.
			bool result = false;
			return result;
		}
	}
}
