/*
 * A figure with an id and a set of files, each tagged with a FigureFileType and given a URL and a
 * MIME type.
 */
#nullable disable

using System;

namespace Longhouse.Contracts.Guides
{
    public class Figure
    {
        public Guid Id { get; set; }
        public FigureFile[] Files { get; set; }
    }

    /// <summary>
    /// Small is the first member, so a FigureFile whose Type was never set reports Small.
    /// </summary>
    public enum FigureFileType
    {
        Small,
        Large,
        Print,
        Original
    }

    public class FigureFile
    {
        public Guid Id { get; set; }
        public FigureFileType Type { get; set; }
        public string Url { get; set; }
        public string MimeType { get; set; }
    }
}
