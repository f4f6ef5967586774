/*
 * Wraps a native 3D circular arc. The public constructors build a new native arc through Module1
 * and pass true for autoDelete, while Create wraps an existing pointer with whatever flag the
 * caller gives. Queries pass the pointer from GetImpObj and a tolerance to Module1, and each
 * overload without a Tolerance reads Tolerance.Global. The intersection methods lend a two-slot
 * stack buffer to the native call and hand it, with the call's result, to ToArray. Tangents come
 * back as Line3d wrappers or null.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper("OdGeCircArc3d")]
	public sealed partial class CircularArc3d : Curve3d
	{
		internal unsafe OdGeCircArc3d* GetImpObj()
		{
			return (OdGeCircArc3d*)(void*)base.UnmanagedObject;
		}

		/// <summary>
		/// A full circle.
		/// </summary>
		public unsafe CircularArc3d(Point3d center, Vector3d normal, double radius)
			: base((IntPtr)Module1.CreateCircArc3d(center, normal, radius), true)
		{
		}

		/// <summary>
		/// The angles are measured from referenceVector, counterclockwise about normal.
		/// </summary>
		public unsafe CircularArc3d(Point3d center, Vector3d normal, Vector3d referenceVector, double radius, double startAngle, double endAngle)
			: base((IntPtr)Module1.CreateCircArc3dByAngles(center, normal, referenceVector, radius, startAngle, endAngle), true)
		{
		}

		public unsafe Point3d Center
		{
			get { return Module1.CircArc3dGetCenter(GetImpObj()); }
		}

		public unsafe double Radius
		{
			get { return Module1.CircArc3dGetRadius(GetImpObj()); }
		}

		/// <summary>
		/// The closest pair: the point on this arc, then the point on the plane.
		/// </summary>
		public unsafe Point3d[] ClosestPointToPlane(PlanarEntity plane, Tolerance tolerance)
		{
			// The native call returns the point on the arc and writes the point on the plane
			// through the out argument; the array keeps that order, arc point first.
			Point3d pointOnArc = Module1.CircArc3dClosestPointToPlane(GetImpObj(), plane.GetImpObj(), tolerance, out Point3d pointOnPlane);
			return new[] { pointOnArc, pointOnPlane };
		}

		public unsafe Line3d GetTangent(Point3d pointValue, Tolerance tolerance)
		{
			OdGeLine3d* line = Module1.CircArc3dGetTangent(GetImpObj(), pointValue, tolerance);
			// A null native result means there is no tangent at that point; a non-null one is
			// wrapped with autoDelete true.
			return line == null ? null : Line3d.Create((IntPtr)line, true);
		}

		/// <summary>
		/// Each IntersectWith gives at most two points, or null when there are none.
		/// </summary>
		public unsafe Point3d[] IntersectWith(PlanarEntity plane, Tolerance tolerance)
		{
			// Room for the two possible points. Stack memory is gone after return, so ToArray has
			// to copy the points out before then.
			Point3d* points = stackalloc Point3d[2];
			return ToArray(points, Module1.CircArc3dIntersectWithPlanarEnt(GetImpObj(), plane.GetImpObj(), tolerance, points));
		}

		public unsafe Point3d[] IntersectWith(LinearEntity3d line, Tolerance tolerance)
		{
			Point3d* points = stackalloc Point3d[2];
			return ToArray(points, Module1.CircArc3dIntersectWithLinearEnt(GetImpObj(), line.GetImpObj(), tolerance, points));
		}

		public unsafe Point3d[] IntersectWith(CircularArc3d arc, Tolerance tolerance)
		{
			Point3d* points = stackalloc Point3d[2];
			return ToArray(points, Module1.CircArc3dIntersectWith(GetImpObj(), arc.GetImpObj(), tolerance, points));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsInside(Point3d pointValue, Tolerance tolerance)
		{
			return Module1.CircArc3dIsInside(GetImpObj(), pointValue, tolerance);
		}

		public unsafe Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection, Tolerance tolerance)
		{
			Point3d* points = stackalloc Point3d[2];
			// Uses the same two-slot buffer scheme as IntersectWith, with projectionDirection
			// passed straight to the native call.
			return ToArray(points, Module1.CircArc3dProjectedIntersectWith(GetImpObj(), line.GetImpObj(), projectionDirection, tolerance, points));
		}

		private CircularArc3d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Each call builds a fresh wrapper around the pointer, and autoDelete goes to the base
		/// unchanged.
		/// </summary>
		public static CircularArc3d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			bool autoDelete2 = autoDelete;
			CircularArc3d result = new CircularArc3d(unmanagedPointer, autoDelete2);
			return result;
		}

		public Point3d[] ClosestPointToPlane(PlanarEntity plane)
		{
			// Tolerance.Global is read at call time, so a change to it affects later calls of
			// every overload without a tolerance.
			Tolerance global = Tolerance.Global;
			return ClosestPointToPlane(plane, global);
		}

		public Line3d GetTangent(Point3d pointValue)
		{
			Tolerance global = Tolerance.Global;
			return GetTangent(pointValue, global);
		}

		public Point3d[] IntersectWith(PlanarEntity plane)
		{
			Tolerance global = Tolerance.Global;
			return IntersectWith(plane, global);
		}

		public Point3d[] IntersectWith(LinearEntity3d line)
		{
			Tolerance global = Tolerance.Global;
			return IntersectWith(line, global);
		}

		public Point3d[] IntersectWith(CircularArc3d arc)
		{
			Tolerance global = Tolerance.Global;
			return IntersectWith(arc, global);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsInside(Point3d pointValue)
		{
			Tolerance global = Tolerance.Global;
			return IsInside(pointValue, global);
		}

		public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
		{
			Tolerance global = Tolerance.Global;
			return ProjectedIntersectWith(line, projectionDirection, global);
		}
	}
}
