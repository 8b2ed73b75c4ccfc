<%@ WebService Language="C#" CodeBehind="Beyond.API.cs" Class="Beyond.API.ToBusiness.TransportBusinessAPI" %>
