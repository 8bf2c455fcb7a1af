/*
 * Turns a mark type name into a new mark object whose Type property returns that same name.
 */
using System;

namespace Longhouse.Contracts.Guides.CmsContent
{
    public static class MarkFactory
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so "Bold" or null reaches the discard arm and
        /// throws InvalidOperationException. A LinkMark comes back with Attrs set to null.
        /// </summary>
        public static IMark CreateMarkFromType(string markType)  =>
            markType switch
            {
                "bold"        => new BoldMark(),
                "italic"      => new ItalicMark(),
                "underline"   => new UnderlineMark(),
                "subscript"   => new SubscriptMark(),
                "superscript" => new SuperscriptMark(),
                "highlight"   => new HighlightMark(),
                "link"        => new LinkMark(),
                _             => throw new InvalidOperationException("Unknown mark type " + markType)
            };
    }
}
