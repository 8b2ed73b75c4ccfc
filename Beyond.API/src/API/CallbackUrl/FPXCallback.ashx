<%@ WebHandler Language="C#" CodeBehind="FPXCallback.ashx.cs" Class="Beyond.API.CallbackUrl.FPXCallback" %>
