/*
 * DBObject wrapper for a native OdDbTableStyle. Its Name property returns the private
 * m_TableSyleName field, which the constructor sets to null and which this class assigns nowhere
 * else, so Name returns null.
 */
using System;
using System.Runtime.InteropServices;
using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	[Wrapper("OdDbTableStyle")]
	public class TableStyle : DBObject
	{
		internal unsafe OdDbTableStyle* GetImpObj()
		{
			return (OdDbTableStyle*)(void*)base.UnmanagedObject;
		}

		protected internal TableStyle(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		
			try
			{
				m_TableSyleName = null;

			}
			catch
			{
				if (!autoDelete) base.Dispose(true);
				throw;
			}
		}
		private string m_TableSyleName;
		public virtual string Name
		{
			get { return m_TableSyleName; }
		}
	}

}
