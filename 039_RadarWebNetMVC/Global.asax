<%@ Application Codebehind="Global.asax.cs" Inherits="RadarWebNetMVC.MvcApplication" Language="C#" %>
