/*
 * Immutable event payload holding a source Database and an insertion point, both set once by the
 * internal constructor and exposed only through read-only properties.
 */
using NordaRia.Geometry;
using System;

namespace NordaRia.DatabaseServices
{
	public sealed class BeginWblockSelectedObjectsEventArgs : EventArgs
	{
		private Database m_from;

		private Point3d m_insertionpoint;

		public Database From
		{
			get
			{
				Database database = this.m_from;
				return database;
			}
		}

		public Point3d InsertionPoint
		{
			get
			{
				Point3d point3d = this.m_insertionpoint;
				return point3d;
			}
		}

		internal BeginWblockSelectedObjectsEventArgs(Database from, Point3d insertionpoint)
		{
			this.m_from = from;
			this.m_insertionpoint = insertionpoint;
		}
	}
}
