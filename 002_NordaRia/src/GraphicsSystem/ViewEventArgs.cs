using System;
using NordaRia.Runtime;
using NordaRia.Geometry;
using NordaRia.GraphicsInterface;

namespace NordaRia.GraphicsSystem
{
	/// <summary>
	/// Defines and wraps OdGsView Event Arguments.
	/// </summary>
	public sealed class ViewEventArgs : EventArgs
	{
		/// <summary>
		/// Null when built with the public constructor, so handlers must check View before using
		/// it.
		/// </summary>
		private View m_view;

		/// <summary>
		/// Initializes a new instance of the ViewEventArgs class.
		/// </summary>
		public ViewEventArgs()
		{	m_view = null;
		}

		internal ViewEventArgs(View view)
		{	m_view = view;
		}

		/// <summary>
		/// Retrieves the View generating the event.
		/// </summary>
		public View View
		{	get {	return m_view; }
		}
	}
}
