<%@ WebService Language="C#" Class="WSIMServices.ChatDB" %>
