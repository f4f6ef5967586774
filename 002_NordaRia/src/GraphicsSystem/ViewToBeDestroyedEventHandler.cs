/*
 * Handler signature that takes the sender and a ViewEventArgs and returns nothing.
 */
namespace NordaRia.GraphicsSystem {
    public delegate void ViewToBeDestroyedEventHandler(object sender, ViewEventArgs e);
}
