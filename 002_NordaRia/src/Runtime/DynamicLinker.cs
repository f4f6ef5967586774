using System;
using System.Runtime.InteropServices;
using NordaRia.Geometry;
using NordaRia;

namespace NordaRia.Runtime
{
	/// <summary>
	/// Defines members used during dynamic linking.
	/// </summary>
	public
	class DynamicLinkerEventArgs : EventArgs
	{
		/// <summary>
		/// Holds the file name passed by the caller as is; FileName returns it unchanged, and
		/// nothing here rejects null or empty names.
		/// </summary>
		private String m_fileName;

		public DynamicLinkerEventArgs( String fileName )
		{	m_fileName = fileName;
		}

		/// <summary>
		/// Gets the name of the application file that was loaded.
		/// </summary>
		public String FileName
		{	get { return m_fileName; }
		}
	};

	/// <summary>
	/// Defines members used to dynamically load and unload executable files.
	/// </summary>
	[ Wrapper( "AcRxDynamicLinker" ) ]
	public sealed class DynamicLinker : RXObject
	{
		/// <summary>
		/// Pointer to the native reactor that forwards linker notifications; nothing in this class
		/// assigns it.
		/// </summary>
		private unsafe OdMgDynamicLinkerReactor* m_reactor;

		/// <summary>
		/// Each handler field stays null until the first subscriber, so a null field means the
		/// matching native event is not registered.
		/// </summary>
		private ModuleLoadAbortedEventHandler m_pModuleLoadAborted;
		private ModuleLoadedEventHandler m_pModuleLoaded;
		private ModuleLoadingEventHandler m_pModuleLoading;

		private ModuleUnloadAbortedEventHandler m_pModuleUnloadAborted;
		private ModuleUnloadedEventHandler m_pModuleUnloaded;
		private ModuleUnloadingEventHandler m_pModuleUnloading;

		internal DynamicLinker( IntPtr unmanagedPointer, bool autoDelete )
			: base( unmanagedPointer, autoDelete )
		{
		}
		/// <summary>
		/// The Fire methods are the entry points for native notifications; each does nothing while
		/// its event has no subscribers.
		/// </summary>
		internal void FireModuleLoadAborted( DynamicLinkerEventArgs e )
		{	if ( m_pModuleLoadAborted != null )
				m_pModuleLoadAborted( this, e );
		}
		internal void FireModuleLoaded( DynamicLinkerEventArgs e )
		{	if ( m_pModuleLoaded != null )
				m_pModuleLoaded( this, e );
		}
		internal void FireModuleLoading( DynamicLinkerEventArgs e )
		{	if ( m_pModuleLoading != null )
				m_pModuleLoading( this, e );
		}
		internal void FireModuleUnloadAborted( DynamicLinkerEventArgs e )
		{	if ( m_pModuleUnloadAborted != null )
				m_pModuleUnloadAborted( this, e );
		}
		internal void FireModuleUnloaded( DynamicLinkerEventArgs e )
		{	if ( m_pModuleUnloaded != null )
				m_pModuleUnloaded( this, e );
		}
		internal void FireModuleUnloading( DynamicLinkerEventArgs e )
		{	if ( m_pModuleUnloading != null )
				m_pModuleUnloading( this, e );
		}
		internal unsafe OdRxDynamicLinker* GetImpObj( )
		{	return (OdRxDynamicLinker*)UnmanagedObject.ToPointer( );
		}

		/// <summary>
		/// The native reactor exists while at least one event index is registered with it.
		/// </summary>
		private unsafe void addEvent( int eventIndex )
		{	if ( m_reactor == null )
				m_reactor = Module1.DynamicLinkerReactorCreate( GetImpObj( ) );
			Module1.DynamicLinkerReactorAddEvent( m_reactor, eventIndex );
		}
		private unsafe void removeEvent( int eventIndex )
		{	if ( m_reactor != null && Module1.DynamicLinkerReactorRemoveEvent( m_reactor, eventIndex ) )
			{	Module1.DestroyLinkerReactor( m_reactor );
				m_reactor = null;
			}
		}
		
		/// <summary>
		/// The U1 marshaling makes the bool a single byte at the native boundary.
		/// </summary>
		[ return: MarshalAs(UnmanagedType.U1) ]
		public bool IsAppBusy( String moduleName )
		{	bool rc = false;
			// Always false here; moduleName is not consulted.
			return rc;
		}

		[ return: MarshalAs(UnmanagedType.U1) ]
		public bool IsApplicationLocked( String moduleName )
		{	bool rc = false;
			return rc;
		}

		[ return: MarshalAs(UnmanagedType.U1) ]
		public bool IsAppMdiAware( String moduleName )
		{	bool rc = false;
			return rc;
		}

		/// <summary>
		/// Has no effect; busyFlag is not stored, and IsAppBusy still reports false afterwards.
		/// </summary>
		public
		void SetAppBusy( String moduleName, [ MarshalAs(UnmanagedType.U1) ] bool busyFlag )
		{
		}

		/// <summary>
		/// Retrieves the product key associated with the current application session.
		/// </summary>
		public String ProductKey
		{	get { return "Dalvivo"; }
		}

		/// <summary>
		/// Retrieves the locale identifier for the current application.
		/// </summary>
		public int ProductLcid
		{	get { return 0; }
		}

		/// <summary>
		/// Occurs when an executable file has stopped loading.
		/// </summary>
		public event ModuleLoadAbortedEventHandler ModuleLoadAborted
		{	add	
			{	if ( m_pModuleLoadAborted == null )
					addEvent( 2 );
				// addEvent runs before the first handler is combined, while the field is still
				// null; later subscribers skip it, so each event is registered once.
				m_pModuleLoadAborted	+= value;
			}
			remove	
			{	m_pModuleLoadAborted	-= value;
				// removeEvent runs only after the last handler is gone; removing a handler that
				// was never added leaves the field non-null and keeps the registration.
				if ( m_pModuleLoadAborted == null )
					removeEvent( 2 );
			}
		}

		/// <summary>
		/// Occurs when an executable file has been loaded.
		/// </summary>
		public event ModuleLoadedEventHandler ModuleLoaded
		{	add	
			{	if ( m_pModuleLoaded == null )
					addEvent( 1 );
				m_pModuleLoaded	+= value;
			}
			remove	
			{	m_pModuleLoaded	-= value;
				if ( m_pModuleLoaded == null )
					removeEvent( 1 );
			}
		}

		/// <summary>
		/// Occurs when an executable file is loaded.
		/// </summary>
		public event ModuleLoadingEventHandler ModuleLoading
		{	add	
			{	if ( m_pModuleLoading == null )
					addEvent( 4 );
				m_pModuleLoading	+= value;
			}
			remove	
			{	m_pModuleLoading	-= value;
				if ( m_pModuleLoading == null )
					removeEvent( 4 );
			}
		}

		/// <summary>
		/// Occurs when an executable file has stopped unloading.
		/// </summary>
		public event ModuleUnloadAbortedEventHandler ModuleUnloadAborted
		{	add	
			{	if ( m_pModuleUnloadAborted == null )
					addEvent( 8 );
				m_pModuleUnloadAborted	+= value;
			}
			remove	
			{	m_pModuleUnloadAborted	-= value;
				if ( m_pModuleUnloadAborted == null )
					removeEvent( 8 );
			}
		}

		/// <summary>
		/// Occurs when an executable file has been unloaded.
		/// </summary>
		public event ModuleUnloadedEventHandler ModuleUnloaded
		{	add	
			{	if ( m_pModuleUnloaded == null )
					addEvent( 16 );
				m_pModuleUnloaded	+= value;
			}
			remove	
			{	m_pModuleUnloaded	-= value;
				if ( m_pModuleUnloaded == null )
					removeEvent( 16 );
			}
		}

		/// <summary>
		/// Occurs when an executable file is unloading.
		/// </summary>
		public event ModuleUnloadingEventHandler ModuleUnloading
		{	add	
			{	if ( m_pModuleUnloading == null )
					addEvent( 32 );
				m_pModuleUnloading	+= value;
			}
			remove	
			{	m_pModuleUnloading	-= value;
				if ( m_pModuleUnloading == null )
					removeEvent( 32 );
			}
		}
	}
}
