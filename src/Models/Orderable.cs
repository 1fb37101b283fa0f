/*
 * Holds one item's sort position, as read from the JSON data file.
 */
namespace SyncfusionMvcApplication6.Models
{
    public class Orderable
    {
        public int SortOrder { get; set; }
    }
}
