/*
 * Immutable event payload pairing a source Database with the ObjectId of one block; both values
 * are fixed by the internal constructor and are exposed only through getters.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class BeginWblockBlockEventArgs : EventArgs
	{
		private ObjectId m_blockid;

		private Database m_from;

		public ObjectId BlockId
		{
			get
			{
				ObjectId objectId = this.m_blockid;
				return objectId;
			}
		}

		public Database From
		{
			get
			{
				Database database = this.m_from;
				return database;
			}
		}

		internal BeginWblockBlockEventArgs(Database from, ObjectId blockid)
		{
			this.m_from = from;
			this.m_blockid = blockid;
		}
	}
}
