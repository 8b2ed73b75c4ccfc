<%@ WebService Language="C#" CodeBehind="SendNotice.asmx.cs" Class="Beyond.API.SendNotice" %>
