/*
 * Defines a cell that holds its value as text and refers to a column by integer id, a column with
 * a title and a declared DataType, and the three data types.
 */
#nullable disable

namespace Longhouse.Contracts.DataSources
{
    public class Cell
    {
        public int ColumnId { get; set; }
        public string Value { get; set; }
    }

    public class Column
    {
        public int Id { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// The members take the implicit values Text 0, Number 1 and Boolean 2, so a new Column
        /// reports Text.
        /// </summary>
        public DataType DataType { get; set; }
    }
    
    public enum DataType
    {
        Text,
        Number,
        Boolean
    }
}
