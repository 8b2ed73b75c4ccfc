<%@ WebService Language="C#" CodeBehind="PassportApi.asmx.cs" Class="Beyond.API.PassportApiV1" %>
