/*
 * One usage of a paragraph, given as a guide id, a title and a link. GuideId is a string here.
 */
#nullable disable
namespace Longhouse.Contracts.Regulations.V2
{
    public class ParagraphUsage
    {
        public string GuideId { get; set; }
        public string Title { get; set; }
        public string Link { get; set; }
    }
}
