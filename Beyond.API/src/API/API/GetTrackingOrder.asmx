<%@ WebService Language="C#" CodeBehind="GetTrackingOrder.asmx.cs" Class="Beyond.API.API.GetTrackingOrder" %>
