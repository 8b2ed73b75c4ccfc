<%@ WebService Language="C#" CodeBehind="EBAYPDAAPI.asmx.cs" Class="Beyond.API.API.EBAYPDAAPI" %>
