/*
 * A partner linked to a guide, given by name and URL.
 */
#nullable disable

namespace Longhouse.Contracts.Guides
{
    public class Partner
    {
        public string Name { get; set; }
        public string Url { get; set; }
    }
}
