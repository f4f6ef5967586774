namespace NordaRia.Geometry
{
	using System;
	using NordaRia.Runtime;

	/// <summary>
	/// Summary description for OdGeExternalBoundedSurface.
	/// </summary>
	[WrapperAttribute("OdGeExternalBoundedSurface")]
	public sealed class ExternalBoundedSurface : Surface
	{
		/// <summary>
		/// Sealed wrapper for a native externally bounded surface; it adds nothing beyond the
		/// Surface base and a Create factory.
		/// </summary>
		internal unsafe OdGeExternalBoundedSurface* GetImpObj() { return (OdGeExternalBoundedSurface*)UnmanagedObject.ToPointer(); }
		private ExternalBoundedSurface(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
		/// <summary>
		/// Factory over the private constructor; autoDelete passes through to Surface.
		/// </summary>
		public static new ExternalBoundedSurface Create(IntPtr unmanagedPointer, bool autoDelete) { return new ExternalBoundedSurface(unmanagedPointer, autoDelete); }
	}
}
