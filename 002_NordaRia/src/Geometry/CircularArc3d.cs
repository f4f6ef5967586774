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

		private CircularArc3d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Wraps an existing native arc; with autoDelete true the wrapper takes ownership of the
		/// pointer.
		/// </summary>
		public static CircularArc3d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			bool autoDelete2 = autoDelete;
			CircularArc3d result = new CircularArc3d(unmanagedPointer, autoDelete2);
			return result;
		}

		/// <summary>
		/// Every overload here without a tolerance forwards with Tolerance.Global as read at the
		/// moment of the call.
		/// </summary>
		public Point3d[] ClosestPointToPlane(PlanarEntity plane)
		{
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

		/// <summary>
		/// Same as the full overload, with the global tolerance filled in.
		/// </summary>
		public Point3d[] ProjectedIntersectWith(LinearEntity3d line, Vector3d projectionDirection)
		{
			Tolerance global = Tolerance.Global;
			return ProjectedIntersectWith(line, projectionDirection, global);
		}
	}
}
