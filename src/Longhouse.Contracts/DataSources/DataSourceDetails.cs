/*
 * Carries one data source's full record: the identity, version, timestamp and metadata fields that
 * DataSourceInfo also has, plus column definitions and cell values. With nullable analysis
 * disabled, the reference properties need no annotations.
 */
#nullable disable

using System;
using System.Collections.Generic;

namespace Longhouse.Contracts.DataSources
{
    public class DataSourceDetails
    {
        public Guid                                 Id                  { get; set; }
        public Guid                                 CorrelationId       { get; set; }
        public string                               Name                { get; set; }
        public string                               Description         { get; set; }
        public int                                  Version             { get; set; }
        public DateTimeOffset                       UpdatedAt           { get; set; }
        public DateTimeOffset?                      PublishedAt         { get; set; }
        public KeyValuePair<string, string>[]       Meta                { get; set; }
        /// <summary>
        /// Columns and Values start as empty arrays, so a new instance can be looped over without a
        /// null check. Meta has no initializer and stays null until it is assigned.
        /// </summary>
        public Column[]                             Columns             { get; set; } = Array.Empty<Column>();
        public Cell[][]                             Values              { get; set; } = Array.Empty<Cell[]>();
    }
}
