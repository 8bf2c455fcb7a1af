/*
 * A notice with a title, a description and a creation time, held in Guide.Notices.
 */
#nullable disable

using System;

namespace Longhouse.Contracts.Guides
{
    public class Notice
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
    }
}
