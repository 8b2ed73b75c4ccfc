<%@ WebService Language="C#" CodeBehind="UploadFileAPI.cs" Class="Beyond.API.UploadFileAPI" %>
