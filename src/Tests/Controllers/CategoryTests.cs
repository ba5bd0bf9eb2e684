/*
 * Unit test checking that the category List action gives its view only the non-deleted categories,
 * in seeded order, through the repository wrapper supplied by the base test class.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using MvcDemo.Model;
using MvcDemo.Web.Controllers;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace MvcDemo.Tests.Controllers
{
    [TestClass]
    public class CategoryTests : BaseTestClass
    {
        [TestMethod]
        public void List_view_displays_active_items_only()
        {
            using (CategoryController controller = new CategoryController(RepositoryWrapper))
            {
                // The cast exposes ViewData, whose Model carries the categories the view would
                // render.
                ViewResult result = controller.List() as ViewResult;

                IEnumerable<Category> info = result.ViewData.Model as IEnumerable<Category>;

                // The fake seeds Blogs and Artiles as active, Snipets and FAQs as deleted.
                CollectionAssert.AreEqual(new[] { "Blogs", "Artiles" }, info.Select(c => c.Description).ToArray());
            }
        }
    }
}
