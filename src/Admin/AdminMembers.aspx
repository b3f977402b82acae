<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Members</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:HyperLink ID="lnkadd" runat="server" NavigateUrl="AddMembers.aspx?MID=0" Text="Add Member" />
        <asp:GridView ID="gvmembers" runat="server" DataSourceID="dsmembers" AutoGenerateColumns="false">
            <Columns>
                <asp:HyperLinkField HeaderText="Member Name" DataTextField="MemberName" DataNavigateUrlFields="TeamID" DataNavigateUrlFormatString="AddMembers.aspx?MID={0}" />
            </Columns>
        </asp:GridView>
        <asp:SqlDataSource ID="dsmembers" runat="server" ConnectionString="<%$ ConnectionStrings:DBServer %>"
            ProviderName="<%$ ConnectionStrings:DBServer.ProviderName %>" SelectCommand="SELECT TeamID, MemberName FROM TeamMembers" />
    </form>
</body>
</html>
