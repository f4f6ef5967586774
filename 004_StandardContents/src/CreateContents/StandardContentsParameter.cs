using StandardContents.Data;

namespace StandardContents.CreateContents
{
	/// <summary>
	/// What a picker window hands to the block builder: the block's name and kind, and how the
	/// reference is to be placed (scale or plot scale, exploded or not).
	/// </summary>
	public abstract class StandardContentsParameter
	{
		/// <summary>
		/// The block definition's name.
		/// </summary>
		public string Name { get; protected set; }

		public string Description { get; protected set; }

		public string Standard { get; protected set; }

		public StandardContentsType Type { get; protected set; }

		public string Material { get; protected set; }

		public string Unit { get; protected set; }

		public double Scale { get; set; } = 1;

		public bool IsPlotScale { get; set; }

		public bool IsExplode { get; set; }
	}
}
