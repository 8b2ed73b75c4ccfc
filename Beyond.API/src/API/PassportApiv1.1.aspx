<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PassportApiv1.1.aspx.cs" Inherits="Beyond.API.PassportApiV11" %>
