/*
 * Query helpers for the repository interfaces. The active filters skip rows flagged Deleted, the
 * ID lookups return one match or null, and the article-by-category lookup builds on the active
 * filter.
 */
using System.Linq;

namespace MvcDemo.Model.Extensions
{
    public static class RepositoryExtensions
    {
        public static IQueryable<Category> GetActive(this IGenericRepository<Category> repository)
        {
            return repository.All.Where(c => !c.Deleted);
        }

        public static Category GetById(this IGenericRepository<Category> repository, int id)
        {
            // Deleted categories are still returned here, and SingleOrDefault throws if two rows
            // share the ID.
            return repository.All.SingleOrDefault(c => c.Id == id);
        }

        public static IQueryable<Article> GetActive(this IGenericRepository<Article> repository)
        {
            return repository.All.Where(a => !a.Deleted);
        }

        public static Article GetById(this IGenericRepository<Article> repository, int id)
        {
            return repository.All.SingleOrDefault(a => a.Id == id);
        }

        public static IQueryable<Article> GetByCategoryId(this IArticleRepository repository, int categoryId)
        {
            // Because this goes through GetActive, deleted articles in the category are excluded,
            // and an unknown category gives an empty query.
            return repository.GetActive().Where(a => a.CategoryId == categoryId);
        }
    }
}
