/*
 * Describes a guide with its releases, notices, standards, paragraphs, main category, related and
 * replacement guides, partner, figures and an optional CMS content tree.
 */
#nullable disable

using CmsContentModels = Longhouse.Contracts.Guides.CmsContent;

namespace Longhouse.Contracts.Guides
{
    public class Guide
    {
        public int                     Id              { get; set; }
        public string                  Number          { get; set; }
        public string                  Title           { get; set; }
        public int                     DocVersionId    { get; set; }
        public Release[]               Releases        { get; set; }
        public Notice[]                Notices         { get; set; }
        public Standard[]              Standards       { get; set; }
        public Paragraph[]             Paragraphs      { get; set; }
        public Category                MainCategory    { get; set; }
        /// <summary>
        /// Guides and ReplacementGuides share the GuideLink type, a short reference made of Id,
        /// Number and Title.
        /// </summary>
        public GuideLink[]             Guides          { get; set; }
        public GuideLink[]             ReplacementGuides { get; set; }
        /// <summary>
        /// When unset, Status is Planned, the first GuideStatus member.
        /// </summary>
        public GuideStatus             Status          { get; set; }
        public Partner                 Partner         { get; set; }
        public string                  ReleaseNotes    { get; set; }
        /// <summary>
        /// UseCmsContent and CmsContent are independent properties. Nothing in this class ties them
        /// together, so CmsContent may be null whatever the flag holds.
        /// </summary>
        public bool                    UseCmsContent   { get; set; }
        public CmsContentModels.DocumentNode CmsContent { get; set; }
        public Figure[]                Figures         { get; set; }
    }
}
