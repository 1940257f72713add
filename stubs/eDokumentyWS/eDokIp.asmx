<%-- Zastępnik usługi eDokumentyWS (kod: eDokIp.cs, Magazyn.cs w bin/eDokumentyWS.dll) --%>
<%@ WebService Language="C#" Class="eDokumentyWS.eDokIp" %>
