using System;
using System.ComponentModel;

using NordaRia.DatabaseServices;

using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	/// <summary>The planarity of a Polyline.</summary>
	[Wrapper("OdDb::Planarity")]
	public enum Planarity
	{
		/// <summary>Non-planar.</summary>
		NonPlanar,
		/// <summary>Non-linear but planar.</summary>
		Planar,
		/// <summary>Linear.</summary>
		Linear
	}

	/// <summary>The unit of measurement used in a layout.</summary>
	[Wrapper("OdDbPlotSettings::PlotPaperUnits")]
	public enum PlotPaperUnit
	{
		/// <summary>Inches.</summary>
		Inches,
		/// <summary>Millimeters.</summary>
		Millimeters,
		/// <summary>Pixels</summary>
		Pixels
	}

	/// <summary>The rotation in degrees applied to a layout when it is output.</summary>
	[Wrapper("OdDbPlotSettings::PlotRotation")]
	public enum PlotRotation
	{
		/// <summary>0°</summary>
		Degrees000,
		/// <summary>90°</summary>
		Degrees090,
		/// <summary>180°</summary>
		Degrees180,
		/// <summary>270°</summary>
		Degrees270
	}

	/// <summary>The way in which the objects in a shaded viewport should be displayed when the that layout is output.</summary>
	[Wrapper("OdDbPlotSettings::ShadePlotType")]
	public enum PlotSettingsShadePlotType
	{
		/// <summary>Should be displayed in the same state that they are in the Autodesk NordaRia viewport.</summary>
		AsDisplayed,
		/// <summary>Should be displayed in Wireframe</summary>
		Wireframe,
		/// <summary>Should be displayed Hidden</summary>
		Hidden,
		/// <summary>Should be displayed Rendered</summary>
		Rendered,
		/// <summary>Should be displayed in the visual style attached to the viewport</summary>
		VisualStyle,
		/// <summary>Should be displayed with the workspace defined render settings</summary>
		RenderPreset
	}
	/// <summary>Defines the type of PlotStyle property that is attached to an AcGiSubEntityTraits object or an \a AcDbEntity.</summary>
	[Wrapper("OdDb::PlotStyleNameType")]
	public enum PlotStyleNameType
	{
		/// <summary>The plot style is taken from the block.</summary>
		PlotStyleNameByBlock = 1,
		/// <summary>The plot style is specified by ID.</summary>
		PlotStyleNameById = 3,
		/// <summary>The plot style is taken from the layer.</summary>
		PlotStyleNameByLayer = 0,
		/// <summary>The plot style is the dictionary default.</summary>
		PlotStyleNameIsDictionaryDefault = 2
	}
	/// <summary>
	/// Standard event delegate: sender raises the event and e carries the plot style table data.
	/// </summary>
	public delegate void PlotStyleTableChangedEventHandler(object sender, PlotStyleTableChangedEventArgs e);

	/// <summary>The type of plot specified in a layout.</summary>
	[Wrapper("OdDbPlotSettings::PlotType")]
	public enum PlotType
	{
		/// <summary>The objects visible in the viewport are output.</summary>
		Display,
		/// <summary>All objects within the extents of the drawing are displayed.</summary>
		Extents,
		/// <summary>All objects in the current space within the current drawing's limits are output.</summary>
		Limits,
		/// <summary>A saved NordaRia view is output.</summary>
		View,
		/// <summary>The view that results from a window selection is output.</summary>
		Window,
		/// <summary>The layout is output.</summary>
		Layout
	}

	/// <summary>This enumeration defines possible osnap values for six new parameters
	/// appended to \a PointRef objects. 
	/// This enum is used ONLY if user-defined point input collection is used (DrawJig). 
	/// It is ignored for "static" point input collection in NordaRia.</summary>
	public enum PointRefOsnapType
	{
		/// <summary>
		/// No member has value 12, so casting 12 to this enum yields an unnamed value.
		/// </summary>
		OsnapNone = 0,
		OsnapEnd = 1,
		OsnapMid = 2,
		OsnapCen = 3,
		OsnapNode = 4,
		OsnapQuad = 5,
		OsnapInt = 6,
		OsnapIns = 7,
		OsnapPerp = 8,
		OsnapTan = 9,
		OsnapNear = 10,
		OsnapApint = 11, // application intersection
		OsnapStart = 13
	}
	/// <summary>
	/// Values are explicit because QuadSplinePoly is 2 here but 1 in Poly3dType; convert between
	/// the two enums by name.
	/// </summary>
	[Wrapper("OdDb::Poly2dType")]
	public enum Poly2dType
	{
		SimplePoly = 0,
		FitCurvePoly = 1,
		QuadSplinePoly = 2,
		CubicSplinePoly = 3,
	}
	/// <summary>
	/// Implicit values 0..2; reordering these members would change what is sent to the native
	/// engine.
	/// </summary>
	[Wrapper("OdDb::Poly3dType")]
	public enum Poly3dType
	{
		SimplePoly,
		QuadSplinePoly,
		CubicSplinePoly,
	}

	/// <summary>
	/// Values are the native mesh codes (0, 5, 6, 8), not a sequence, so do not iterate over them
	/// as a range.
	/// </summary>
	[Wrapper("OdDb::PolyMeshType")]
	public enum PolyMeshType
	{
		BezierSurfaceMesh = 8,
		CubicSurfaceMesh = 6,
		QuadSurfaceMesh = 5,
		SimpleMesh = 0,
	}
	public delegate void ProxyResurrectionCompletedEventHandler(object sender, ProxyResurrectionCompletedEventArgs e);
	/// <summary>
	/// Value 1 is not used, and the numbers must stay as listed because they are passed across to
	/// the native engine under OdGsView::RenderMode.
	/// </summary>
	[Wrapper("OdGsView::RenderMode")]
	public enum RenderMode
	{
		//
		// Summary:
		//	 Optimized 2d. Uses the most appropriate basic render type (conceptual or wireframe)
		//	 depending on the way in which the device context is displayed.
		Optimized2D = 0,
		//
		// Summary:
		//	 Wireframe.
		Wireframe = 2,
		//
		// Summary:
		//	 Hidden line removed.
		HiddenLine = 3,
		//
		// Summary:
		//	 Flat shaded.
		FlatShaded = 4,
		//
		// Summary:
		//	 Gouraud shaded.
		GouraudShaded = 5,
		//
		// Summary:
		//	 Flat shaded with wireframe.
		FlatShadedWithWireframe = 6,
		//
		// Summary:
		//	 Gouraud shaded with wireframe.
		GouraudShadedWithWireframe = 7
	}
	/// <summary>
	/// Values are implicit and positional, so new names must be appended at the end to keep the
	/// existing numbers.
	/// </summary>
	public enum ReservedStringEnumType
	{
		ByLayer,
		ByBlock,
		None,
		Continuous,
		Standard,
		Normal,
		DefPoints,
		Default,
		Missing,
		ByColor,
		Model,
		Global,
		VS2DWireframe,
		VS3DWireframe,
		VS3DHidden,
		VSRealistic,
		VSConceptual,
		Title,
		Header,
		Data,
		VSShadesOfGray,
		VSSketchy,
		VSXRay,
		VSShadedWithEdges,
		VSShaded
	};

	/// <summary>
	/// Unknown is 0, the default for an unset field.
	/// </summary>
	public enum RotatedDimType
	{
		Unknown = 0,
		Parallel = 1,
		Perpendicular = 2
	}
	/// <summary>
	/// DegreesUnknown is -1 and the valid angles are 0..3. Callers should check for -1 before
	/// treating the value as a quarter-turn count.
	/// </summary>
	[Wrapper("OdDb::RotationAngle")]
	public enum RotationAngle
	{
		DegreesUnknown = -1,
		Degrees000 = 0,
		Degrees090 = 1,
		Degrees180 = 2,
		Degrees270 = 3
	}
	/// <summary>
	/// HeaderRow is 4, not 3; the values are powers of two, matching the native numbering.
	/// </summary>
	[Wrapper("OdDb::RowType")]
	public enum RowType
	{
		//
		// Фаммфпъ:
		//     The row type has not been specified.
		UnknownRow = 0,
		//
		// Фаммфпъ:
		//     A data row.
		DataRow = 1,
		//
		// Фаммфпъ:
		//     A title row.
		TitleRow = 2,
		//
		// Фаммфпъ:
		//     A header row.
		HeaderRow = 4
	}
	/// <summary>
	/// NoSave is -1 and Save12 is 0, one below the matching SaveType members, so an integer cast
	/// between the two enums would pick the wrong version.
	/// </summary>
	[Wrapper("OdDb::SaveFileType")]
	public enum SaveFileType
	{
		//
		// Фаммфпъ:
		//     Saving not supported.
		NoSave = -1,
		//
		// Фаммфпъ:
		//     Save version 12.
		Save12 = 0,
		//
		// Фаммфпъ:
		//     Save version 13.
		Save13 = 1,
		//
		// Фаммфпъ:
		//     Save version 14.
		Save14 = 2
	}
	/// <summary>
	/// Same member names as SaveFileType, but every value here is one higher (Save12 is 1 here and
	/// 0 there), so convert between the two by name, never by casting.
	/// </summary>
	[Wrapper("OdDb::SaveType")]
	public enum SaveType
	{
		//
		// Фаммфпъ:
		//     Saving isn rsquo t supported (only used when reading an unknown file format).
		NoSave = 0,
		//
		// Фаммфпъ:
		//     Save version 12.
		Save12 = 1,
		//
		// Фаммфпъ:
		//     Save version 13.
		Save13 = 2,
		//
		// Фаммфпъ:
		//     Save version 14.
		Save14 = 3,
		//
		// Фаммфпъ:
		//     Save version 2000.
		Save2000 = 4,
		//
		// Фаммфпъ:
		//     Save version 2004.
		Save2004 = 5,
		//
		// Фаммфпъ:
		//     Save version 2007.
		Save2007 = 6,
		//
		// Фаммфпъ:
		//     Save version 2010.
		Save2010 = 7
	}
	/// <summary>
	/// The values start at 1; a default-initialized field holds 0, which matches no member.
	/// </summary>
	public enum ScaleEstimationMethod
	{
		ScaleEstMethodPrismoidal = 4,
		ScaleEstMethodReferencePoint = 3,
		ScaleEstMethodUnity = 1,
		ScaleEstMethodUserDefined = 2
	}
	/// <summary>
	/// Each bit is set independently and combined with |; bits 4 and 8 are not assigned, so
	/// EncryptData | SignData is 17.
	/// </summary>
	[Flags]
	public enum SecurityActions
	{
		//
		// Фаммфпъ:
		//     Encrypt the document When the user saves the document.
		EncryptData = 1,
		//
		// Фаммфпъ:
		//     Encrypts the document document document properties, including thumbnails, the
		//     OdDbFileDependency object, and the OdDbSecurity object, but excluding Custom Properties
		//     and the Save As Version property in the user interface.
		EncryptProperties = 2,
		//
		// Фаммфпъ:
		//     Signs the document with a valid digital certificate. Available only since AutoCAD
		//     2007.
		SignData = 16,
		//
		// Фаммфпъ:
		//     Appends a secure time stamp of the signing time. Available only since AutoCAD
		//     2007.
		AddTimeStamp = 32
	}

	/// <summary>
	/// The single member carries a fixed numeric algorithm identifier that is passed through
	/// unchanged.
	/// </summary>
	public enum SecurityAlgorithm
	{
		RC4 = 26625
	}
	/// <summary>
	/// Source bits (1, 2) and destination bits (16, 32, 64) live in separate ranges, so one source
	/// and one destination can be or-ed into a single value.
	/// </summary>
	[Wrapper("OdDbSectionSettings::Generation")]
	[Flags]
	public enum SectionGeneration
	{
		//
		// Summary:
		//	 Source all objects.
		SourceAllObjects = 1,
		//
		// Summary:
		//	 Source selected objects.
		SourceSelectedObjects = 2,
		//
		// Summary:
		//	 Destination new block.
		DestinationNewBlock = 16,
		//
		// Summary:
		//	 Destination replace block.
		DestinationReplaceBlock = 32,
		//
		// Summary:
		//	 Destination file.
		DestinationFile = 64
	}
	/// <summary>
	/// Each geometry kind is a separate bit; any combination, such as IntersectionBoundary |
	/// IntersectionFill = 3, is allowed.
	/// </summary>
	[Flags]
	[Wrapper("OdDbSectionSettings::Geometry")]
	public enum SectionGeometry
	{
		//
		// Summary:
		//	 Intersection boundary.
		IntersectionBoundary = 1,
		//
		// Summary:
		//	 Intersection fill.
		IntersectionFill = 2,
		//
		// Summary:
		//	 Background geometry.
		BackgroundGeometry = 4,
		//
		// Summary:
		//	 Foreground geometry.
		ForegroundGeometry = 8,
		//
		// Summary:
		//	 Curve tangency lines.
		CurveTangencyLines = 16
	}
	[Wrapper("OdDbSection::Height")]
	public enum SectionHeight
	{
		/// <summary>Height above section line.</summary>
		HeightAboveSectionLine = 1,
		/// <summary>Height below section line.</summary>
		HeightBelowSectionLine = 2
	}
	/// <summary>
	/// Values are powers of two, not 0..2, and must stay as listed for the native engine.
	/// </summary>
	[Wrapper("OdDbSection::State")]
	public enum SectionState
	{
		/// <summary>Section plane state</summary>
		Plane = 1,
		/// <summary>Section boundary state</summary>
		Boundary = 2,
		/// <summary>Section volume state</summary>
		Volume = 4
	}
	/// <summary>
	/// Members are powers of two, so several sub-items can be or-ed together, although the enum has
	/// no Flags attribute and ToString prints combinations as plain numbers.
	/// </summary>
	[Wrapper("OdDbSection::SubItem")]
	public enum SectionSubItem : int
	{
		/// <summary>None</summary>
		SectionSubItemNone = 0,
		/// <summary>Section Line</summary>
		SectionLine = 1,
		/// <summary>Section Line Top</summary>
		SectionLineTop = 2,
		/// <summary>Section Line Bottom</summary>
		SectionLineBottom = 4,
		/// <summary>Back Line</summary>
		BackLine = 8,
		/// <summary>Back Line Top</summary>
		BackLineTop = 16,
		/// <summary>Back Line Bottom</summary>
		BackLineBottom = 32,
		/// <summary>Vertical Line Top</summary>
		VerticalLineTop = 64,
		/// <summary>Vertical Line Bottom</summary>
		VerticalLineBottom = 128
	}
	/// <summary>
	/// Section types are bits: LiveSection | Section3d is 5.
	/// </summary>
	[Flags]
	[Wrapper("OdDbSectionSettings::SectionType")]
	public enum SectionType
	{
		/// <summary>LiveSection</summary>
		LiveSection = 1,
		/// <summary>2D Section</summary>
		Section2d = 2,
		/// <summary>3D Section</summary>
		Section3d = 4
	}
	[Wrapper("OdDbPolyline::SegType")]
	public enum SegmentType
	{
		/// <summary>Line segment.</summary>
		Line,
		/// <summary>Arc segment.</summary>
		Arc,
		/// <summary>Coincident point.</summary>
		Coincident,
		/// <summary>Just a point.</summary>
		Point,
		/// <summary>Empty segment.</summary>
		Empty
	}

	/// <summary>
	/// Window is 1 and Crossing is 2, regardless of declaration order.
	/// </summary>
	[Wrapper("OdDb::SelectType")]
	public enum SelectType
	{
		/// <summary>Crossing selection</summary>
		Crossing = 2,
		/// <summary>Window selection</summary>
		Window = 1
	}
	[Wrapper("OdDbPlotSettings::ShadePlotResLevel")]
	public enum ShadePlotResLevel
	{
		/// <summary>Draft</summary>
		Draft,
		/// <summary>Preview</summary>
		Preview,
		/// <summary>Normal</summary>
		Normal,
		/// <summary>Presentation</summary>
		Presentation,
		/// <summary>Maximum</summary>
		Maximum,
		/// <summary>Custom</summary>
		Custom
	}

	[Wrapper("OdDbViewport::ShadePlotType")]
	public enum ShadePlotType
	{
		/// <summary>Should be displayed in the same state that they are in the Bricscad viewport.</summary>
		AsDisplayed,
		/// <summary>Should be displayed in Wireframe</summary>
		Wireframe,
		/// <summary>Should be displayed Hidden</summary>
		Hidden,
		/// <summary>Should be displayed Rendered</summary>
		Rendered,
		/// <summary>Should be displayed in the visual style attached to the viewport</summary>
		VisualStyle,
		/// <summary>Should be displayed with the workspace defined render settings</summary>
		RenderPreset
	}

	public enum ShadowSamplingMultiplier
	{
		SamplingMultiplierZero,
		SamplingMultiplierOneEighth,
		SamplingMultiplierOneFourth,
		SamplingMultiplierOneHalf,
		SamplingMultiplierOne,
		SamplingMultiplierTwo
	}

	/// <summary>
	/// The numbers do not follow scale size or declaration order (ScaleToFit is 0, Scale1To1 is 2,
	/// Scale100To1 is 18), so compare and store members, not their positions.
	/// </summary>
	[Wrapper("OdDbViewport::StandardScaleType")]
	public enum StandardScaleType
	{
		/// <summary>a custom scale</summary>
		CustomScale = 1,
		Scale100To1 = 18,
		Scale10To1 = 17,
		Scale1ftAnd1ft = 34,
		/// <summary>1 inch = 1 foot</summary>
		Scale1inAnd1ft = 30,
		/// <summary>a 1:1 scale</summary>
		Scale1To1 = 2,
		Scale1To10 = 7,
		Scale1To100 = 13,
		Scale1To128inAnd1ft = 19,
		Scale1To16 = 8,
		Scale1To16inchAnd1ft = 22,
		Scale1To2 = 3,
		Scale1To20 = 9,
		Scale1To2inchAnd1ft = 28,
		Scale1To30 = 10,
		Scale1To32inchAnd1ft = 21,
		Scale1To4 = 4,
		Scale1To40 = 11,
		Scale1To4inchAnd1ft = 26,
		Scale1To50 = 12,
		Scale1To64inchAnd1ft = 20,
		Scale1To8 = 6,
		Scale1To8inchAnd1ft = 24,
		Scale2To1 = 14,
		Scale3inAnd1ft = 32,
		Scale3To16inchAnd1ft = 25,
		Scale3To32inchAnd1ft = 23,
		Scale3To4inchAnd1ft = 29,
		Scale3To8inchAnd1ft = 27,
		Scale4To1 = 15,
		Scale6inAnd1ft = 33,
		Scale8To1 = 16,
		ScaleToFit = 0,
	}
	/// <summary>
	/// Values are implicit, running from 0 in declaration order, so inserting or reordering a
	/// member renumbers every member after it. The numbering also differs from StandardScaleType,
	/// so convert between the two by name.
	/// </summary>
	[Wrapper("OdDbPlotSettings::StdScaleType")]
	public enum StdScaleType
	{
		/// <summary>the scale should be set to fit</summary>
		ScaleToFit,
		StdScale1To128InchIs1ft,
		StdScale1To64InchIs1ft,
		StdScale1To32InchIs1ft,
		StdScale1To16InchIs1ft,
		StdScale3To32InchIs1ft,
		StdScale1To8InchIs1ft,
		StdScale3To16InchIs1ft,
		StdScale1To4InchIs1ft,
		StdScale3To8InchIs1ft,
		StdScale1To2InchIs1ft,
		StdScale3To4InchIs1ft,
		StdScale1InchIs1ft,
		StdScale3InchIs1ft,
		StdScale6InchIs1ft,
		StdScale1ftIs1ft,
		StdScale1To1,
		StdScale1To2,
		StdScale1To4,
		StdScale1To5,
		StdScale1To8,
		StdScale1To10,
		StdScale1To16,
		StdScale1To20,
		StdScale1To30,
		StdScale1To40,
		StdScale1To50,
		StdScale1To100,
		StdScale2To1,
		StdScale4To1,
		StdScale8To1,
		StdScale10To1,
		StdScale100To1,
		StdScale1000To1
	}

	/// <summary>Specifies the subentity types supported by Autodesk NordaRia.</summary>
	[TypeConverter(typeof(EnumConverter))]
	[Wrapper("OdDb::SubentType")]
	public enum SubentityType
	{
		//Typecode that represents no subentity.
		Null = 0,
		/// <summary>Face.</summary>
		Face = 1,
		/// <summary>Edge.</summary>
		Edge = 2,
		/// <summary>Vertex.</summary>
		Vertex = 3,
		/// <summary>Mline.</summary>
		MlineCache = 4,
		/// <summary>OdSubentIdVar</summary>
		Class = 5
	}

	[Wrapper("OdDbSweepOptions::AlignOption")]
	public enum SweepOptionsAlignOption
	{
		/// <summary>No alignment.</summary>
		NoAlignment,
		/// <summary>Align sweep entity to path.</summary>
		AlignSweepEntityToPath,
		/// <summary>Translate sweep entity to path.</summary>
		TranslateSweepEntityToPath,
		/// <summary>Translate path to sweep entity.</summary>
		TranslatePathToSweepEntity
	}
	/// <summary>
	/// Raised after a system variable has changed; pair with SystemVariableChangingEventHandler for
	/// the before side.
	/// </summary>
	public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);
	/// <summary>
	/// Raised before a system variable changes.
	/// </summary>
	public delegate void SystemVariableChangingEventHandler(object sender, SystemVariableChangingEventArgs e);

	/// <summary>
	/// Values are 1, 2 and 4 rather than 0..2, matching the native numbering.
	/// </summary>
	[Wrapper("OdDb::TableBreakFlowDirection")]
	[TypeConverter(typeof(EnumConverter))]
	public enum TableBreakFlowDirection
	{
		Right = 1,
		DownOrUp = 2,
		Left = 4
	}

	/// <summary>
	/// EnableBreaking is bit 1. The repeat and manual bits are combined with it using |.
	/// </summary>
	[TypeConverter(typeof(EnumConverter))]
	[Wrapper("OdDb::TableBreakOption")]
	[Flags]
	public enum TableBreakOptions
	{
		None = 0,
		EnableBreaking = 1,
		RepeatTopLabels = 2,
		RepeatBottomLabels = 4,
		AllowManualPositions = 8,
		AllowManualHeights = 16
	}

	/// <summary>Specifies the type of a table cell</summary>
	[Wrapper("OdDb::CellType")]
	[TypeConverter(typeof(EnumConverter))]
	public enum TableCellType
	{
		UnknownCell = 0,
		TextCell = 1,
		BlockCell = 2,
		MultipleContentCell = 3
	}

	/// <summary>
	/// Bits run in hex from 0x1 to 0x2000000; None (0) means no option, and options combine with |.
	/// </summary>
	[Wrapper("OdDb::TableCopyOption")]
	[Flags]
	public enum TableCopyOptions
	{
		None = 0x0,
		ExpandOrContractTable = 0x1,
		SkipContent = 0x2,
		SkipValue = 0x4,
		SkipField = 0x8,
		SkipFormula = 0x10,
		SkipBlock = 0x20,
		SkipDataLink = 0x40,
		SkipLabelCell = 0x80,
		SkipDataCell = 0x100,
		SkipFormat = 0x200,
		SkipCellStyle = 0x400,
		ConvertFormatToOverrides = 0x800,
		SkipCellState = 0x1000,
		SkipContentFormat = 0x2000,
		SkipDissimilarContentFormat = 0x4000,
		SkipGeometry = 0x8000,
		SkipMerges = 0x10000,
		FillTarget = 0x20000,
		OverwriteReadOnlyContent = 0x40000,
		OverwriteReadOnlyFormat = 0x80000,
		OverwriteContentModifiedAfterUpdate = 0x100000,
		OverwriteFormatModifiedAfterUpdate = 0x200000,
		OnlyContentModifiedAfterUpdate = 0x400000,
		OnlyFormatModifiedAfterUpdate = 0x800000,
		TableCopyRowHeight = 0x1000000,
		TableCopyColumnWidth = 0x2000000
	}
	/// <summary>
	/// Values are powers of two and are meant to be or-ed, for example IterateRows | SkipMerged =
	/// 66, even though the enum has no Flags attribute.
	/// </summary>
	[Wrapper("OdDb::TableIteratorOption")]
	public enum TableEnumeratorOption
	{
		None = 0,
		Default = 0,
		IterateSelection = 1,
		IterateRows = 2,
		IterateColumns = 4,
		SkipReadOnlyContent = 16,
		SkipReadOnlyFormat = 32,
		SkipMerged = 64
	}

	/// <summary>
	/// Row (0x1) set fills along a row, clear fills along a column. The other bits combine freely
	/// with it.
	/// </summary>
	[Flags]
	[Wrapper("OdDb::TableFillOption")]
	public enum TableFillOptions
	{
		None = 0x0,
		Row = 0x1,
		Reverse = 0x2,
		GenerateSeries = 0x4,
		CopyContent = 0x8,
		CopyFormat = 0x10,
		OverwriteReadOnlyContent = 0x20,
		OverwriteReadOnlyFormat = 0x40
	}
	public enum TableHitTestType
	{
		Cell = 1,
		None = 0
	}
	/// <summary>
	/// Each member is one bit, so a style can carry several of them or-ed together.
	/// </summary>
	[Flags]
	[Wrapper("OdDb::TableStyleFlags")]
	public enum TableStyleFlags
	{
		/// <summary>Type</summary>
		HorizontalInsideLineFirst = 1,
		/// <summary>Type</summary>
		HorizontalInsideLineSecond = 2,
		/// <summary>Type</summary>
		HorizontalInsideLineThird = 4,
		/// <summary>Type</summary>
		TableStyleModified = 8
	}

	/// <summary>
	/// Numbers are grouped: row settings from 1 to 26, grid colors from 40, line weights from 70,
	/// visibility from 100, and per-cell overrides from 130. The values are fixed by the native
	/// engine, so new members must keep their group's numbers.
	/// </summary>
	[Wrapper("OdDbTable::TableStyleOverrides")]
	public enum TableStyleOverride
	{
		TitleSuppressed = 1,
		HeaderSuppressed = 2,
		FlowDirection = 3,
		HorizontalCellMargin = 4,
		VerticalCellMargin = 5,
		TitleRowColor = 6,
		HeaderRowColor = 7,
		DataRowColor = 8,
		TitleRowFillNone = 9,
		HeaderRowFillNone = 10,
		DataRowFillNone = 11,
		TitleRowFillColor = 12,
		HeaderRowFillColor = 13,
		DataRowFillColor = 14,
		TitleRowAlignment = 15,
		HeaderRowAlignment = 16,
		DataRowAlignment = 17,
		TitleRowTextStyle = 18,
		HeaderRowTextStyle = 19,
		DataRowTextStyle = 20,
		TitleRowTextHeight = 21,
		HeaderRowTextHeight = 22,
		DataRowTextHeight = 23,
		TitleRowDataType = 24,
		HeaderRowDataType = 25,
		DataRowDataType = 26,
		TitleHorizontalTopColor = 40,
		TitleHorizontalInsideColor = 41,
		TitleHorizontalBottomColor = 42,
		TitleVerticalLeftColor = 43,
		TitleVerticalInsideColor = 44,
		TitleVerticalRightColor = 45,
		HeaderHorizontalTopColor = 46,
		HeaderHorizontalInsideColor = 47,
		HeaderHorizontalBottomColor = 48,
		HeaderVerticalLeftColor = 49,
		HeaderVerticalInsideColor = 50,
		HeaderVerticalRightColor = 51,
		DataHorizontalTopColor = 52,
		DataHorizontalInsideColor = 53,
		DataHorizontalBottomColor = 54,
		DataVerticalLeftColor = 55,
		DataVerticalInsideColor = 56,
		DataVerticalRightColor = 57,
		TitleHorizontalTopLineWeight = 70,
		TitleHorizontalInsideLineWeight = 71,
		TitleHorizontalBottomLineWeight = 72,
		TitleVerticalLeftLineWeight = 73,
		TitleVerticalInsideLineWeight = 74,
		TitleVerticalRightLineWeight = 75,
		HeaderHorizontalTopLineWeight = 76,
		HeaderHorizontalInsideLineWeight = 77,
		HeaderHorizontalBottomLineWeight = 78,
		HeaderVerticalLeftLineWeight = 79,
		HeaderVerticalInsideLineWeight = 80,
		HeaderVerticalRightLineWeight = 81,
		DataHorizontalTopLineWeight = 82,
		DataHorizontalInsideLineWeight = 83,
		DataHorizontalBottomLineWeight = 84,
		DataVerticalLeftLineWeight = 85,
		DataVerticalInsideLineWeight = 86,
		DataVerticalRightLineWeight = 87,
		TitleHorizontalTopVisibility = 100,
		TitleHorizontalInsideVisibility = 101,
		TitleHorizontalBottomVisibility = 102,
		TitleVerticalLeftVisibility = 103,
		TitleVerticalInsideVisibility = 104,
		TitleVerticalRightVisibility = 105,
		HeaderHorizontalTopVisibility = 106,
		HeaderHorizontalInsideVisibility = 107,
		HeaderHorizontalBottomVisibility = 108,
		HeaderVerticalLeftVisibility = 109,
		HeaderVerticalInsideVisibility = 110,
		HeaderVerticalRightVisibility = 111,
		DataHorizontalTopVisibility = 112,
		DataHorizontalInsideVisibility = 113,
		DataHorizontalBottomVisibility = 114,
		DataVerticalLeftVisibility = 115,
		DataVerticalInsideVisibility = 116,
		DataVerticalRightVisibility = 117,
		CellAlignment = 130,
		CellBackgroundFillNone = 131,
		CellBackgroundColor = 132,
		CellContentColor = 133,
		CellTextStyle = 134,
		CellTextHeight = 135,
		CellTopGridColor = 136,
		CellRightGridColor = 137,
		CellBottomGridColor = 138,
		CellLeftGridColor = 139,
		CellTopGridLineWeight = 140,
		CellRightGridLineWeight = 141,
		CellBottomGridLineWeight = 142,
		CellLeftGridLineWeight = 143,
		CellTopVisibility = 144,
		CellRightVisibility = 145,
		CellBottomVisibility = 146,
		CellLeftVisibility = 147,
		CellDataType = 148
	}
	/// <summary>The align type of the text frame in a MLeaderStyle</summary>
	[Wrapper("OdDbMLeaderStyle::TextAlignmentType")]
	public enum TextAlignmentType
	{
		/// <summary>The align is left.</summary>
		LeftAlignment,
		/// <summary>The align is center.</summary>
		CenterAlignment,
		/// <summary>The align is right.</summary>
		RightAlignment
	}
	/// <summary>The angle type of the text frame in a MLeaderStyle</summary>
	[Wrapper("OdDbMLeaderStyle::TextAngleType")]
	public enum TextAngleType
	{
		/// <summary>The text angle type is the insert angle.</summary>
		InsertAngle,
		/// <summary>The text angle type is horizontal.</summary>
		HorizontalAngle,
		/// <summary>The text angle type is always right reading.</summary>
		AlwaysRightReadingAngle
	}
	/// <summary>The attachment direction of text frame in a MLeaderStyle</summary>
	[Wrapper("OdDbMLeaderStyle::TextAttachmentDirection")]
	public enum TextAttachmentDirection
	{
		/// <summary>The attachment direction of text is horizontal.</summary>
		AttachmentHorizontal,
		/// <summary>The attachment direction of text is vertical.</summary>
		AttachmentVertical
	}
	/// <summary>The type of text attachment in a MLeaderStyle</summary>
	[Wrapper("OdDbMLeaderStyle::TextAttachmentType")]
	public enum TextAttachmentType
	{
		/// <summary>The attachment type is top of top line.</summary>
		AttachmentTopOfTop,
		/// <summary>The attachment type is middle of top line.</summary>
		AttachmentMiddleOfTop,
		/// <summary>The type of attachment is middle.</summary>
		AttachmentMiddle,
		/// <summary>The attachment type is middle of bottom line.</summary>
		AttachmentMiddleOfBottom,
		/// <summary>The attachment type is bottom of bottom line.</summary>
		AttachmentBottomOfBottom,
		/// <summary>The attachment type is bottom of bottom line.</summary>
		AttachmentBottomLine,
		/// <summary>The type of attachment is bottom of top line.</summary>
		AttachmentBottomOfTopLine,
		/// <summary>The attachment type is bottom of top line.</summary>
		AttachmentBottomOfTop,
		/// <summary>The attachment type is all lines.</summary>
		AttachmentAllLine,
		/// <summary>The type of attachment is center.</summary>
		AttachmentCenter,
		/// <summary>The type of attachment is lined center.</summary>
		AttachmentLinedCenter
	}
	///<summary>Specifies the horizontal alignment of a block of text.</summary>
	[Wrapper("OdDb::TextHorzMode")]
	public enum TextHorizontalMode
	{
		/// <summary>
		/// Members after TextLeft take implicit values 1..5 in declaration order.
		/// </summary>
		TextLeft = 0,
		TextCenter,
		TextRight,
		TextAlign,
		TextMid,
		TextFit
	}
	///<summary>Specifies the vertical alignment of a block of text.</summary>
	[Wrapper("OdDb::TextVertMode")]
	public enum TextVerticalMode
	{
		/// <summary>
		/// Implicit values 0..3; the order is significant.
		/// </summary>
		TextBase = 0,
		TextBottom,
		TextVerticalMid,
		TextTop
	}

	/// <summary>
	/// Each value must stay exactly as listed, because it is passed to the native engine under
	/// OdDb::TimeZone. Members that share a thousands group differ only in the low digits.
	/// </summary>
	[Wrapper("OdDb::TimeZone")]
	public enum TimeZone : int
	{
		/// <summary>
		/// Values are written as negated literals; -(12000) is simply -12000.
		/// </summary>
		InternationalDateLine = -(12000),
		MidwayIsland = -(11000),
		Hawaii = -(10000),
		Alaska = -(9000),
		Pacific = -(8000),
		Mountain = -(7000),
		Arizona = -(7001),
		Mazatlan = -(7002),
		Central = -(6000),
		CentralAmerica = -(6001),
		MexicoCity = -(6002),
		Saskatchewan = -(6003),
		Eastern = -(5000),
		Indiana = -(5001),
		Bogota = -(5002),
		AtlanticCanada = -(4000),
		Caracas = -(4001),
		Santiago = -(4002),
		Newfoundland = -(3300),
		Brasilia = -(3000),
		BuenosAires = -(3001),
		Greenland = -(3002),
		MidAtlantic = -(2000),
		Azores = -(1000),
		CapeVerde = -(1001),
		/// <summary>
		/// UTC is 0, so a TimeZone field left at its default reads as UTC.
		/// </summary>
		UTC = 0,
		GMT = 1,
		Monrovia = 2,
		Berlin = 1000,
		Paris = 1001,
		Prague = 1002,
		Sarajevo = 1003,
		WestCentralAfrica = 1004,
		Athens = 2000,
		EasternEurope = 2001,
		Cairo = 2002,
		Harare = 2003,
		Helsinki = 2004,
		Jerusalem = 2005,
		Moscow = 3000,
		Riyadh = 3001,
		Baghdad = 3002,
		EastAfrica = 3003,
		Tehran = 3300,
		AbuDhabi = 4000,
		Caucasus = 4001,
		Kabul = 4300,
		Ekaterinburg = 5000,
		Islamabad = 5001,
		Kolkata = 5300,
		Kathmandu = 5450,
		Almaty = 6000,
		Dhaka = 6001,
		SriLanka = 6002,
		Rangoon = 6300,
		Bangkok = 7000,
		Krasnoyarsk = 7001,
		Beijing = 8000,
		Singapore = 8001,
		Taipei = 8002,
		Irkutsk = 8003,
		Perth = 8004,
		Tokyo = 9000,
		Seoul = 9001,
		Yakutsk = 9002,
		Adelaide = 9300,
		Darwin = 9301,
		Sydney = 10000,
		Guam = 10001,
		Brisbane = 10002,
		Hobart = 10003,
		Vladivostock = 10004,
		Magadan = 11000,
		Wellington = 12000,
		Fiji = 12001,
		Tonga = 13000
	}

	/// <summary>
	/// CoordinateTypeUnknown is 0, so an unset field reads as unknown.
	/// </summary>
	public enum TypeOfCoordinates
	{
		CoordinateTypeGeographic = 3,
		CoordinateTypeGrid = 2,
		CoordinateTypeLocal = 1,
		CoordinateTypeUnknown = 0
	}

	/// <summary>
	/// Off is 0 and On is 1; testing Off with HasFlag is always true, so compare with == instead.
	/// </summary>
	[Flags]
	[Wrapper("OdUnderlayLayer::State")]
	public enum UnderlayLayerState
	{
		Off,
		On
	}

	/// <summary>
	/// Numbering differs from UnitsValue: Millimeter is 1 here, while 1 is Inches in UnitsValue.
	/// Map between the two by name, not by integer value.
	/// </summary>
	[Wrapper("OdDbRasterImageDef::Units")]
	public enum Unit
	{
		Angstroms = 0xB,
		Astronomical = 0x12,
		Centimeter = 2,
		Decimeters = 0xE,
		Dekameters = 0xF,
		Foot = 6,
		GigaMeters = 0x11,
		Hectometers = 0x10,
		Inch = 5,
		Kilometer = 4,
		LightYears = 0x13,
		Meter = 3,
		Microinches = 9,
		Microns = 0xD,
		Mile = 8,
		Millimeter = 1,
		Mils = 0xA,
		Nanometers = 0xC,
		None = 0,
		Parsecs = 0x14,
		Yard = 7
	}

	///<summary>UnitType</summary>
	[Wrapper("OdValue::UnitType")]
	public enum UnitType
	{
		/// <summary>
		/// Values are powers of two; AngleNotTransformed is 65536, well above the other kinds.
		/// </summary>
		Angle = 2,
		AngleNotTransformed = 65536,
		Area = 4,
		Currency = 16,
		Distance = 1,
		Percentage = 32,
		Unitless = 0,
		Volume = 8
	}

	/// <summary>
	/// Undefined is 0, so a field of this type left at its default value reads as Undefined.
	/// </summary>
	[TypeConverter(typeof(UnitsConverter))]
	[Wrapper("OdDb::UnitsValue")]
	public enum UnitsValue
	{
		Undefined = 0,
		Inches = 1,
		Feet = 2,
		Miles = 3,
		Millimeters = 4,
		Centimeters = 5,
		Meters = 6,
		Kilometers = 7,
		MicroInches = 8,
		Mils = 9,
		Yards = 10,
		Angstroms = 11,
		Nanometers = 12,
		Microns = 13,
		Decimeters = 14,
		Dekameters = 15,
		Hectometers = 16,
		Gigameters = 17,
		Astronomical = 18,
		LightYears = 19,
		Parsecs = 20
	}

	/// <summary>
	/// None is 0 and is the default; Ignore and UpdateRequired are explicit.
	/// </summary>
	public enum UpdateAction
	{
		Ignore = 1,
		None = 0,
		UpdateRequired = 2
	}
	/// <summary>
	/// SourceToData starts at 1, so DataToSource is 2 and 0 matches no member.
	/// </summary>
	[Wrapper("OdDb::UpdateDirection")]
	public enum UpdateDirection
	{
		SourceToData = 1,
		DataToSource
	}
	/// <summary>
	/// The bits start at 0x20000 (131072), not at 1, and must keep those positions because the
	/// native engine reads them.
	/// </summary>
	[Wrapper("OdDb::UpdateOption")]
	[Flags]
	public enum UpdateOption
	{
		None = 0,
		SkipFormat = 131072,
		UpdateRowHeight = 262144,
		UpdateColumnWidth = 524288,
		AllowSourceUpdate = 1048576,
		ForceFullSourceUpdate = 2097152,
		OverwriteContentModifiedAfterUpdate = 4194304,
		OverwriteFormatModifiedAfterUpdate = 8388608,
		ForPreview = 16777216,
		IncludeXrefs = 33554432
	}
	/// <summary>
	/// Values are fixed native vertex codes from 0 to 3.
	/// </summary>
	[Wrapper("OdDb::Vertex2dType")]
	public enum Vertex2dType
	{
		SimpleVertex = 0,
		SplineControlVertex = 1,
		SplineFitVertex = 2,
		CurveFitVertex = 3
	}
	/// <summary>
	/// 3D vertex codes run 0..2 and differ from the Vertex2dType numbering, so convert by name.
	/// </summary>
	[Wrapper("OdDb::Vertex3dType")]
	public enum Vertex3dType
	{
		SimpleVertex = 0,
		ControlVertex = 1,
		FitVertex = 2
	}
	/// <summary>
	/// The values run one below RenderMode from Wireframe onward (Wireframe is 1 here and 2 there),
	/// so convert between the two by name; a cast would shift every mode by one.
	/// </summary>
	[Wrapper("OdDbAbstractViewTableRecord::RenderMode")]
	public enum ViewTableRecordRenderMode
	{
		//
		// Summary:
		//	 Optimized 2D.
		Optimized2D = 0,
		//
		// Summary:
		//	 Wireframe.
		Wireframe = 1,
		//
		// Summary:
		//	 HiddenLine.
		HiddenLine = 2,
		//
		// Summary:
		//	 FlatShaded.
		FlatShaded = 3,
		//
		// Summary:
		//	 GouraudShaded.
		GouraudShaded = 4,
		//
		// Summary:
		//	 FlatShadedWithWireframe.
		FlatShadedWithWireframe = 5,
		//
		// Summary:
		//	 GouraudShadedWithWireframe.
		GouraudShadedWithWireframe = 6
	}
	[Wrapper("OdDb::Visibility")]
	public enum Visibility
	{
		Visible,
		Invisible
	}
	public delegate void WblockNoticeEventHandler(object sender, WblockNoticeEventArgs e);
	public delegate void XrefBeginOperationEventHandler(object sender, XrefBeginOperationEventArgs e);
	public delegate void XrefComandeeredEventHandler(object sender, XrefComandeeredEventArgs e);

	/// <summary>
	/// Values are implicit from 0; None must remain first so that it stays 0.
	/// </summary>
	[Wrapper("OdDb::XrefNotificationStatus")]
	[TypeConverter(typeof(EnumConverter))]
	public enum XrefNotificationStatus
	{
		None,
		ResolvedMatch,
		ResolvedElsewhere,
		ResolvedWithUpdate,
		ResolvedUpdateAvailable
	}

	/// <summary>
	/// Values are implicit, from 0 to 8.
	/// </summary>
	public enum XrefOperation
	{
		XrefAttachOperation,
		XrefBindOperation,
		XrefDetachOperation,
		XrefOverlayOperation,
		XrefPathOperation,
		XrefReloadOperation,
		XrefResolveOperation,
		XrefUnloadOperation,
		XrefXBindOperation
	}
	public delegate void XrefPreXrefLockFileEventHandler(object sender, XrefPreXrefLockFileEventArgs e);
	public delegate void XrefRedirectedEventHandler(object sender, XrefRedirectedEventArgs e);
	/// <summary>
	/// Values are positional from 0; NotAnXref is 0 and is the default.
	/// </summary>
	[Wrapper("OdDb::XrefStatus")]
	[TypeConverter(typeof(EnumConverter))]
	public enum XrefStatus
	{
		NotAnXref,
		Resolved,
		Unloaded,
		Unreferenced,
		FileNotFound,
		Unresolved
	}
	/// <summary>
	/// Uses XrefSubCommandEventArgs, while the start handler below uses the vetoable variant, so
	/// only start notifications carry veto data.
	/// </summary>
	public delegate void XrefSubCommandAbortedEventHandler(object sender, XrefSubCommandEventArgs e);
	public delegate void XrefSubCommandStartEventHandler(object sender, XrefVetoableSubCommandEventArgs e);

}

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
