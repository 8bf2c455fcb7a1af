/*
 * Defines a guide's content tree: a DocumentNode root, container nodes that hold further Content
 * arrays, leaf nodes, and one attribute class per node kind that needs settings. Every Type is a
 * get-only constant, so a node's kind is fixed by its class and cannot be reassigned. Content
 * arrays have no initializer and stay null until assigned. Many attribute classes give Id a new
 * Guid at construction, so each such instance starts with its own id until a setter replaces it.
 */
#nullable disable

using System;

namespace Longhouse.Contracts.Guides.CmsContent
{
    // Root
    public class DocumentNode : INodeWithContent
    {
        public string  Type     => "doc";
        /// <summary>
        /// Content holds the top-level nodes as an ordered array. Guide.CmsContent is typed as this
        /// root.
        /// </summary>
        public INode[] Content  { get; set; }
    }

    // Nodes with attributes
    public class ParagraphNode : INodeWithContent
    {
        public string             Type     => "paragraph";
        public INode[]            Content  { get; set; }
        /// <summary>
        /// Attrs is created together with the node, so reading Attrs.TextAlign on a new
        /// ParagraphNode does not throw.
        /// </summary>
        public ParagraphAttributes Attrs   { get; set; } = new ParagraphAttributes();
    }

    public class ParagraphAttributes
    {
        /// <summary>
        /// TextAlign is a free string. The TextAligns constants list left, center, right and
        /// justify, but this property does not restrict its value to them.
        /// </summary>
        public string   TextAlign   { get; set; }
        /// <summary>
        /// Id is nullable, so it can be cleared. It starts as Guid.NewGuid(), which gives each new
        /// paragraph a distinct id.
        /// </summary>
        public Guid?    Id          { get; set; } = Guid.NewGuid();
    }

    public class HeadingNode : INodeWithContent
    {
        public string           Type    => "heading";
        public INode[]          Content { get; set; }
        public HeadingAttributes Attrs  { get; set; } = new HeadingAttributes();
    }

    public class HeadingAttributes
    {
        /// <summary>
        /// Level has no initializer, so it starts at 0, and no range is enforced here.
        /// </summary>
        public int     Level   { get; set; }
        public Guid?   Id      { get; set; } = Guid.NewGuid();
    }

    public class GuideLinkNode : INode
    {
        public string                Type   => "guideLink";
        public GuideLinkAttributes   Attrs  { get; set; } = new GuideLinkAttributes();
    }

    public class GuideLinkAttributes
    {
        /// <summary>
        /// Unlike the paragraph and heading attributes, GuideLinkAttributes has no Id. The link
        /// carries a Guid GuideId, an int DocId and a DocName string.
        /// </summary>
        public Guid   GuideId { get; set; }
        public int    DocId   { get; set; }
        public string DocName { get; set; }
    }

    public class StandardLinkNode : INode
    {
        public string                   Type   => "standardLink";
        public StandardLinkAttributes   Attrs  { get; set; } = new StandardLinkAttributes();
    }

    public class StandardLinkAttributes
    {
        public Guid   StandardId { get; set; }
        public string StandardName { get; set; }
    }

    public class InternalLinkNode : INode
    {
        public string                 Type   => "internalLink";
        public InternalLinkAttributes Attrs  { get; set; } = new InternalLinkAttributes();
    }

    public class InternalLinkAttributes
    {
        /// <summary>
        /// Id has no initializer and starts null, unlike the generated ids of most other attribute
        /// classes here.
        /// </summary>
        public Guid?              Id     { get; set; }
        /// <summary>
        /// This Type is a settable string on the attributes and is separate from the node's
        /// constant Type "internalLink".
        /// </summary>
        public string             Type   { get; set; }
        public InternalLinkFormat Format { get; set; }
    }

    /// <summary>
    /// Default is the first member, so Format reads Default when it is not set.
    /// </summary>
    public enum InternalLinkFormat
    {
        Default,
        CitationIEEEStyle
    }

    public class MathTypeNode : INode
    {
        public string               Type   => "mathType";
        public MathTypeAttributes   Attrs  { get; set; } = new MathTypeAttributes();
    }

    public class MathTypeAttributes
    {
        public string Html { get; set; }
        /// <summary>
        /// Html is a single string, and LatexParts is an array. Both start null.
        /// </summary>
        public string[] LatexParts { get; set; }
    }

    public class AppNode : INode
    {
        public string               Type   => "app";
        public AppAttributes        Attrs  { get; set; } = new AppAttributes();
    }

    public class AppAttributes
    {
        /// <summary>
        /// Id has no initializer, so a new AppNode's Attrs.Id is null.
        /// </summary>
        public Guid? Id { get; set; }
    }
    
    public class OrderedListNode : INodeWithContent
    {
        public string                Type   => "orderedList";
        public INode[]               Content  { get; set; }
        /// <summary>
        /// Both list kinds carry an attributes object whose only member is an Id that is generated
        /// at construction.
        /// </summary>
        public OrderedListAttributes Attrs  { get; set; } = new OrderedListAttributes();
    }

    public class BulletListNode : INodeWithContent
    {
        public string                Type   => "bulletList";
        public INode[]               Content  { get; set; }
        public BulletListAttributes Attrs  { get; set; } = new BulletListAttributes();
    }

    public class ListItemNode : INodeWithContent
    {
        public string  Type  => "listItem";
        public INode[] Content  { get; set; }
    }

    public class FigcaptionNode : INodeWithContent
    {
        public string  Type  => "figcaption";
        public INode[] Content  { get; set; }
    }

    public class TableFigureNode : INodeWithContent
    {
        public string               Type   => "tableFigure";
        public INode[]              Content  { get; set; }
        public TableFigureAttributes Attrs  { get; set; } = new TableFigureAttributes();
    }

    public class TableNode : INodeWithContent
    {
        public string               Type   => "table";
        public INode[]              Content  { get; set; }
        /// <summary>
        /// TableNode's only setting is FullWidth in TableAttributes. Its rows go into Content.
        /// </summary>
        public TableAttributes Attrs  { get; set; } = new TableAttributes();
    }

    public class TableRowNode : INodeWithContent
    {
        public string  Type  => "tableRow";
        public INode[] Content  { get; set; }
    }

    /// <summary>
    /// TableCellNode and TableHeaderNode both implement this interface, so code can read or set
    /// TableCellAttributes on either one without checking which kind it has.
    /// </summary>
    public interface ITableCellNode : INodeWithContent
    {
        public TableCellAttributes Attrs { get; set; }
    }

    public class TableCellNode : ITableCellNode
    {
        public string                   Type => "tableCell";
        public INode[]                  Content  { get; set; }
        public TableCellAttributes      Attrs { get; set; } = new TableCellAttributes();
    }

    public class TableHeaderNode : ITableCellNode
    {
        public string                   Type => "tableHeader";
        public INode[]                  Content  { get; set; }
        public TableCellAttributes      Attrs { get; set; } = new TableCellAttributes();
    }

    public class HardBreakNode : INode
    {
        /// <summary>
        /// HardBreakNode has neither Content nor Attrs; its Type alone identifies it.
        /// </summary>
        public string Type => "hardBreak";
    }

    public class ImageFigureNode : INodeWithContent
    {
        public string               Type   => "imageFigure";
        public INode[]              Content  { get; set; }
        public ImageFigureAttributes Attrs  { get; set; } = new ImageFigureAttributes();
    }

    public class ImageFigureAttributes
    {
        /// <summary>
        /// FigureId is a non-nullable Guid kept apart from the nullable Id, which gets a fresh Guid
        /// at construction.
        /// </summary>
        public Guid FigureId { get; set; }
        public Guid?                Id     { get; set; } = Guid.NewGuid();
    }
    
    public class ChartFigureNode : INodeWithContent
    {
        public string                   Type => "chartFigure";
        public INode[]                  Content  { get; set; }
        public ChartFigureAttributes    Attrs  { get; set; } = new ChartFigureAttributes();
    }

    public class ChartFigureAttributes
    {
        public Guid?                Id     { get; set; } = Guid.NewGuid();
    }

    public class ChartNode : INode
    {
        public string               Type   => "chart";
        /// <summary>
        /// ChartNode has no Content, so it is a leaf. ChartFigureNode holds Content and has its own
        /// generated Id in ChartFigureAttributes.
        /// </summary>
        public ChartAttributes      Attrs  { get; set; } = new ChartAttributes();
    }
    
    public class ChartAttributes
    {
        /// <summary>
        /// Width and Config are plain strings with no defaults, and their format is not checked
        /// here.
        /// </summary>
        public string Width { get; set; }
        public string Config { get; set; }
    }

    // Normal nodes
    public class TextNode : INode
    {
        public string  Type  => "text";
        public string  Text  { get; set; }
        /// <summary>
        /// Marks holds IMark objects such as those MarkFactory creates. Text and Marks both start
        /// null.
        /// </summary>
        public IMark[] Marks { get; set; }
    }
    

    public class TableFigureAttributes
    {
        public Guid?  Id  { get; set; } = Guid.NewGuid();
        /// <summary>
        /// DataSourceId, DataSourceCorrelationId and Version are nullable and start null, so a
        /// table figure can leave any of them unset. Columns is an int array and Filter is a
        /// string, and both also start null.
        /// </summary>
        public Guid? DataSourceId { get; set; }
        public Guid? DataSourceCorrelationId { get; set; }
        public int? Version { get; set; }
        public int[] Columns { get; set; }
        public string Filter { get; set; }
    }

    public class TableAttributes
    {
        /// <summary>
        /// FullWidth starts false, which matches the bool default.
        /// </summary>
        public bool FullWidth { get; set; } = false;
    }

    public class BulletListAttributes
    {
        public Guid?  Id  { get; set; } = Guid.NewGuid();
    }

    public class OrderedListAttributes
    {
        public Guid?  Id  { get; set; } = Guid.NewGuid();
    }

    public class TableCellAttributes
    {
        /// <summary>
        /// Colspan and Rowspan start at 0, not 1, so code reading them gets 0 for a cell whose span
        /// was never set.
        /// </summary>
        public int Colspan { get; set; } = 0;
        public int Rowspan { get; set; } = 0;
        public int[] Colwidth { get; set; }

        /// <summary>
        /// All four borders start true, so a new cell reports every border as on until one is
        /// turned off.
        /// </summary>
        public bool BorderTop { get; set; } = true;
        public bool BorderBottom { get; set; } = true;
        public bool BorderLeft { get; set; } = true;
        public bool BorderRight { get; set; } = true;
    }
}
