/*
 * RenderSettings subclass for native OdDbMentalRayRenderSettings objects; GetImpObj returns the
 * stored pointer cast to that native type.
 */
using NordaRia.GraphicsInterface;
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbMentalRayRenderSettings")]
	public class MentalRayRenderSettings : RenderSettings
	{
		internal unsafe OdDbMentalRayRenderSettings* GetImpObj()
		{
			return (OdDbMentalRayRenderSettings*)(void*)base.UnmanagedObject;
		}

		protected internal MentalRayRenderSettings(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}
