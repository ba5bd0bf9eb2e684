using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using MvcDemo.Model;
using MvcDemo.Model.Extensions;


namespace MvcDemo.Controllers
{
    /// <summary>
    /// Shows the articles of one category, with data access supplied through the constructor.
    /// </summary>
    public class ArticlesController : Controller
    {

        private IRepositoryWrapper _repositoryWrapper;
        
        public ArticlesController(IRepositoryWrapper repositoryWrapper)
        {  
            _repositoryWrapper = repositoryWrapper;
        }
        

        //get a list of articles with a given category
        public  ViewResult List(int categoryId)
        {
            //get the list of articles for the given categoryId
            var articles = _repositoryWrapper.Articles.GetByCategoryId(categoryId);

            //load the view for the given category
            return View(articles);
        }
    }
}
