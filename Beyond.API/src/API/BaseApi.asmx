<%@ WebService Language="C#" CodeBehind="BaseApi.asmx.cs" Class="Beyond.API.BaseApi" %>
