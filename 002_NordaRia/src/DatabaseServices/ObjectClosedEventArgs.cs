/*
 * Immutable event payload carrying the ObjectId of one object, set once by the internal
 * constructor.
 */
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class ObjectClosedEventArgs : EventArgs
	{
		private ObjectId m_id;

		public ObjectId Id
		{
			get
			{
				ObjectId objectId = this.m_id;
				return objectId;
			}
		}

		internal ObjectClosedEventArgs(ObjectId id)
		{
			this.m_id = id;
		}
	}
}
