/*
 * Wraps a native 2D circular arc and forwards tangent, intersection and inside tests to Module1
 * with the pointer from GetImpObj. The intersection methods lend a two-slot stack buffer to the
 * native call and pass both the buffer and the call's result to ToArray. Each overload without a
 * Tolerance uses Tolerance.Global. Tangents come back as new Line2d wrappers, or null.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper("OdGeCircArc2d")]
	public sealed partial class CircularArc2d : Curve2d
	{
		internal unsafe OdGeCircArc2d* GetImpObj()
		{
			return (OdGeCircArc2d*)(void*)base.UnmanagedObject;
		}

		public unsafe Line2d GetTangent(Point2d point, Tolerance tolerance)
		{
			OdGeLine2d* line = Module1.CircArc2dGetTangent(GetImpObj(), point, tolerance);
			// A null native pointer means there is no tangent line; otherwise the new Line2d is
			// created with autoDelete true.
			return line == null ? null : Line2d.Create((IntPtr)line, true);
		}

		/// <summary>
		/// Each IntersectWith gives at most two points, or null when there are none.
		/// </summary>
		public unsafe Point2d[] IntersectWith(LinearEntity2d line, Tolerance tolerance)
		{
			// Holds at most two points. The stackalloc memory is released when the method returns,
			// so ToArray must build the managed array from it first.
			Point2d* points = stackalloc Point2d[2];
			return ToArray(points, Module1.CircArc2dIntersectWithLinearEnt(GetImpObj(), line.GetImpObj(), tolerance, points));
		}

		public unsafe Point2d[] IntersectWith(CircularArc2d arc, Tolerance tolerance)
		{
			Point2d* points = stackalloc Point2d[2];
			return ToArray(points, Module1.CircArc2dIntersectWith(GetImpObj(), arc.GetImpObj(), tolerance, points));
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsInside(Point2d point, Tolerance tolerance)
		{
			return Module1.CircArc2dIsInside(GetImpObj(), point, tolerance);
		}

		private CircularArc2d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// autoDelete is passed through unchanged, and each call makes a new wrapper around the
		/// given pointer.
		/// </summary>
		public static CircularArc2d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			bool autoDelete2 = autoDelete;
			CircularArc2d result = new CircularArc2d(unmanagedPointer, autoDelete2);
			return result;
		}

		public Line2d GetTangent(Point2d point)
		{
			Tolerance global = Tolerance.Global;
			return GetTangent(point, global);
		}

		public Point2d[] IntersectWith(LinearEntity2d line)
		{
			Tolerance global = Tolerance.Global;
			return IntersectWith(line, global);
		}

		public Point2d[] IntersectWith(CircularArc2d arc)
		{
			Tolerance global = Tolerance.Global;
			return IntersectWith(arc, global);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsInside(Point2d point)
		{
			Tolerance global = Tolerance.Global;
			return IsInside(point, global);
		}
	}
}
