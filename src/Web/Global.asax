<%@ Application Inherits="MvcDemo.Web.MvcApplication" Language="C#" %>
