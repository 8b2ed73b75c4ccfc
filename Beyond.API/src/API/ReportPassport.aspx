<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ReportPassport.aspx.cs" Inherits="Beyond.API.ReportPassport" %>
