<%@ WebService Language="C#" Class="Dravodor.eArchiwum.WS.eArchiwum_WS_iHurt, Dravodor.eArchiwum.WS" %>
