/*
 * Extends the V2 paragraph with usage entries. Usages starts as an empty array, so it is not null
 * unless it is set to null.
 */
#nullable disable

using System;

namespace Longhouse.Contracts.Regulations.V2
{
    public class ParagraphWithUsages : Paragraph
    {
        public ParagraphUsage[] Usages { get; set; } = Array.Empty<ParagraphUsage>();
    }
}
