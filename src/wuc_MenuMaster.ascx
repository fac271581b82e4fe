<%@ Control Language="C#" AutoEventWireup="true" CodeFile="wuc_MenuMaster.ascx.cs" Inherits="Admin_wuc_MenuMaster" %>
<asp:Menu ID="MenuMain" runat="server" Orientation="Horizontal" StaticEnableDefaultPopOutImage="False" DynamicEnableDefaultPopOutImage="False">
    <StaticMenuStyle CssClass="nav" />
    <DynamicMenuStyle CssClass="nav" />
</asp:Menu>
