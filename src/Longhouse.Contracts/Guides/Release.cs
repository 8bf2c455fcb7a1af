/*
 * One release entry of a guide, with version and edition stored as strings, release notes, a
 * creation time and optional retraction data.
 */
#nullable disable 

using System;

namespace Longhouse.Contracts.Guides
{
    public class Release
    {
        public string          Title          { get; set; }
        public string          Version        { get; set; }
        public string          Edition        { get; set; }
        public string          ReleaseNotes   { get; set; }
        public DateTimeOffset  CreatedAt      { get; set; }
        /// <summary>
        /// RetractedAt is null when no retraction time is set. RetractedReason is a separate
        /// string, and the two are not kept in step.
        /// </summary>
        public DateTimeOffset? RetractedAt    { get; set; }
        public string          RetractedReason{ get; set; }
    }
}
