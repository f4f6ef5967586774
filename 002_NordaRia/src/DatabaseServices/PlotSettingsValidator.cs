/*
 * Disposable wrapper for a native OdDbPlotSettingsValidator; it holds the pointer through
 * DisposableWrapper, takes autoDelete from its caller and returns the pointer cast to the
 * validator type.
 */
using System;
using NordaRia.Runtime;
using NordaRia.ApplicationServices;
using System.Security.Permissions;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbPlotSettingsValidator")]
	public sealed class PlotSettingsValidator : DisposableWrapper
	{
		internal unsafe OdDbPlotSettingsValidator* GetImpObj()
		{
			return (OdDbPlotSettingsValidator*)(void*)UnmanagedObject;
		}

		internal PlotSettingsValidator(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
	}
}
