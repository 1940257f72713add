<%@ WebService Language="C#" Class="Dravodor.eArchiwum.WS.eArchiwum_WS_iST, Dravodor.eArchiwum.WS" %>
