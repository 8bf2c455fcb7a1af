/*
 * Creates an empty content node from its type name. Each of the 22 keys equals the Type string
 * that the created class returns, so creating a node from an existing node's Type gives back the
 * same class.
 */
using System;

namespace Longhouse.Contracts.Guides.CmsContent
{
    public static class NodeFactory
    {
        /// <summary>
        /// Matching is exact and case-sensitive, so "Paragraph" or null reaches the discard arm and
        /// throws InvalidOperationException. A new node's Content is null. Nodes with attributes
        /// get their default Attrs object, and where that object initializes Id it gets a fresh
        /// Guid, so two calls with "paragraph" yield different ids.
        /// </summary>
        public static INode CreateNodeFromType(string nodeType)  =>
            nodeType switch
            {
                "doc"            => new DocumentNode(),
                "paragraph"      => new ParagraphNode(),
                "bulletList"     => new BulletListNode(),
                "orderedList"    => new OrderedListNode(),
                "heading"        => new HeadingNode(),
                "guideLink"      => new GuideLinkNode(),
                "standardLink"   => new StandardLinkNode(),
                "internalLink"   => new InternalLinkNode(),
                "listItem"       => new ListItemNode(),
                "figcaption"     => new FigcaptionNode(),
                "tableFigure"    => new TableFigureNode(),
                "table"          => new TableNode(),
                "tableRow"       => new TableRowNode(),
                "tableHeader"    => new TableHeaderNode(),
                "tableCell"      => new TableCellNode(),
                "hardBreak"      => new HardBreakNode(),
                "imageFigure"    => new ImageFigureNode(),
                "chartFigure"    => new ChartFigureNode(),
                "chart"          => new ChartNode(),
                "app"            => new AppNode(),
                "mathType"       => new MathTypeNode(),
                "text"           => new TextNode(),
                _                => throw new InvalidOperationException("Unknown node type " + nodeType)
            };
    }
}
