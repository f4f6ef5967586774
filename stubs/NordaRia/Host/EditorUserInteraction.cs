// Stand-in for the CAD host application's side of EditorUserInteraction (NordaRia.EditorInput):
// ending an interaction gives the hidden window back. This console host has no window, so End
// does nothing visible. The real host is not here.
namespace NordaRia.EditorInput
{
    public sealed partial class EditorUserInteraction
    {
        public void End()
        {
        }
    }
}
