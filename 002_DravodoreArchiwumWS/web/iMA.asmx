<%@ WebService Language="C#" Class="Dravodor.eArchiwum.WS.eArchiwum_WS_iMA, Dravodor.eArchiwum.WS" %>
