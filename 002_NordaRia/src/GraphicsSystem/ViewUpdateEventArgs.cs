namespace NordaRia.GraphicsSystem
{
	/// <summary>Provides data for the <see cref="NordaRia.GraphicsSystem.View" /> ViewUpdate event.</summary>
	public sealed class ViewUpdateEventArgs : System.EventArgs
	{
		private NordaRia.GraphicsSystem.View m_view;

		private NordaRia.GraphicsSystem.ViewUpdateFlags m_flags;

		/// <summary>Constructs a new <see cref="NordaRia.GraphicsSystem.ViewUpdateEventArgs" /> object.</summary>
		public ViewUpdateEventArgs()
		{
			// m_flags is left at its default here, the zero value of ViewUpdateFlags, so an
			// instance built this way reports no view and whatever flags zero means.
			m_view = null;
		}

		/// <summary>Constructs a new <see cref="NordaRia.GraphicsSystem.ViewUpdateEventArgs" /> object.</summary>
		internal ViewUpdateEventArgs(NordaRia.GraphicsSystem.View view, NordaRia.GraphicsSystem.ViewUpdateFlags flags)
		{
			// Both values are stored as given and never changed afterwards; a null view is
			// accepted and returned by View.
			m_view = view;
			m_flags = flags;
		}

		/// <summary>Gets the <see cref="NordaRia.GraphicsSystem.ViewUpdateFlags" /> from an update event.</summary>
		/// <returns>The <see cref="NordaRia.GraphicsSystem.ViewUpdateFlags" />.</returns>
		public NordaRia.GraphicsSystem.ViewUpdateFlags viewUpdateFlags => m_flags;

		/// <summary>Gets the NordaRia.GraphicsSystem.View from an update event.</summary>
		/// <returns>The <see cref="NordaRia.GraphicsSystem.View" />.</returns>
		public NordaRia.GraphicsSystem.View View => m_view;
	}
}
