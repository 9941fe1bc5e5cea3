<%@ Application Codebehind="Global.asax.cs" Inherits="Estate.Global" Language="C#" %>
