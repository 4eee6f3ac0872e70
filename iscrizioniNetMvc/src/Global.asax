<%@ Application Inherits="iscrizioniNetMvc.MvcApplication" Language="C#" %>
