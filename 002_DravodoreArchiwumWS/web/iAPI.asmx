<%@ WebService Language="C#" Class="Dravodor.eArchiwum.WS.eArchiwum_WS_iAPI, Dravodor.eArchiwum.WS" %>
