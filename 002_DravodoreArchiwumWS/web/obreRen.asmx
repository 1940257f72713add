<%@ WebService Language="C#" Class="Dravodor.eArchiwum.WS.eArchiwum_WS_obreRen, Dravodor.eArchiwum.WS" %>
