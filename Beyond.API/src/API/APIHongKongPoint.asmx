<%@ WebService Language="C#" CodeBehind="APIHongKongPoint.asmx.cs" Class="Beyond.API.HKPointPDAAPI" %>
