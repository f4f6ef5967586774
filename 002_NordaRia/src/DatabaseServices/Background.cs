using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Encapsulates an AutoCAD SolidBackground or GradientBackground object. 
	/// </summary>
	[Wrapper("OdDbBackground")]
	public class Background  : DBObject
	{
		/// <summary>
		/// The handle is cast to the base background type, which covers both solid and gradient
		/// backgrounds.
		/// </summary>
		internal unsafe OdDbBackground* GetImpObj()
		{
			return (OdDbBackground*)this.UnmanagedObject.ToPointer();
		}

		protected internal Background(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}

}
