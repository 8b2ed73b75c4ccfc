<%@ WebService Language="C#" CodeBehind="APIHongKong.asmx.cs" Class="Beyond.API.HKPDAAPI" %>
