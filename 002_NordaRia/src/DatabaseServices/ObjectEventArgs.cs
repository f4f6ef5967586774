/*
 * Immutable event payload carrying one DBObject reference, set by the internal constructor and
 * returned unchanged.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class ObjectEventArgs : EventArgs
	{
		private DBObject m_dbobject;

		public DBObject DBObject
		{
			get
			{
				DBObject dBObject = this.m_dbobject;
				return dBObject;
			}
		}

		internal ObjectEventArgs(DBObject dbobject)
		{
			this.m_dbobject = dbobject;
		}
	}
}
