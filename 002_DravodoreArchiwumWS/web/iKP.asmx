<%@ WebService Language="C#" Class="Dravodor.eArchiwum.WS.eArchiwum_WS_iKP, Dravodor.eArchiwum.WS" %>
