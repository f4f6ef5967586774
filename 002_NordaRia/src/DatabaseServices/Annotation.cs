/*
 * Defines small value types for hatch pattern lines, gradient colors and section hit results, an
 * ArrayList-backed list of Line2d values, and a managed Section entity whose heights and boundary
 * vertices live in a native OdDbSection. Section reads and writes its heights through Module1
 * calls keyed by a SectionHeight value, and it exposes its boundary as a SectionVertexCollection
 * created on first access. That collection keeps no vertices of its own. Each count, read, insert
 * and removal goes straight to the native object through the owning Section's pointer, so the list
 * reflects the native state at the time of each call.
 */
using NordaRia.Geometry;
using NordaRia.Colors;

using NordaRia.Runtime;
using System.Collections;
using System;

using System.ComponentModel;
using System.Collections.Generic;
#pragma warning disable 1591

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Holds one pattern line's angle, base point, offset vector and dash list as separate
	/// components. The fields are internal, so code outside the assembly can only read them,
	/// through the properties and GetDashes.
	/// </summary>
	public struct PatternDefinition
	{
		internal double angle;

		internal double baseX;

		internal double baseY;

		internal double offsetX;

		internal double offsetY;

		internal DoubleCollection dashes;

		[UnitType(UnitType.Angle)]
		public double Angle
		{
			get
			{
				double result = angle;
				return result;
			}
		}

		[UnitType(UnitType.Distance)]
		public double BaseX
		{
			get
			{
				double result = baseX;
				return result;
			}
		}

		[UnitType(UnitType.Distance)]
		public double BaseY
		{
			get
			{
				double result = baseY;
				return result;
			}
		}

		[UnitType(UnitType.Distance)]
		public double OffsetX
		{
			get
			{
				double result = offsetX;
				return result;
			}
		}

		[UnitType(UnitType.Distance)]
		public double OffsetY
		{
			get
			{
				double result = offsetY;
				return result;
			}
		}

		/// <summary>
		/// Splits each Point2d into its X and Y fields and does not keep the points themselves. For
		/// example, basePoint (1, 2) and offsetVector (0, 0.5) give BaseX 1, BaseY 2, OffsetX 0 and
		/// OffsetY 0.5.
		/// </summary>
		public PatternDefinition(double patternAngle, Point2d basePoint, Point2d offsetVector, DoubleCollection dashOffsets)
		{
			angle = patternAngle;
			baseX = basePoint.X;
			baseY = basePoint.Y;
			offsetX = offsetVector.X;
			offsetY = offsetVector.Y;
			// The dash list is stored as passed in, and GetDashes hands back that same stored
			// value.
			dashes = dashOffsets;
		}

		public DoubleCollection GetDashes()
		{
			DoubleCollection result = dashes;
			return result;
		}
	}

	/// <summary>
	/// Pairs a color with a float value. get_Color and get_Value are plain methods that return the
	/// two fields as the constructor set them.
	/// </summary>
	public struct GradientColor
	{
		internal Color m_color;

		internal float m_value;

		public Color get_Color()
		{
			Color result = m_color;
			return result;
		}

		public float get_Value()
		{
			float result = m_value;
			return result;
		}

		static GradientColor()
		{
		}

		public GradientColor(Color color, float value)
		{
			m_color = color;
			m_value = value;
		}
	}
}

namespace NordaRia.Geometry
{
	/// <summary>
	/// Walks a Line2dCollection by position. It starts before the first item at -1, and Reset puts
	/// it back there.
	/// </summary>
	internal sealed class Line2dCollectionEnumerator : IEnumerator
	{
		private Line2dCollection m_col;

		private int m_i;

		public object Current
		{
			get
			{
				// Once MoveNext has moved past the last item, reading Current throws
				// InvalidOperationException.
				if (m_i >= m_col.Count) {
					throw new InvalidOperationException();
				}
				object current = m_col[m_i];
				return current;
			}
		}

		protected internal Line2dCollectionEnumerator(Line2dCollection collection)
		{
			m_col = collection;
			m_i = -1;
		}

		public bool MoveNext()
		{
			m_i++;
			// Count is read on every call, so items added or removed during iteration change where
			// enumeration stops.
			bool result = ((m_i < m_col.Count) ? true : false);
			return result;
		}

		public void Reset()
		{
			m_i = -1;
		}
	}

	/// <summary>
	/// A typed list of Line2d values backed by an ArrayList. The typed public members and the
	/// explicit IList members both forward to that list.
	/// </summary>
	public sealed class Line2dCollection : IList
	{
		internal ArrayList Line2dList;

		public int Count
		{
			get
			{
				int count = Line2dList.Count;
				return count;
			}
		}

		public Line2d this[int index]
		{
			get
			{
				Line2d result = (Line2d)Line2dList[index];
				return result;
			}
			set
			{
				Line2dList[index] = value;
			}
		}

		object IList.this[int index]
		{
			get
			{
				object result = Line2dList[index];
				return result;
			}
			set
			{
				Line2dList[index] = value;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				bool result = false;
				return result;
			}
		}

		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				object result = null;
				return result;
			}
		}

		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				bool result = false;
				return result;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				bool result = false;
				return result;
			}
		}

		public Line2dCollection()
		{
			Line2dList = new ArrayList();
		}

		/// <summary>
		/// A non-null object that is not a Line2d fails this cast with InvalidCastException before
		/// the list is touched. Contains, IndexOf, Insert and Remove on the IList side cast the
		/// same way.
		/// </summary>
		int System.Collections.IList.Add(object value)
		{
			int result = Line2dList.Add((Line2d)value);
			return result;
		}

		public int Add(Line2d value)
		{
			int result = Line2dList.Add(value);
			return result;
		}

		public void Clear()
		{
			Line2dList.Clear();
		}

		bool System.Collections.IList.Contains(object value)
		{
			bool result = ((Line2dList.Contains((Line2d)value)) ? true : false);
			return result;
		}

		public bool Contains(Line2d value)
		{
			bool result = ((Line2dList.Contains(value)) ? true : false);
			return result;
		}

		/// <summary>
		/// Copies item i to array[index + i]; with three items and index 2, slots 2, 3 and 4 are
		/// written. The Count check keeps the do-while loop from running on an empty list.
		/// </summary>
		public void CopyTo(Line2d[] array, int index)
		{
			int i = 0;
			if (0 < Count) {
				do {
					array[i + index] = (Line2d)Line2dList[i];
					i++;
				}
				while (i < Count);
			}
		}

		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			int i = 0;
			if (0 < Count) {
				do {
					array.SetValue(Line2dList[i], i + index);
					i++;
				}
				while (i < Count);
			}
		}

		/// <summary>
		/// Each call returns a new enumerator positioned before the first item.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			IEnumerator result = new Line2dCollectionEnumerator(this);
			return result;
		}

		int System.Collections.IList.IndexOf(object value)
		{
			int result = Line2dList.IndexOf((Line2d)value);
			return result;
		}

		public int IndexOf(Line2d value)
		{
			int result = Line2dList.IndexOf(value);
			return result;
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			Line2d val = null;
			val = (Line2d)value;
			Line2dList.Insert(index, val);
		}

		public void Insert(int index, Line2d value)
		{
			Line2dList.Insert(index, value);
		}

		void System.Collections.IList.Remove(object value)
		{
			Line2dList.Remove((Line2d)value);
		}

		public void Remove(Line2d value)
		{
			Line2dList.Remove(value);
		}

		public void RemoveAt(int index)
		{
			Line2dList.RemoveAt(index);
		}
	}
}

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Carries a segment index, a point on that segment and a sub-item. It has no constructor of
	/// its own, so its fields can be set only from inside the assembly.
	/// </summary>
	public struct SectionHitTestInfo
	{
		internal int m_index;

		internal Point3d m_ptOnSegment;

		internal SectionSubItem m_subItem;

		public int Index
		{
			get
			{
				int result = m_index;
				return result;
			}
		}

		public Point3d PtOnSegment
		{
			get
			{
				Point3d result = m_ptOnSegment;
				return result;
			}
		}

		public SectionSubItem SubItem
		{
			get
			{
				SectionSubItem result = m_subItem;
				return result;
			}
		}
	}

	[TypeDescriptionProvider("Dalvivo.ComponentModel.TypeDescriptionProvider`1[[Dalvivo.DatabaseServices.Section, TD_Mgd]], TD_Mgd")]
	[Wrapper("OdDbSection")]
	public partial class Section : Entity
	{
		/// <summary>
		/// Created on the first read of Boundary and reused afterwards.
		/// </summary>
		private IList<Point3d> m_boundary;

		[Category("Geometry")]
		[UnitType(UnitType.Distance)]
		public double BottomPlane
		{
			get
			{
				double result = Height(SectionHeight.HeightBelowSectionLine);
				return result;
			}
			set
			{
				SetHeight(SectionHeight.HeightBelowSectionLine, value);
			}
		}

		[Category("Geometry")]
		[UnitType(UnitType.Distance)]
		public double TopPlane
		{
			get
			{
				double result = Height(SectionHeight.HeightAboveSectionLine);
				return result;
			}
			set
			{
				SetHeight(SectionHeight.HeightAboveSectionLine, value);
			}
		}

		public IList<Point3d> Boundary
		{
			get
			{
				// The wrapper is built once. It holds this Section rather than any vertices, so
				// later reads still see the current native boundary.
				if (m_boundary == null) {
					m_boundary = new SectionVertexCollection(this);
				}
				IList<Point3d> boundary = m_boundary;
				return boundary;
			}
		}

		/// <summary>
		/// Reinterprets the wrapped unmanaged pointer as an OdDbSection. SectionVertexCollection
		/// uses it for every native call.
		/// </summary>
		internal unsafe OdDbSection* GetImpObj()
		{
			OdDbSection* ptr = (OdDbSection*)(UnmanagedObject).ToPointer();
			return ptr;
		}

		protected internal Section(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
		{
		}

		/// <summary>
		/// Forwards to the native getter for the chosen height kind. BottomPlane and TopPlane are
		/// shortcuts for the two kinds they name.
		/// </summary>
		public unsafe double Height(SectionHeight heightType)
		{
			return Module1.SectionGetHeight(GetImpObj(), heightType);
		}

		public unsafe void SetHeight(SectionHeight heightType, double height)
		{
			Module1.SectionSetHeight(GetImpObj(), heightType, height);
		}
	}

	internal partial class SectionVertexCollection : IList<Point3d>
	{
		/// <summary>
		/// The owning Section; each native call fetches the pointer from it at call time instead of
		/// caching it.
		/// </summary>
		private Section m_section;

		private unsafe OdDbSection* GetImpObj()
		{
			OdDbSection* ptr = m_section.GetImpObj();
			return ptr;
		}

		public SectionVertexCollection(Section section)
		{
			m_section = section;
		}

		public virtual unsafe int Count
		{
			get
			{
				return Module1.SectionGetNumVertices(GetImpObj());
			}
		}

		public virtual unsafe Point3d this[int index]
		{
			get
			{
				return Module1.SectionGetVertex(GetImpObj(), index);
			}
			set
			{
				Module1.SectionSetVertex(GetImpObj(), index, value);
			}
		}

		public virtual void Add(Point3d item)
		{
			// Inserting at the current Count appends, so with four vertices the new point goes in
			// at index 4.
			Insert(Count, item);
		}

		public virtual unsafe void Insert(int index, Point3d item)
		{
			Module1.SectionAddVertex(GetImpObj(), index, item);
		}

		public virtual unsafe void RemoveAt(int index)
		{
			Module1.SectionRemoveVertex(GetImpObj(), index);
		}

		public virtual void Clear()
		{
			// Removes vertices from the end until none remain, re-reading the native count on each
			// pass. On an empty boundary the loop does not run.
			while (Count > 0)
				RemoveAt(Count - 1);
		}

		/// <summary>
		/// A linear scan that compares with IsEqualTo instead of ==, returning the first match or
		/// -1. Contains and Remove both build on this.
		/// </summary>
		public virtual int IndexOf(Point3d item)
		{
			int count = Count;
			for (int i = 0; i < count; i++)
			{
				if (this[i].IsEqualTo(item))
					return i;
			}
			return -1;
		}

		public virtual bool Contains(Point3d item)
		{
			return IndexOf(item) >= 0;
		}

		/// <summary>
		/// Writes vertex i to array[arrayIndex + i], reading each vertex from the native object.
		/// </summary>
		public virtual void CopyTo(Point3d[] array, int arrayIndex)
		{
			int count = Count;
			for (int i = 0; i < count; i++)
				array[arrayIndex + i] = this[i];
		}

		/// <summary>
		/// An index-based enumerator over any IList&lt;Point3d&gt;. Current reads through the
		/// list's indexer, so each step queries the native vertex.
		/// </summary>
		private class Enumerator : IEnumerator<Point3d>, IDisposable
		{
			private int m_index;

			private IList<Point3d> m_list;

			public virtual Point3d Current
			{
				get
				{
					Point3d result = m_list[m_index];
					return result;
				}
			}

			object IEnumerator.Current
			{
				get
				{
					object current = Current;
					return current;
				}
			}

			public Enumerator(IList<Point3d> list)
			{
				m_index = -1;
				m_list = list;
			}

			public virtual bool MoveNext()
			{
				// Pre-increments from -1, so the first call moves to index 0 and returns true only
				// if the list is non-empty.
				int num = ++m_index;
				return (num < m_list.Count) ? true : false;
			}

			public virtual void Reset()
			{
				m_index = -1;
			}

			protected virtual void Dispose(bool disposing)
			{
			}

			public void Dispose()
			{
				Dispose(disposing: true);
				GC.SuppressFinalize(this);
			}
		}

		public virtual IEnumerator<Point3d> GetEnumerator()
		{
			IEnumerator<Point3d> result = new Enumerator(this);
			return result;
		}

		public virtual IEnumerator IEnumerableGetEnumerator()
		{
			IEnumerator result = GetEnumerator();
			return result;
		}

		/// <summary>
		/// The non-generic path goes through IEnumerableGetEnumerator, which returns the same
		/// generic enumerator.
		/// </summary>
		IEnumerator IEnumerable.GetEnumerator()
		{
			IEnumerator result = this.IEnumerableGetEnumerator();
			return result;
		}

		/// <summary>
		/// Removes only the first vertex that IsEqualTo matches. When nothing matches it returns
		/// false and changes nothing.
		/// </summary>
		public virtual bool Remove(Point3d item)
		{
			bool result;
			int num = IndexOf(item);
			if (num < 0) {
				result = false;
			} else {
				RemoveAt(num);
				result = true;
			}
			return result;
		}

		public virtual bool IsReadOnly
		{
			get
			{
				bool result = false;
				return result;
			}
		}
	}
}
