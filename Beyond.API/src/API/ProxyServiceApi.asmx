<%@ WebService Language="C#" CodeBehind="ProxyServiceApi.asmx.cs" Class="Beyond.API.ProxyServiceApi" %>
