/*
 * A reference to a paragraph by string Id, Number and Title, held in Guide.Paragraphs.
 */
#nullable disable

namespace Longhouse.Contracts.Guides
{
    public class Paragraph
    {
        public string Id { get; set; }
        public string Number { get; set; }
        public string Title { get; set; }
    }
}
