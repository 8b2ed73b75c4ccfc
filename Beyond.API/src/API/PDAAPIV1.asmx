<%@ WebService Language="C#" CodeBehind="PDAAPIV1.asmx.cs" Class="Beyond.API.PDAAPIV1" %>
