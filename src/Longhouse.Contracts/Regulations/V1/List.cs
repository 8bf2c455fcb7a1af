/*
 * First version of the regulation listing: a Regulation holds its paragraphs, and each paragraph
 * lists its usages as plain strings.
 */
#nullable disable

using System.Collections.Generic;

namespace Longhouse.Contracts.Regulations.V1
{
    public class Regulation
    {
        public string Name { get; set; }
        /// <summary>
        /// Paragraphs starts as an empty list, so items can be added to a new Regulation straight
        /// away.
        /// </summary>
        public List<Paragraph> Paragraphs { get; set; } = new List<Paragraph>();
    }

    public class Paragraph
    {
        public string Id { get; set; }
        public string Regulation { get; set; }
        public string Chapter { get; set; }
        public string Number { get; set; }
        public string Title { get; set; }
        public string Link { get; set; }
        /// <summary>
        /// Usages has no initializer and stays null until it is set.
        /// </summary>
        public string[] Usages { get; set; }
    }
}
