/*
 * A short reference to a guide by numeric Id, Number and Title.
 */
#nullable disable


namespace Longhouse.Contracts.Guides
{
    public class GuideLink
    {
        public int Id { get; set; }
        public string Number { get; set; }
        public string Title { get; set; }
    }
}
