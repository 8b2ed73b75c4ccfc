<%@ WebService Language="C#" CodeBehind="QueryTracking.asmx.cs" Class="Beyond.API.API.QueryTracking" %>
