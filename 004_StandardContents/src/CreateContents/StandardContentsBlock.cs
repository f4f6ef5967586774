using NordaRia.DatabaseServices;
using NordaRia.Geometry;

namespace StandardContents.CreateContents
{
	/// <summary>
	/// A block definition drawn from a parameter: the outline goes on layer AM_0N, centre lines on
	/// AM_7N. The entities are appended before the record joins the block table.
	/// </summary>
	public class StandardContentsBlock : BlockTableRecord
	{
		/// <summary>
		/// The suffix of the name of a block drawn with its centre lines.
		/// </summary>
		public const string CenterLine = "(CL)";

		private const string OutlineLayer = "AM_0N";
		private const string CenterLineLayer = "AM_7N";

		protected StandardContentsBlock(Transaction trans, StandardContentsParameter param)
		{
			Trans = trans;
			Parameter = param;
			Name = param.Name;
		}

		public Transaction Trans { get; protected set; }

		public StandardContentsParameter Parameter { get; protected set; }

		protected void Append(Entity[] outline)
		{
			foreach (var entity in outline)
				Append(entity, OutlineLayer);
		}

		protected void Append(Matrix3d xform, Entity[] outline)
		{
			foreach (var entity in outline)
				entity.TransformBy(xform);
			Append(outline);
		}

		protected void Append(Matrix3d xform, Line centreLine, Entity[] outline)
		{
			centreLine.TransformBy(xform);
			Append(centreLine, CenterLineLayer);
			Append(xform, outline);
		}

		protected void Append(Line centreLine1, Line centreLine2, Entity[] outline)
		{
			Append(centreLine1, CenterLineLayer);
			Append(centreLine2, CenterLineLayer);
			Append(outline);
		}

		private void Append(Entity entity, string layer)
		{
			entity.Layer = layer;
			AppendEntity(entity);
		}

		/// <summary>
		/// Reflects p across the horizontal line through c.
		/// </summary>
		protected static Point3d MirrorX(Point3d p, Point3d c)
		{
			return new Point3d(p.X, 2 * c.Y - p.Y, p.Z);
		}

		/// <summary>
		/// Reflects p across the vertical line through c.
		/// </summary>
		protected static Point3d MirrorY(Point3d p, Point3d c)
		{
			return new Point3d(2 * c.X - p.X, p.Y, p.Z);
		}

		/// <summary>
		/// Reflects p through the point c.
		/// </summary>
		protected static Point3d MirrorXY(Point3d p, Point3d c)
		{
			return new Point3d(2 * c.X - p.X, 2 * c.Y - p.Y, p.Z);
		}
	}
}
