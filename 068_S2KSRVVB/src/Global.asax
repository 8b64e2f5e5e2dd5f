<%@ Application Codebehind="Global.asax.cs" Inherits="S2KSRV_VB.WebApiApplication" Language="C#" %>
