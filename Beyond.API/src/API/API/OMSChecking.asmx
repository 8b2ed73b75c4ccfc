<%@ WebService Language="C#" CodeBehind="OMSChecking.asmx.cs" Class="Beyond.API.API.OMSChecking" %>
