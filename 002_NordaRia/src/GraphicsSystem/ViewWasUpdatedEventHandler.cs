/*
 * Handler signature that takes the sender and a ViewUpdateEventArgs.
 */
using NordaRia.Runtime;

namespace NordaRia.GraphicsSystem;

public delegate void ViewWasUpdatedEventHandler(object sender, ViewUpdateEventArgs e);
