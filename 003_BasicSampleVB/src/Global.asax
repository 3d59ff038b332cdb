<%@ Application Inherits="BasicSample_VB.Global" %>
