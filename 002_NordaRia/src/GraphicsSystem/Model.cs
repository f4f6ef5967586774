using System;
using NordaRia.Geometry;
using NordaRia.Runtime;
using NordaRia.GraphicsInterface;
using NordaRia;

namespace NordaRia.GraphicsSystem
{
	/// <summary>
	/// Provides members for managing anonymous graphics associated with a specific Device, and its ViewModel objects.
	/// </summary>
	public class Model : RXObject
	{
		internal unsafe OdGsModel* GetImpObj()
		{	return (OdGsModel*)UnmanagedObject.ToPointer();
		}

		protected internal Model(IntPtr unmanagedPointer, bool autoDelete)
			:base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Wraps an existing native pointer without checking it; autoDelete decides whether the
		/// wrapper frees the native model.
		/// </summary>
		public static
		Model Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			Model result = new Model(unmanagedPointer, autoDelete);
			return result;
		}
	}
}
