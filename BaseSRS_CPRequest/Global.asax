<%@ Application Language="C#" Inherits="BaseSRS_CPRequest.Global" %>
