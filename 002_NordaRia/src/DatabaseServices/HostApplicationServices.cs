/*
 * Abstract base for host-application services. FindFile is the only abstract member, the static
 * WorkingDatabase is fetched from native code, and every other hook has a default body. The
 * defaults return empty strings, null, false or ModelerFlavor.Full, or do nothing. The URL,
 * remote-file and user-break hooks throw NotImplementedYet until a subclass overrides them.
 */
using NordaRia.ApplicationServices;
using NordaRia.Runtime;
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbHostApplicationServices")]
	public abstract class HostApplicationServices : RXObject
	{
		protected HostApplicationServices(IntPtr unmanagedObject, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedObject, autoDelete)
		{
		}

		public static unsafe Database WorkingDatabase
		{
			// Each read wraps the native working database in a new Database with autoDelete false,
			// so two reads give two distinct wrapper objects.
			get { return new Database(new IntPtr(Module1.HostAppServicesWorkingDatabase()), false); }
		}

		internal unsafe OdDbHostAppServices* GetImpObj()
		{
			return (OdDbHostAppServices*)(void*)base.UnmanagedObject;
		}
		/// <summary>
		/// ImpHostApplicationServices implements this by forwarding the call to native lookup.
		/// </summary>
		public abstract String FindFile(String fileName, Database database, FindFileHint hint);
		[Obsolete("Use bool GetPassword instead")]
		public virtual string GetPassword(string fileName, PasswordOptions options)
		{
			// An empty format string with no arguments formats to an empty string, so this
			// overload returns "" unless it is overridden.
			object[] array = new object[0];
			return string.Format("", array);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool GetPassword(string fileName, PasswordOptions options, out string pass)
		{
			// By default no password is supplied: pass is null and the result is false.
			pass = null;
			bool result = false;
			return result;
		}
		/// <summary>
		/// This hook and the URL, upload and user-break hooks below throw instead of returning a
		/// value, so a caller that reaches them without an override gets an exception.
		/// </summary>
		public virtual string GetRemoteFile(Uri url, [MarshalAs(UnmanagedType.U1)] bool ignoreCache)
		{
			throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual void GetUrl(ref Uri a, String localFile)
		{
			throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool IsUrl(string filePath)
		{
			throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual void LoadApplication(string appName, ApplicationLoadReasons why, [MarshalAs(UnmanagedType.U1)] bool printIt, [MarshalAs(UnmanagedType.U1)] bool asCmd)
		{
		}
		public virtual void PutRemoteFile(Uri url, String localFile)
		{
			throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public virtual bool UserBreak()
		{
			throw new NordaRia.Runtime.Exception(ErrorStatus.NotImplementedYet);
		}
		public virtual Runtime.ProgressMeter NewProgressMeter()
		{
			// By default no progress meter is supplied, so callers receive null.
			Runtime.ProgressMeter result = null;
			return result;
		}
		public virtual String AlternateFontName
		{
			get
			{
				// These string defaults, here and in the properties below, are empty strings, not
				// null.
				String result = "";
				return result;
			}
		}
		public virtual String CompanyName
		{
			get
			{
				String result = "";
				return result;
			}
		}
		public virtual String Product
		{
			get
			{
				String result = "";
				return result;
			}
		}
		public virtual String Program
		{
			get
			{
				String result = "";
				return result;
			}
		}
		public virtual String FontMapFileName
		{
			get
			{
				String result = "";
				return result;
			}
		}
		public virtual String LocalRootFolder
		{
			get
			{
				String result = "";
				return result;
			}
		}
		public virtual ModelerFlavor ModelerFlavor
		{
			get
			{
				ModelerFlavor result = DatabaseServices.ModelerFlavor.Full;
				return result;
			}
		}
		public virtual String RegistryProductRootKey
		{
			get
			{
				String result = "";
				return result;
			}
		}
		public virtual String RoamableRootFolder
		{
			get
			{
				String result = "";
				return result;
			}
		}
	}
}
