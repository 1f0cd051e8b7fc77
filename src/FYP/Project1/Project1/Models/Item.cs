/*
 * Plain data model for a catalogue item: integer id, category, float price, description and image
 * URL.
 */
namespace Project1.Models
{
    public class Item
    {
        public int Id { get; set; }
        public string Category { get; set; }
        public float Price { get; set; }
        public string Description { get; set; }
        public string ImageUrl { get; set; }
    }
}
