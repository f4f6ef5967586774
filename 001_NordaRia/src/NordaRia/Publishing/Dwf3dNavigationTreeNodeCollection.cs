using System.Collections.ObjectModel;

namespace NordaRia.Publishing
{
    /// <summary>
    /// The child nodes of a DWF 3D navigation tree node.
    /// </summary>
    public sealed class Dwf3dNavigationTreeNodeCollection : Collection<Dwf3dNavigationTreeNode>
    {
    }
}
