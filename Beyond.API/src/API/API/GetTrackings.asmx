<%@ WebService Language="C#" CodeBehind="GetTrackings.asmx.cs" Class="Beyond.API.API.GetTrackings" %>
