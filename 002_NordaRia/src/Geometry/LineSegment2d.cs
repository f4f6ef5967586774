/*
 * Wraps a native 2D line segment and measures the length between two parameters through Module1.
 * The overload without a tolerance passes Tolerance.Global.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.Geometry
{
	[Wrapper("OdGeLineSeg2d")]
	public sealed partial class LineSegment2d : LinearEntity2d
	{
		internal unsafe OdGeLineSeg2d* GetImpObj()
		{
			return (OdGeLineSeg2d*)(void*)base.UnmanagedObject;
		}

		private LineSegment2d(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public static LineSegment2d Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			bool autoDelete2 = autoDelete;
			LineSegment2d result = new LineSegment2d(unmanagedPointer, autoDelete2);
			return result;
		}

		/// <summary>
		/// fromParameter and toParameter go to the native call as given; the managed side neither
		/// orders nor range-checks them.
		/// </summary>
		public unsafe double GetSegmentLength(double fromParameter, double toParameter, Tolerance tolerance)
		{
			return Module1.LineSeg2dGetSegmentLength(GetImpObj(), fromParameter, toParameter, tolerance);
		}

		public double GetSegmentLength(double fromParameter, double toParameter)
		{
			Tolerance global = Tolerance.Global;
			return GetSegmentLength(fromParameter, toParameter, global);
		}
	}
}
