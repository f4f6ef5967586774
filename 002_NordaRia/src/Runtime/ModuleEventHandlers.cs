/*
 * Declares six delegate types for the dynamic linker's module events, loading, loaded and load
 * aborted, then the same three for unloading; each takes the sender and a DynamicLinkerEventArgs.
 */
namespace NordaRia.Runtime
{
    public delegate void ModuleLoadAbortedEventHandler(object sender, DynamicLinkerEventArgs e);
    public delegate void ModuleLoadedEventHandler(object sender, DynamicLinkerEventArgs e);
    public delegate void ModuleLoadingEventHandler(object sender, DynamicLinkerEventArgs e);
    public delegate void ModuleUnloadAbortedEventHandler(object sender, DynamicLinkerEventArgs e);
    public delegate void ModuleUnloadedEventHandler(object sender, DynamicLinkerEventArgs e);
    public delegate void ModuleUnloadingEventHandler(object sender, DynamicLinkerEventArgs e);
}
