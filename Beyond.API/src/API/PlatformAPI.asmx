<%@ WebService Language="C#" CodeBehind="PlatformAPI.asmx.cs" Class="Beyond.API.PlatformAPI" %>
