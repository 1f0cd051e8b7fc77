<%@ Application Inherits="Project1.MvcApplication" %>
