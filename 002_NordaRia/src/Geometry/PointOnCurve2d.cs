namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	/// <summary>
	/// Summary description for PointOnCurve2d.
	/// </summary>
	[WrapperAttribute("OdGePointOnCurve2d")]
	public sealed class PointOnCurve2d : PointEntity2d
	{
		/// <summary>
		/// PointOnCurve2d wraps a native point on a 2D curve and reads two values back from it, a
		/// curve and a double parameter, each through a Module1 call.
		/// </summary>
		internal unsafe OdGePointOnCurve2d* GetImpObj() { return (OdGePointOnCurve2d*)UnmanagedObject.ToPointer(); }
        protected internal PointOnCurve2d(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		public static new PointOnCurve2d Create(IntPtr unmanagedPointer, bool autoDelete) { return new PointOnCurve2d(unmanagedPointer, autoDelete); }
		/// <summary>
		/// Wraps the pointer returned by Module1.agsw for this object with Curve2d.Create.
		/// </summary>
		public unsafe Curve2d Curve { get { return Curve2d.Create(Module1.agsw(GetImpObj())); } }
		/// <summary>
		/// Returns the double that Module1.agsx gives for this object.
		/// </summary>
		public unsafe double Parameter { get { return Module1.agsx(GetImpObj()); } }
	}
}
