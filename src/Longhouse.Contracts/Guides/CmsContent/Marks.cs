/*
 * Text formatting marks, each returning a fixed Type string through IMark. Only the link mark
 * carries attributes, held in LinkMarkAttributes.
 */
#nullable disable

namespace Longhouse.Contracts.Guides.CmsContent
{
    public class BoldMark : IMark
    {
        public string Type => "bold";
    }

    public class ItalicMark : IMark
    {
        public string Type => "italic";
    }

    public class UnderlineMark : IMark
    {
        public string Type => "underline";
    }

    public class SubscriptMark : IMark
    {
        public string Type => "subscript";
    }

    public class SuperscriptMark : IMark
    {
        public string Type => "superscript";
    }

    public class HighlightMark : IMark
    {
        public string Type => "highlight";
    }

    public class LinkMark : IMark
    {
        public string Type => "link";

        /// <summary>
        /// Attrs has no initializer, so a LinkMark made with new or by MarkFactory has Attrs null
        /// until it is set. The four strings in LinkMarkAttributes likewise start null.
        /// </summary>
        public LinkMarkAttributes Attrs { get; set; }
    }

    public class LinkMarkAttributes
    {
        public string Href { get; set; }
        public string Target { get; set; }
        public string Rel { get; set; }
        public string Class { get; set; }
    }
}
