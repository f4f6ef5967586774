/*
 * Immutable event payload pairing a source Database with one ObjectId, both set only by the
 * internal constructor and exposed through read-only properties.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class XrefComandeeredEventArgs : EventArgs
	{
		private Database m_from;

		private ObjectId m_id;

		public Database From
		{
			get
			{
				Database database = this.m_from;
				return database;
			}
		}

		public ObjectId Id
		{
			get
			{
				ObjectId objectId = this.m_id;
				return objectId;
			}
		}

		internal XrefComandeeredEventArgs(Database from, ObjectId id)
		{
			this.m_from = from;
			this.m_id = id;
		}
	}
}
