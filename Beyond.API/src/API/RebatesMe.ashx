<%@ WebHandler Language="C#" CodeBehind="RebatesMe.ashx.cs" Class="Beyond.API.RebatesMe1" %>
