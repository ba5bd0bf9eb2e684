/*
 * In-memory repositories that stand in for a data store: the wrapper builds one category
 * repository and one article repository when it is constructed and hands them out through its two
 * properties, so each wrapper instance has its own lists. Changes made through Add, Remove or
 * PurgeDeletedItems apply to those lists at once and last only as long as the instance, and
 * SaveChanges writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace MvcDemo.Model
{
    public class FakeRepositoryWrapper : IRepositoryWrapper
    {
        private FakeCategoryRepository _categoryRepository;
        private FakeArticleRepository _articleRepository;

        public FakeRepositoryWrapper()
        {
            _categoryRepository = new FakeCategoryRepository();
            _articleRepository = new FakeArticleRepository();
        }

        public IGenericRepository<Category> Categories
        {
            get { return _categoryRepository; }
        }

        public IArticleRepository Articles
        {
            get { return _articleRepository; }
        }

        /// <summary>
        /// Persists nothing and always reports 1, because Add and Remove have already changed the
        /// lists directly.
        /// </summary>
        public int SaveChanges()
        {
            return 1;
        }
    }

    public class FakeCategoryRepository : IGenericRepository<Category>
    {
        private List<Category> _tempList;

        public FakeCategoryRepository()
        {
            // Four fixed categories, with ids 2 and 4 flagged as deleted.
            _tempList = new List<Category>()
                       {
                           new Category(){ Id = 1, Description = "Blogs", Deleted = false},
                           new Category(){ Id = 2, Description = "Snipets", Deleted = true},
                           new Category(){ Id = 3, Description = "Artiles", Deleted = false},
                           new Category(){ Id = 4, Description = "FAQs", Deleted = true}
                       };
        }

        public void Add(Category item)
        {
            _tempList.Add(item);
        }

        public void Remove(Category item)
        {
            // List.Remove drops the first entry equal to the item and does nothing if there is
            // none.
            _tempList.Remove(item);
        }

        public IQueryable<Category> All
        {
            // Queries on this run in memory against the live list, so later Add or Remove calls
            // show up in them.
            get { return _tempList.AsQueryable<Category>(); }
        }

        public void Refresh(Category item)
        {
        }
    }

    public class FakeArticleRepository : IArticleRepository
    {
        private List<Article> _tempList;

        public FakeArticleRepository()
        {
            _tempList = new List<Article>();

            // A Random created per repository, so the category ids differ from one run to the
            // next.
            Random rnd = new Random();
            for (int i = 0; i < 100; i++)
            {
                // rnd.Next(4) yields 0 to 3, so CategoryId is never 4 and can be 0, which matches
                // no seeded category; every even id, 50 of the 100, is flagged deleted.
                _tempList.Add(new Article() { Id = i, CategoryId = rnd.Next(4), Summary = "Summary " + i.ToString(), Deleted = i % 2 == 0, Body = "Body " + i.ToString(), CreateDateTime = DateTime.Now, UpdateDateTime = DateTime.Now });
            }
        }

        public void Add(Article item)
        {
            _tempList.Add(item);
        }

        public void Remove(Article item)
        {
            _tempList.Remove(item);
        }

        public IQueryable<Article> All
        {
            get { return _tempList.AsQueryable<Article>(); }
        }

        public void Refresh(Article item)
        {

        }

        public void PurgeDeletedItems()
        {
            // With the seeded data this removes the 50 even-id articles and leaves 50.
            _tempList.RemoveAll(a => a.Deleted);
        }
    }

}
