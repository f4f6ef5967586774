using System;

namespace StandardContents
{
	/// <summary>
	/// Angles used to draw the sections, in radians.
	/// </summary>
	public static class Constant
	{
		public const double M0DEG = 0;
		public const double M5DEG = Math.PI * 5 / 180;
		public const double M8DEG = Math.PI * 8 / 180;
		public const double M30DEG = Math.PI / 6;
		public const double M60DEG = Math.PI / 3;
		public const double M82DEG = Math.PI * 82 / 180;
		public const double M85DEG = Math.PI * 85 / 180;
		public const double M90DEG = Math.PI / 2;
		public const double M180DEG = Math.PI;
		public const double M270DEG = Math.PI * 3 / 2;
	}

	public static class Constants
	{
		/// <summary>
		/// The folder of the add-in's assembly, without a trailing separator.
		/// </summary>
		public static string AssemblyPath { get; } = System.IO.Path.GetDirectoryName(typeof(Constants).Assembly.Location);
	}
}
