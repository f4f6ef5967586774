using System;
using NordaRia.Runtime;

namespace NordaRia.GraphicsSystem;

/// <summary>
/// Flags enum whose only bit, value 1, marks that the camera changed.
/// </summary>
[Wrapper("GcGsReactor::ViewUpdateFlags")]
[Flags]
public enum ViewUpdateFlags
{
	CameraChanged = 1
}
