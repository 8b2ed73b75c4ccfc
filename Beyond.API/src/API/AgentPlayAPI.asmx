<%@ WebService Language="C#" CodeBehind="AgentPlayAPI.asmx.cs" Class="Beyond.API.AgentPlayAPI" %>
