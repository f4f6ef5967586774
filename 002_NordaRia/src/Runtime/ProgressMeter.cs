/*
 * Disposable wrapper for a native OdDbHostAppProgressMeter; its constructor is protected, so
 * instances come from subclasses, and HostApplicationServices.NewProgressMeter returns null by
 * default.
 */
using System;

using NordaRia.DatabaseServices;
using NordaRia.Runtime;

namespace NordaRia.Runtime
{
	[Wrapper("OdDbHostAppProgressMeter")]
	public class ProgressMeter : DisposableWrapper
	{
		protected ProgressMeter(IntPtr umg, bool autoDelete) : base(umg, autoDelete) { }

		internal unsafe OdDbHostAppProgressMeter* GetImpObj()
		{
			return (OdDbHostAppProgressMeter*)(void*)UnmanagedObject;
		}

	}
}
