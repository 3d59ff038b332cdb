<%@ Application Inherits="GKitNetWeb_SampC.Global" %>
