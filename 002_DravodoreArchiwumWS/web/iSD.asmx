<%@ WebService Language="C#" Class="Dravodor.eArchiwum.WS.eArchiwum_WS_iSD, Dravodor.eArchiwum.WS" %>
