<%@ WebService Language="C#" CodeBehind="HKSelfPDA.asmx.cs" Class="Beyond.API.HKSelfPDA" %>
