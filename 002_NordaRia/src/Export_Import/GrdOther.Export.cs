using NordaRia.Runtime;

namespace NordaRia.Export_Import
{
	/// <summary>
	/// Success is 0, so an uninitialized result of this type reads as Success.
	/// </summary>
	public enum DWFImportResult
	{
		//Fields
		/// <summary>Import successful.</summary>
		Success,
		/// <summary>Import failed.</summary>
		Fail,
		/// <summary>Bad password. Import did not occur because the password was not valid.</summary>
		Bad_password,
		/// <summary>Bad file.</summary>
		Bad_file,
		/// <summary>Bad database.</summary>
		Bad_database
	}

	/// <summary>The format to use when publishing to a DWF file.</summary>
	[Wrapper("DW_FORMAT")]
	public enum DwfFormat
	{
		/// <summary>Compressed binary.</summary>
		COMPRESSED_BINARY,
		/// <summary>Uncompressed binary.</summary>
		UNCOMPRESSED_BINARY,
		/// <summary>ASCII</summary>
		ASCII,
		/// <summary>
		/// XPS takes value 3, after ASCII. The values are implicit, so the declaration order must
		/// be kept.
		/// </summary>
		XPS
	}

	/// <summary>The version to use when publishing to a DWF file.</summary>
	public enum DwfVersion
	{
		/// <summary>DWF version V42.</summary>
		Dwf_v42 = 42,
		/// <summary>DWF version V55.</summary>
		Dwf_v55 = 55,
		/// <summary>DWF version V600.</summary>
		Dwf_v60 = 600
	}

	/// <summary>
	/// This enum has no Flags attribute, so ToString on a combination such as Default prints a
	/// number or a single name rather than the list of set bits.
	/// </summary>
	[Wrapper("PDFExportParams::PDFExportFlags")]
	public enum PDFExportFlags
	{
		/// <summary>
		/// Bits combine with |; ZeroFlag turns every option off.
		/// </summary>
		ZeroFlag = 0,
		// Embed TTF Fonts - Embed TTF fonts to the PDF files.
		EmbededTTF = 0x00000001,
		// TTF Text as Geometry - Convert TTF text to geometry.
		TTFTextAsGeometry = 0x00000002,
		// SHX Text as Geometry - Convert SHX text to geometry.
		SHXTextAsGeometry = 0x00000004,
		// Simple Geometry Optimization - Use simple solid optimization.
		SimpleGeomOptimization = 0x00000008,
		// Zoom To Extents – Zoom to Drawing Extents or Zoom to All (size of a paper).
		ZoomToExtentsMode = 0x00000010,
		// Export Data As Layers - OFF State: Export all drawing data to single layer.
		// If ON: Export database data to pdf layers (dictionary names).
		EnableLayers = 0x00000020,
		// Layers: Include Logically Off Layers To PDF - Export information about all layers
		// to PDF or visible layers only.
		IncludeOffLayers = 0x00000040,

		/// <summary>
		/// Default is 2 | 4 | 16 = 22: text drawn as geometry plus zoom to extents, with fonts not
		/// embedded and layers off.
		/// </summary>
		Default = TTFTextAsGeometry | SHXTextAsGeometry | ZoomToExtentsMode
	}
}
