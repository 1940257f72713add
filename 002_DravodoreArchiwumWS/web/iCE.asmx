<%@ WebService Language="C#" Class="Dravodor.eArchiwum.WS.eArchiwum_WS_iCE, Dravodor.eArchiwum.WS" %>
