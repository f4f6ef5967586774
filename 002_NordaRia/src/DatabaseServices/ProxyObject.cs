using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// This class is used to persist entities defined by an ARX module that has been unloaded.
	/// As a NordaRia user, you should still be able to manipulate proxy entities by using
	/// entity modification commands (MOVE, ROTATE, etc.) although it is impossible to display
	/// them accurately without the original ARX module being loaded. The intention is that
	/// users can take drawings containing ObjectARX objects without the supporting ARX program
	/// and successfully manipulate the static ObjectARX objects until the supporting ARX
	/// program is available again. Proxy entities can become unproxied later when the
	/// supporting ARX module is loaded again. This causes the proxy entities to spring back to life retaining all the data. Note that proxy entities do not have
	/// arbitrary programming interfaces attached to them. The close() method is an exception.
	/// Since there is no underlying ObjectARX object to work with a proxy entity will not execute 
	/// ObjectARX transform and query operations. Applications that make future entities with
	/// graphics will not have these entities appear as proxies.
	/// </summary>
	[Wrapper("OdDbProxyObject")]
	public class ProxyObject : DBObject
	{
		/// <summary>
		/// The handle is cast to the native proxy object type without a check.
		/// </summary>
		internal unsafe OdDbProxyObject* GetImpObj()
		{
			return (OdDbProxyObject*)this.UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// autoDelete decides whether this wrapper frees the native proxy object.
		/// </summary>
		protected internal ProxyObject(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
