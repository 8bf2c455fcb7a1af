/*
 * A standard given by Name and Title, held in Guide.Standards.
 */
#nullable disable

namespace Longhouse.Contracts.Guides
{
    public class Standard
    {
        public string Name { get; set; }
        public string Title { get; set; }
    }
}
