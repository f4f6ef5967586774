/*
 * Immutable event payload holding a new and an old ObjectId; the constructor takes the new id
 * first, so callers must keep that order or the two are swapped.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class XrefRedirectedEventArgs : EventArgs
	{
		private ObjectId m_newid;

		private ObjectId m_oldid;

		public ObjectId NewId
		{
			get
			{
				ObjectId objectId = this.m_newid;
				return objectId;
			}
		}

		public ObjectId OldId
		{
			get
			{
				ObjectId objectId = this.m_oldid;
				return objectId;
			}
		}

		internal XrefRedirectedEventArgs(ObjectId newid, ObjectId oldid)
		{
			this.m_newid = newid;
			this.m_oldid = oldid;
		}
	}
}
