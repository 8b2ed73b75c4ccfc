<%@ WebService Language="C#" CodeBehind="PDASorting.asmx.cs" Class="Beyond.API.PDASorting" %>
