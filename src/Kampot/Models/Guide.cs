/*
 * A plain holder for one guide entry's six texts; none is checked, and any may be null.
 */
namespace Kampot.Models
{
    public class Guide
    {
        public string Name { get; set; }
        public string Keyword { get; set; }
        public string Location { get; set; }
        public string ImageUrl { get; set; }
        public string AudioName { get; set; }
        public string Category { get; set; }
    }
}
