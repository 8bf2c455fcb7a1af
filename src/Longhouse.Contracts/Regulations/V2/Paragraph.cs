/*
 * Second-version regulation paragraph. It has the first version's fields except Usages, which
 * ParagraphWithUsages adds back as structured entries.
 */
#nullable disable


namespace Longhouse.Contracts.Regulations.V2
{
    public class Paragraph
    {
        public string Id { get; set; }
        public string Regulation { get; set; }
        public string Chapter { get; set; }
        public string Number { get; set; }
        public string Title { get; set; }
        public string Link { get; set; }
    }
}
