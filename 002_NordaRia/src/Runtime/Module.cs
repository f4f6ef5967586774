/*
 * Defines the lifecycle of a loadable runtime module. The abstract Module declares unload,
 * initialize, uninitialize, name and handle. ImpModule implements each of these by passing its
 * native OdRxModule pointer to the matching Module1 function.
 */
using System;
using NordaRia.Geometry;
using NordaRia.DatabaseServices;
using NordaRia.Runtime;
using NordaRia.GraphicsInterface;

namespace NordaRia.Runtime
{
	/// <summary>
	/// Defines an interface for Module.
	/// </summary>
	
	public abstract class Module : RXObject
	{
		public abstract void Unload();
		public abstract void Initialize();
		public abstract void Uninitialize();

		public abstract String Name
		{	get;
		}
		public abstract IntPtr Handle
		{	get;
		}

		#region internal

		protected Module(IntPtr obj, bool autoDelete)
			: base(obj, autoDelete)
		{
		}

		/// <summary>
		/// Casts the wrapped unmanaged pointer to the native module type used by the ImpModule
		/// overrides.
		/// </summary>
		internal unsafe OdRxModule* GetImpObj()
		{	return (OdRxModule*)UnmanagedObject.ToPointer();
		}

		#endregion internal
	}

	public
	class ImpModule : Module
	{
		internal
		ImpModule(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		public unsafe override void Unload()
		{	Module1.ModuleUnload(GetImpObj());
		}
		public unsafe override void Initialize()
		{	Module1.ModuleInitialize(GetImpObj());
		}
		public unsafe override void Uninitialize()
		{	Module1.ModuleUninitialize(GetImpObj());
		}
		/// <summary>
		/// Builds a new managed string on each read from the characters of the native module name.
		/// </summary>
		public unsafe override String Name
		{	get { return new String(Module1.GetStringChars(Module1.ModuleGetName(GetImpObj()))); }
		}
		/// <summary>
		/// Returns the native module handle unchanged as an IntPtr.
		/// </summary>
		public unsafe override IntPtr Handle
		{	get { return Module1.ModuleGetHandle(GetImpObj()); }
		}

	}

};
