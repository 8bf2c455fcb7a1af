/*
 * A guide category with a string Id, a title and a description.
 */
#nullable disable

namespace Longhouse.Contracts.Guides
{
    public class Category
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
    }
}
