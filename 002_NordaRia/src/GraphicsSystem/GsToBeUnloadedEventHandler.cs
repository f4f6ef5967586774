/*
 * Handler signature that receives the sender and ModuleEventArgs, with no return value.
 */
namespace NordaRia.GraphicsSystem {
    public delegate void GsToBeUnloadedEventHandler(object sender, ModuleEventArgs e);
}
