/*
 * Immutable event payload carrying a DBObject and a boolean Erased flag, both set by the internal
 * constructor; handlers must read Erased, because the type is the same for either value.
 */
using System;
using System.Runtime.InteropServices;

namespace NordaRia.DatabaseServices
{
	public sealed class ObjectErasedEventArgs : EventArgs
	{
		private DBObject m_dbobject;

		private bool m_erased;

		public DBObject DBObject
		{
			get
			{
				DBObject dBObject = this.m_dbobject;
				return dBObject;
			}
		}

		public bool Erased
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool flag = this.m_erased;
				return flag;
			}
		}

		internal ObjectErasedEventArgs(DBObject dbobject, [MarshalAs(UnmanagedType.U1)] bool erased)
		{
			this.m_dbobject = dbobject;
			this.m_erased = erased;
		}
	}
}
