<%@ Application Inherits="ApplicationSample_VB.Global" %>
