using System;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsSystem;

using NordaRia.Colors;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// ProxyEntity objects store custom AutoCAD objects when the application that
	/// originally created them is not present. You cannot safely call methods on a ProxyEntity.
	/// </summary>
	[Wrapper("OdDbProxyEntity")]
	[System.ComponentModel.TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.ProxyEntity, TD_Mgd]], TD_Mgd")]
	public sealed unsafe class ProxyEntity : Entity
	{		
		/// <summary>
		/// The class is sealed, so this cast is the only view of the native proxy entity.
		/// </summary>
		internal unsafe OdDbProxyEntity* GetImpObj()
		{
			return (OdDbProxyEntity*)this.UnmanagedObject.ToPointer();
		}

		/// <summary>
		/// Internal only, so proxy entities are created only by the wrapper layer.
		/// </summary>
		internal ProxyEntity(IntPtr unmanagedObjPtr, bool autoDelete): base(unmanagedObjPtr, autoDelete)
		{
		}
	}
}
