<%@ WebService Language="C#" CodeBehind="PRIChargingAPI.asmx.cs" Class="Beyond.API.PRIChargingAPI" %>
