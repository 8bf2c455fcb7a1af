/*
 * Checks NodeFactory and MarkFactory against fixed lists of type names. Each name must produce an
 * instance whose Type is that same name. Repeated calls must give separate attribute objects with
 * different ids. An unknown name must raise InvalidOperationException whose message contains that
 * name.
 */
using System;
using Longhouse.Contracts.Guides.CmsContent;
using Xunit;

namespace Longhouse.Contracts.Tests
{
    public class CmsContentFactoryTests
    {
        /// <summary>
        /// These are the node types the factory is expected to accept; a type the factory supports
        /// but that is missing here goes untested.
        /// </summary>
        private static readonly string[] NodeTypes =
        {
            "doc", "paragraph", "bulletList", "orderedList", "heading", "guideLink", "standardLink", "internalLink",
            "listItem", "figcaption", "tableFigure", "table", "tableRow", "tableHeader", "tableCell", "hardBreak",
            "imageFigure", "chartFigure", "chart", "app", "mathType", "text"
        };

        private static readonly string[] MarkTypes = { "bold", "italic", "underline", "subscript", "superscript", "highlight", "link" };

        [Fact]
        public void NodeFactory_CreatesANodeOfEachKnownType()
        {
            foreach (var type in NodeTypes)
                Assert.Equal(type, NodeFactory.CreateNodeFromType(type).Type);
        }

        [Fact]
        public void NodeFactory_GivesEachNodeItsOwnAttributesAndFreshId()
        {
            foreach (var type in NodeTypes)
            {
                // Attrs is looked up by reflection on the concrete class, and node types that have
                // no such property are skipped.
                var attrsProperty = NodeFactory.CreateNodeFromType(type).GetType().GetProperty("Attrs");
                if (attrsProperty == null)
                    continue;
                // Two factory calls must not share one Attrs instance, or changing one node's
                // attributes would change the other's.
                var first  = attrsProperty.GetValue(NodeFactory.CreateNodeFromType(type))!;
                var second = attrsProperty.GetValue(NodeFactory.CreateNodeFromType(type))!;
                Assert.NotSame(first, second);
                var id = first.GetType().GetProperty("Id")?.GetValue(first);
                // The id comparison runs only when the attributes have an Id property and the
                // first node's value is not null.
                if (id != null)
                    Assert.NotEqual(id, first.GetType().GetProperty("Id")!.GetValue(second));
            }
        }

        [Fact]
        public void MarkFactory_CreatesAMarkOfEachKnownType()
        {
            foreach (var type in MarkTypes)
                Assert.Equal(type, MarkFactory.CreateMarkFromType(type).Type);
        }

        [Fact]
        public void Factories_ThrowNamingAnUnknownType()
        {
            // Only part of the message is checked, so its wording can change as long as it still
            // names the rejected type.
            Assert.Contains("blockquote", Assert.Throws<InvalidOperationException>(() => NodeFactory.CreateNodeFromType("blockquote")).Message);
            Assert.Contains("strike", Assert.Throws<InvalidOperationException>(() => MarkFactory.CreateMarkFromType("strike")).Message);
        }
    }
}
