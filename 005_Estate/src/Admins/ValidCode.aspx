<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ValidCode.aspx.cs" Inherits="Estate.Admins.ValidCode" %>
