/*
 * Event data that carries the GsModule it was built with; the module cannot be replaced later.
 */
using System;
using NordaRia.Runtime;

namespace NordaRia.GraphicsSystem
{
	/// <summary>
	/// Defines Module Event Arguments.
	/// </summary>
	public sealed class ModuleEventArgs : EventArgs
	{
		internal ModuleEventArgs(GsModule m)
		{	m_module = m;
		}

		public GsModule Module
		{	get
			{	return m_module;
			}
			// Assigning the same instance does nothing; any other value, null included, throws
			// NordaRia.Runtime.Exception.
			set
			{	if (value != m_module)
					throw new NordaRia.Runtime.Exception();
			}
		}
		GsModule m_module = null;
	}
}
