using NordaRia.Geometry;
using NordaRia.Colors;
using NordaRia.Runtime;
namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Represents a vertex and its associated bulge.
	/// </summary>

	public sealed class BulgeVertex
	{
		/// <summary>
		/// Unitless bulge for the segment that starts at this vertex.
		/// </summary>
		private double m_bulge;
		private Point2d m_vertex;
		/// <summary>
		/// Creates a vertex and bulge from a vertex and a bulge.
		/// </summary>

		public BulgeVertex (Point2d point, double bulge)
		{
			this.m_vertex = point;
			this.m_bulge = bulge;
		}

		[UnitType (UnitType.Unitless)]
		public double Bulge {
			get {
				return this.m_bulge;
			}
			set {
				this.m_bulge = value;
			}
		}

		public Point2d Vertex {
			get {
				return this.m_vertex;
			}
			set {
				this.m_vertex = value;
			}
		}
	}
}
