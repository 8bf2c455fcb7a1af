/*
 * Round-trips contract types through System.Text.Json with default options. It checks that fields
 * of guides, data source payloads and regulation paragraphs survive, including enums, nested
 * arrays and a timestamp with an offset. A further test reads empty or partial JSON to confirm
 * that collection properties come back empty rather than null.
 */
using System;
using System.Text.Json;
using Longhouse.Contracts.DataSources;
using Longhouse.Contracts.Guides;
using Longhouse.Contracts.Regulations.V2;
using Xunit;
using V1 = Longhouse.Contracts.Regulations.V1;

namespace Longhouse.Contracts.Tests
{
    public class ContractJsonTests
    {
        /// <summary>
        /// Default options keep property names as declared, so a type passes only if it round-trips
        /// without custom converters or naming policies.
        /// </summary>
        private static T RoundTrip<T>(T value) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(value))!;

        [Fact]
        public void Guide_RoundTripsWithReleaseStatusAndPartner()
        {
            var createdAt = new DateTimeOffset(2026, 3, 1, 8, 0, 0, TimeSpan.FromHours(1));
            var guide = RoundTrip(new Guide
            {
                Id       = 7,
                Number   = "G-12",
                Releases = new[] { new Release { Version = "2", CreatedAt = createdAt } },
                Status   = GuideStatus.Expired,
                Partner  = new Partner { Name = "Longhouse", Url = "https://example.org" }
            });

            Assert.Equal((7, "G-12", GuideStatus.Expired), (guide.Id, guide.Number, guide.Status));
            Assert.Equal(("2", createdAt), (guide.Releases[0].Version, guide.Releases[0].CreatedAt));
            // RetractedAt was never set, so it must still be null after the round trip.
            Assert.Null(guide.Releases[0].RetractedAt);
            Assert.Equal("Longhouse", guide.Partner.Name);
        }

        [Fact]
        public void InsertDataSourcePayload_RoundTripsColumnsAndCells()
        {
            var payload = RoundTrip(new InsertDataSourcePayload
            {
                Name    = "Sizes",
                Columns = new[] { new Column { Id = 1, Title = "Name", DataType = DataType.Text }, new Column { Id = 2, Title = "Width", DataType = DataType.Number } },
                Values  = new[] { new[] { new Cell { ColumnId = 1, Value = "Door" }, new Cell { ColumnId = 2, Value = "90" } } }
            });

            Assert.Null(payload.CorrelationId);
            // Array.ConvertAll collects each column's DataType, so both enum values and their
            // order are compared at once.
            Assert.Equal(new[] { DataType.Text, DataType.Number }, Array.ConvertAll(payload.Columns, c => c.DataType));
            // Values is indexed by row and then by cell, so [0][1] is the second cell of the first
            // row.
            Assert.Equal((2, "90"), (payload.Values[0][1].ColumnId, payload.Values[0][1].Value));
        }

        [Fact]
        public void ParagraphWithUsages_RoundTripsBaseFieldsAndUsages()
        {
            var paragraph = RoundTrip(new ParagraphWithUsages
            {
                Id         = "p1",
                Regulation = "BR18",
                Number     = "§ 4",
                Usages     = new[] { new ParagraphUsage { GuideId = "g1", Title = "Fire doors" } }
            });

            Assert.Equal(("p1", "BR18", "§ 4"), (paragraph.Id, paragraph.Regulation, paragraph.Number));
            Assert.Equal(("g1", "Fire doors"), (paragraph.Usages[0].GuideId, paragraph.Usages[0].Title));
        }

        [Fact]
        public void MissingCollections_KeepTheirEmptyDefaults()
        {
            // An empty object sets no properties, so the collections must already be initialized
            // by the types themselves.
            Assert.Empty(JsonSerializer.Deserialize<InsertDataSourcePayload>("{}")!.Values);
            var details = JsonSerializer.Deserialize<DataSourceDetails>("{}")!;
            Assert.Empty(details.Columns);
            Assert.Empty(details.Values);
            Assert.Empty(JsonSerializer.Deserialize<ParagraphWithUsages>("{}")!.Usages);
            // System.Text.Json matches property names case-sensitively by default, so the key uses
            // the declared name exactly.
            Assert.Empty(JsonSerializer.Deserialize<V1.Regulation>("{\"Name\":\"BR18\"}")!.Paragraphs);
        }
    }
}
