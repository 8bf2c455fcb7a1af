/*
 * Defines the request and response for inserting a data source, plus a search filter. The response
 * returns both Id and CorrelationId, so a caller can pass that CorrelationId in a later payload to
 * insert another version.
 */
#nullable disable

using System;
using System.Collections.Generic;

namespace Longhouse.Contracts.DataSources
{
    public class InsertDataSourcePayload
    {
        public Guid? CorrelationId { get; set; }              // When this is specified an updated version of a DataSource is inserted. When not a new DataSource is inserted. 
        public string Name { get; set; }
        public string Description { get; set; }
        public Column[] Columns { get; set; } 
        public KeyValuePair<string, string>[] Meta { get; set; }
        /// <summary>
        /// Only Values defaults to an empty array. Columns and Meta stay null when a payload leaves
        /// them unset.
        /// </summary>
        public Cell[][] Values { get; set; } = Array.Empty<Cell[]>();
    }

    public class InsertDataSourceResponse
    {
        public Guid Id { get; set; }
        public Guid CorrelationId { get; set; }
    }


    public class SearchPayload
    {
        public string                         Name                    { get; set; }
        public KeyValuePair<string, string>[] Meta                    { get; set; }
        /// <summary>
        /// Both flags default to false when a search payload does not set them.
        /// </summary>
        public bool                           IncludeHistoricVersions { get; set; }
        public bool                           IncludeArchivedVersions { get; set; }
    }
}
