/*
 * Checks ArticlesController.List against the resolved repository: the model it returns must hold
 * only undeleted articles from the requested category.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using MvcDemo.Controllers;
using MvcDemo.Model;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MvcDemo.Tests.Controllers
{
    [TestClass]
    public class ArticleTests : BaseTestClass
    {
        [TestMethod]
        public void List_view_displays_active_items_only()
        {
            using (ArticlesController controller = new ArticlesController(RepositoryWrapper))
            {
                // Actual
                ViewResult result = controller.List(1);

                Assert.IsNotNull(result);

                // The as cast gives null if the model is not a sequence of articles, and the
                // ToList call below then throws.
                IEnumerable<Article> info = result.ViewData.Model as IEnumerable<Article>;

                info.ToList().ForEach(a => Assert.IsFalse(a.Deleted));
            }
        }

        [TestMethod]
        public void List_view_displays_items_from_requested_category_only()
        {
            using (ArticlesController controller = new ArticlesController(RepositoryWrapper))
            {
                // Actual
                ViewResult result = controller.List(1);

                Assert.IsNotNull(result);

                IEnumerable<Article> info = result.ViewData.Model as IEnumerable<Article>;

                // Like the deleted check, this passes trivially when category 1 has no active
                // articles.
                info.ToList().ForEach(a => Assert.IsTrue(a.CategoryId == 1));
            }
        }
    }
}
