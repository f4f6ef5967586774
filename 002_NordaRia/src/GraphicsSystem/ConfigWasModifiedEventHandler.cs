/*
 * Handler signature that takes a sender and ModuleEventArgs and returns nothing.
 */
namespace NordaRia.GraphicsSystem {
    public delegate void ConfigWasModifiedEventHandler(object sender, ModuleEventArgs e);
}
