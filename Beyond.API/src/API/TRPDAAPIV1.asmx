<%@ WebService Language="C#" CodeBehind="TRPDAAPIV1.cs" Class="Beyond.API.TRPDAAPIV1" %>
