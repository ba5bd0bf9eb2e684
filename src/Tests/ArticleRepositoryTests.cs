/*
 * Checks the article query extensions against whatever IRepositoryWrapper the base class resolves,
 * asserting on the Deleted flag of each returned item.
 */
using System.Linq;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using MvcDemo.Model;
using MvcDemo.Model.Extensions;

namespace MvcDemo.Tests
{
    [TestClass]
    public class ArticleRepositoryTests : BaseTestClass
    {
        [TestMethod]
        public void GetActive_returns_active_items_only()
        {
            // Passes without asserting anything if GetActive returns no articles.
            this.RepositoryWrapper.Articles.GetActive().ToList().ForEach(article => Assert.IsTrue(!article.Deleted));
        }

        [TestMethod]
        public void GetById_can_return_inactive_items()
        {
            // Article 2 has an even id, so the fake seeds it as deleted.
            var article = this.RepositoryWrapper.Articles.GetById(2);

            Assert.IsNotNull(article, "Item is not returned.");
            Assert.IsTrue(article.Deleted, "Item is not marked as deleted.");
        }

        [TestMethod]
        public void GetByCategoryId_returns_active_items_only()
        {
            // The category of each seeded article varies between runs.
            List<Article> result = this.RepositoryWrapper.Articles.GetByCategoryId(1).ToList();
            // With random categories the result can be empty, in which case no assertion runs.
            result.ForEach(a => Assert.IsFalse(a.Deleted));
        }

        [TestMethod]
        public void PurgeDeletedItems_deletes_items()
        {
            // MSTest creates a new class instance per test, so the purge affects only the
            // repositories resolved for this test.
            this.RepositoryWrapper.Articles.PurgeDeletedItems();
            this.RepositoryWrapper.Articles.All.ToList().ForEach(a => Assert.IsFalse(a.Deleted));
        }
    }
}
