/*
 * Walks a Point3dCollection by index. The cursor starts at -1, so the first MoveNext moves to 0,
 * and Count is re-read on every step. Current reads the collection at each access, so nothing is
 * copied at construction.
 */
namespace NordaRia.Geometry
{
	using System;
	using System.Collections;

	public sealed class Point3dCollectionEnumerator : IEnumerator
	{
		public Point3dCollectionEnumerator(Point3dCollection col)
		{
			m_col = col;
			m_i = -1;
		}
		public bool MoveNext()
		{
			m_i ++;
			return (m_i < m_col.Count);
		}
		public void Reset()
		{
			m_i = -1;
		}
		public Point3d Current
		{
			get
			{
				return m_col[m_i];
			}
		}
		object IEnumerator.Current
		{
			get
			{
				return m_col[m_i];
			}
		}
		private Point3dCollection m_col;
		private int m_i;
	}
}
