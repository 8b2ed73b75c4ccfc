<%@ WebService Language="C#" CodeBehind="OrderApi.asmx.cs" Class="BRARIBEX.Api.OrderApiV1" %>
