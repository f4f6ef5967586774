using NordaRia.Runtime;
using NordaRia.Colors;
namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Wraps the unmanaged audit record and exposes audit details to callers.
	/// </summary>
	[Wrapper("OdDbAuditInfo")]
	public sealed class AuditInfo : DisposableWrapper
	{
		/// <summary>
		/// Gets a pointer to the underlying unmanaged OdDbAuditInfo-based instance.
		/// </summary>

		internal unsafe OdDbAuditInfo * GetImpObj ()
		{
			return (OdDbAuditInfo *) this.UnmanagedObject.ToPointer ();
		}

		/// <summary>
		/// Always reports Pass1, whatever the unmanaged state holds.
		/// </summary>
		public AuditPass AuditPass {
			get {
				return AuditPass.Pass1;
			}
		}
	}
}
