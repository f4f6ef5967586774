namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	// Summary description for OdGeCylinder.
	[WrapperAttribute("OdGeCylinder")]
	public sealed partial class Cylinder : Surface
	{
		/// <summary>
		/// Reinterprets the wrapped pointer as the native cylinder type.
		/// </summary>
		internal unsafe OdGeCylinder* GetImpObj() { return (OdGeCylinder*)UnmanagedObject.ToPointer(); }
		private Cylinder(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		public static new Cylinder Create(IntPtr unmanagedPointer, bool autoDelete) { return new Cylinder(unmanagedPointer, autoDelete); }

		/// <summary>
		/// Uses the global tolerance; the resulting array holds the hit points.
		/// </summary>
		public Point3d[] IntersectWith(LinearEntity3d linearEntity) { return IntersectWith(linearEntity, Tolerance.Global); }
		/// <summary>
		/// Judges closedness within the global tolerance.
		/// </summary>
		public bool IsClosed() { return IsClosed(Tolerance.Global); }
	}
	
}
