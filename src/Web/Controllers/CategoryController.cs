/*
 * Lists active categories: the injected repository wrapper supplies them, and the action passes
 * them to its default view as the model.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using MvcDemo.Model;
using MvcDemo.Model.Extensions;


namespace MvcDemo.Web.Controllers
{
    public class CategoryController: Controller
    {
        private IRepositoryWrapper _repositoryWrapper;
        
        public CategoryController(IRepositoryWrapper repositoryWrapper)
        {  
            _repositoryWrapper = repositoryWrapper;
        }
        

        // /Category/List
        public ActionResult List(){
            // Filtering to active categories is left entirely to the repository.
            var categories  = _repositoryWrapper.Categories.GetActive();
            return View(categories);
        }
    }
}
