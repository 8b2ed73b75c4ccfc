<%@ WebService Language="C#" CodeBehind="WareHouseAPIV1.asmx.cs" Class="Beyond.TaoBao.API.WareHouseAPIV1" %>
