<%@ WebService Language="C#" Class="Dravodor.eArchiwum.WS.eArchiwum_WS_Automat, Dravodor.eArchiwum.WS" %>
