<%@ Application Inherits="YieldExample.WebApiApplication" %>
