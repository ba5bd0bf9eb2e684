/*
 * Article entity with a category link, summary, body, a Deleted flag that the repository GetActive
 * helpers filter on, and create/update timestamps.
 */
using System;

namespace MvcDemo.Model
{
    public class Article
    {
        public int Id { get; set; }
        public int CategoryId { get; set; }
        public string Summary { get; set; }
        public string Body { get; set; }
        public bool Deleted { get; set; }
        public DateTime CreateDateTime { get; set; }
        public DateTime UpdateDateTime { get; set; }
    }
}
