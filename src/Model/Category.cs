/*
 * Category entity; a true Deleted flag leaves it out of GetActive queries.
 */
namespace MvcDemo.Model
{
    public class Category
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public bool Deleted { get; set; }
    }
}
