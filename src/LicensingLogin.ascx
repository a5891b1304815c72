<%@ Control Language="C#" AutoEventWireup="true" Inherits="Velvarex.Modules.Core.Admin.Controls.LicensingLogin" %>
<%@ Register TagPrefix="hcc" Namespace="Velvarex.Modules.Core.Admin.Controls" Assembly="Velvarex.Modules.Core.Admin" %>
<asp:UpdatePanel ID="upLogin" runat="server">
    <ContentTemplate>
        <hcc:MessageBox ID="msg" runat="server" EnableViewState="false" />
        <asp:RadioButtonList ID="rblLoginOptions" runat="server" AutoPostBack="true" RepeatDirection="Horizontal" />
        <asp:MultiView ID="mvLogin" runat="server" ActiveViewIndex="0">
            <asp:View ID="vLogin" runat="server">
                <asp:Panel ID="panelLogin" runat="server">
                    Username <asp:TextBox ID="txtLoginUsername" runat="server" />
                    <asp:RequiredFieldValidator ID="rfvLoginUsername" runat="server" ControlToValidate="txtLoginUsername" /><br />
                    Password <asp:TextBox ID="txtLoginPassword" runat="server" TextMode="Password" />
                    <asp:RequiredFieldValidator ID="rfvLoginPassword" runat="server" ControlToValidate="txtLoginPassword" /><br />
                    <asp:LinkButton ID="btnLogin" runat="server" Text="Log in" />
                </asp:Panel>
            </asp:View>
            <asp:View ID="vRegister" runat="server">
                <asp:Panel ID="panelRegister" runat="server">
                    First name <asp:TextBox ID="txtFirstName" runat="server" /><br />
                    Last name <asp:TextBox ID="txtLastName" runat="server" /><br />
                    Email <asp:TextBox ID="txtEmail" runat="server" />
                    <asp:RequiredFieldValidator ID="rfvEmailAddress" runat="server" ControlToValidate="txtEmail" /><br />
                    Username <asp:TextBox ID="txtUsername" runat="server" />
                    <asp:RequiredFieldValidator ID="rfvUsername" runat="server" ControlToValidate="txtUsername" /><br />
                    Password <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" />
                    <asp:RequiredFieldValidator ID="rfvPassword" runat="server" ControlToValidate="txtPassword" /><br />
                    Confirm password <asp:TextBox ID="txtConfirmPassword" runat="server" TextMode="Password" />
                    <asp:RequiredFieldValidator ID="rfvConfirmPassword" runat="server" ControlToValidate="txtConfirmPassword" />
                    <asp:CompareValidator ID="cvConfirmPassword" runat="server" ControlToValidate="txtConfirmPassword" ControlToCompare="txtPassword" /><br />
                    <asp:LinkButton ID="btnRegister" runat="server" Text="Register" />
                </asp:Panel>
            </asp:View>
        </asp:MultiView>
    </ContentTemplate>
</asp:UpdatePanel>
