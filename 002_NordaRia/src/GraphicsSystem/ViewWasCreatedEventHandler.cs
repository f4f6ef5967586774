/*
 * Delegate shape for view event handlers: a sender plus ViewEventArgs, with no result.
 */
namespace NordaRia.GraphicsSystem {
    public delegate void ViewWasCreatedEventHandler(object sender, ViewEventArgs e);
}
