/*
 * Wraps a native hyperlink pointer and compares wrappers by that pointer, so that
 * HyperLinkCollection.IndexOf can find a hyperlink even though its indexer builds a new wrapper on
 * every read.
 */
using System;
using System.Runtime.InteropServices;

using NordaRia.Geometry;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Class defines hyperlink.
	/// </summary>
	/// <include file='apiRefExamples.xml' path='API_Reference/Classes[@name="HyperLink"]/Class/*' />
	/// <include file='ODA_API_Reference.xml' path='ODA_API/Classes[@name="OdDbHyperlink"]/Class/*' />
	[ Wrapper( "OdDbHyperlink" ) ]
	public sealed class HyperLink : DisposableWrapper
	{
		#region Internal methods

		internal unsafe OdDbHyperlink* GetImpObj()
		{
			return (OdDbHyperlink*)UnmanagedObject.ToPointer();
		}

		#endregion

		#region Constructors

		internal HyperLink( IntPtr unmanagedPointer, bool autoDelete )
			: base( unmanagedPointer, autoDelete )
		{
		}

		#endregion

		#region Object methods

		/// <include file='apiRefExamples.xml' path='API_Reference/Common_Doc_Comments/Common_Object_Methods/*' />
		[return: MarshalAs( UnmanagedType.U1 )]
		public sealed override unsafe bool Equals( Object other )
		{
			// Two wrappers are equal when they hold the same native hyperlink, even if created
			// separately.
			if( other == null )
				return false;
			else
				return GetImpObj() == ((HyperLink)other).GetImpObj();
		}

		/// <include file='apiRefExamples.xml' path='API_Reference/Common_Doc_Comments/Common_Object_Methods/*' />
		public sealed override int GetHashCode() 
		{
			// Hashes the pointer itself, so wrappers that Equals calls equal also hash alike.
			return UnmanagedObject.GetHashCode();
		}

		#endregion
	}
}
