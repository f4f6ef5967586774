/*
 * Wraps a native OdDbLayerStateManager and keeps a private reactor pointer beside it; the
 * constructor does not set m_pReactor, so it stays null until assigned, and GetReactorImpl simply
 * returns it.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbLayerStateManager")]
	public sealed class LayerStateManager : RXObject
	{
		private unsafe LayerStateManagerReactorImpl* m_pReactor;
		internal LayerStateManager(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}
		internal unsafe OdDbLayerStateManager* GetImpObj()
		{
			return (OdDbLayerStateManager*)(void*)base.UnmanagedObject;
		}
		private unsafe LayerStateManagerReactorImpl* GetReactorImpl()
		{
			LayerStateManagerReactorImpl* ptr = this.m_pReactor;
			return ptr;
		}
	}
}
