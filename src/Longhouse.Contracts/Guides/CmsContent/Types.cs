/*
 * Base contracts of the content tree. Every node and mark exposes a read-only Type name, and nodes
 * with children also expose a settable Content array.
 */
#nullable disable

namespace Longhouse.Contracts.Guides.CmsContent
{
    public interface INode
    {
        string Type { get; }
    }

    public interface INodeWithContent : INode
    {
        INode[] Content { get; set; }
    }

    public interface IMark
    {
        string Type { get; }
    }
}
