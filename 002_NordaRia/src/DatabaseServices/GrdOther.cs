using System;
using System.ComponentModel;

using NordaRia.DatabaseServices;

using NordaRia.Runtime;

namespace NordaRia.DatabaseServices
{
	/// <summary>
	/// Standard event delegate: sender raises the event and e carries the plot style table data.
	/// </summary>
	public delegate void PlotStyleTableChangedEventHandler(object sender, PlotStyleTableChangedEventArgs e);

	public delegate void ProxyResurrectionCompletedEventHandler(object sender, ProxyResurrectionCompletedEventArgs e);

	/// <summary>
	/// Raised after a system variable has changed; pair with SystemVariableChangingEventHandler for
	/// the before side.
	/// </summary>
	public delegate void SystemVariableChangedEventHandler(object sender, SystemVariableChangedEventArgs e);
	/// <summary>
	/// Raised before a system variable changes.
	/// </summary>
	public delegate void SystemVariableChangingEventHandler(object sender, SystemVariableChangingEventArgs e);

	public delegate void WblockNoticeEventHandler(object sender, WblockNoticeEventArgs e);
	public delegate void XrefBeginOperationEventHandler(object sender, XrefBeginOperationEventArgs e);
	public delegate void XrefComandeeredEventHandler(object sender, XrefComandeeredEventArgs e);

	public delegate void XrefPreXrefLockFileEventHandler(object sender, XrefPreXrefLockFileEventArgs e);
	public delegate void XrefRedirectedEventHandler(object sender, XrefRedirectedEventArgs e);

	/// <summary>
	/// Uses XrefSubCommandEventArgs, while the start handler below uses the vetoable variant, so
	/// only start notifications carry veto data.
	/// </summary>
	public delegate void XrefSubCommandAbortedEventHandler(object sender, XrefSubCommandEventArgs e);
	public delegate void XrefSubCommandStartEventHandler(object sender, XrefVetoableSubCommandEventArgs e);
}
