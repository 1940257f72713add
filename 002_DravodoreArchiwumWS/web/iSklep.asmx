<%@ WebService Language="C#" Class="Dravodor.eArchiwum.WS.eArchiwum_WS_iSklep, Dravodor.eArchiwum.WS" %>
