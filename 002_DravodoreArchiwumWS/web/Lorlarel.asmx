<%@ WebService Language="C#" Class="Dravodor.eArchiwum.WS.eArchiwum_WS_Lorlarel, Dravodor.eArchiwum.WS" %>
