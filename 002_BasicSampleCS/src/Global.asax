<%@ Application Inherits="BasicSample_CS.Global" %>
