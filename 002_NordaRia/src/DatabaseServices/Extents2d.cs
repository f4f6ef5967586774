/*
 * Value type describing a 2D box by its minimum and maximum corners, with tolerance-based equality
 * and formatting. Both operators and the one-argument IsEqualTo end in the two-argument IsEqualTo,
 * which compares each corner with Point2d.IsEqualTo; the operators and the shortcut pass
 * Tolerance.Global. All text output comes from one ToString overload, which the others call with a
 * null format and provider.
 */
using System;
using System.Runtime.InteropServices;

using NordaRia.Geometry;

namespace NordaRia.DatabaseServices
{
	public struct Extents2d : IFormattable
	{
		internal Point2d m_max;

		internal Point2d m_min;

		public Point2d MaxPoint
		{   
			get
			{
				return this.m_max;
			}
		}

		public Point2d MinPoint
		{   
			get
			{
				return this.m_min;
			}
		}
		/// <summary>
		/// Neither constructor checks that the minimum lies below the maximum, so a box with
		/// swapped corners is stored as given.
		/// </summary>
		public Extents2d(double minX, double minY, double maxX, double maxY)
		{
			Point2d point2d;
			Point2d point2d1 = new Point2d(minX, minY);
			this.m_min = point2d1;
			point2d = new Point2d(maxX, maxY);
			this.m_max = point2d;
		}

		public Extents2d(Point2d minimum, Point2d maximum)
		{
			this.m_min = minimum;
			this.m_max = maximum;
		}

		/// <summary>
		/// The hash comes from the default ValueType implementation over the stored fields.
		/// </summary>
		public override int GetHashCode()
		{
			int hashCode = base.GetHashCode();
			return hashCode;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsEqualTo(Extents2d a, Tolerance tolerance)
		{
			int num;
			if (this.m_min.IsEqualTo(a.m_min, tolerance) && this.m_max.IsEqualTo(a.m_max, tolerance))
			{
				num = 1;
			}
			else {
				num = 0;
			}
			bool flag = num != 0;
			return flag;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsEqualTo(Extents2d a)
		{
			bool flag;
			Tolerance global = Tolerance.Global;
			flag = this.IsEqualTo(a, global);
			return flag;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(Extents2d a, Extents2d b)
		{
			bool flag;
			Tolerance global = Tolerance.Global;
			flag = a.IsEqualTo(b, global);
			return flag;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(Extents2d a, Extents2d b)
		{
			bool flag;
			Tolerance global = Tolerance.Global;
			int num;
			if (!a.IsEqualTo(b, global))
			{
				num = 1;
			}
			else {
				num = 0;
			}
			flag = num != 0;
			return flag;
		}

		public string ToString(string format, IFormatProvider provider)
		{
			string str;
			Point2d point2d;
			Point2d maxPoint = this.MaxPoint;
			point2d = this.MinPoint;
			// Prints the minimum corner first and then the maximum, each formatted by Point2d with
			// the same format and provider, inside one outer pair of parentheses.
			str = string.Format("({0},{1})", point2d.ToString(format, provider), maxPoint.ToString(format, provider));
			return str;
		}

		public string ToString(IFormatProvider provider)
		{
			string str = this.ToString(null, provider);
			return str;
		}

		public override string ToString()
		{
			string str = this.ToString(null, null);
			return str;
		}
	}
}
