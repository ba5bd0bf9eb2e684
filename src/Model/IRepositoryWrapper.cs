/*
 * Repository contracts: a generic set of add, remove, query and refresh members, an article
 * variant that can purge deleted items, and a wrapper that exposes both and commits through
 * SaveChanges.
 */
using System.Linq;

namespace MvcDemo.Model
{
    public interface IGenericRepository<T>
    {
        void Add(T item);
        void Remove(T item);
        IQueryable<T> All { get; }
        void Refresh(T item);
    }

    public interface IArticleRepository : IGenericRepository<Article>
    {
        void PurgeDeletedItems();
    }

    public interface IRepositoryWrapper
    {
        IGenericRepository<Category> Categories { get; }
        IArticleRepository Articles { get; }
        int SaveChanges();
    }
}
