<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AddMembers.aspx.cs" Inherits="Admin_AddMember" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Add Member</title>
</head>
<body>
    <form id="form1" runat="server">
        <p>
            <asp:Label ID="lbltitle" runat="server" Text="Member Name" />
            <asp:TextBox ID="txtmembername" runat="server" />
            <asp:Label ID="lbltitlerror" runat="server" />
        </p>
        <p>
            <asp:Label ID="Label5" runat="server" Text="Designation" />
            <asp:TextBox ID="txtcompdesg" runat="server" />
            <asp:Label ID="Label6" runat="server" />
        </p>
        <p>
            <asp:Label ID="Label7" runat="server" Text="Description" />
            <asp:TextBox ID="txtDesc" runat="server" TextMode="MultiLine" />
            <asp:Label ID="Label8" runat="server" />
        </p>
        <p>
            <asp:Label ID="lblactivate" runat="server" Text="Activate" />
            <asp:CheckBox ID="ckact" runat="server" />
        </p>
        <p>
            <asp:Label ID="lblfileupload" runat="server" Text="Photograph" />
            <asp:FileUpload ID="FileUpload1" runat="server" />
            <asp:Button ID="btnupload" runat="server" Text="Upload" OnClick="btnupload_Click" />
            <asp:Label ID="lblerror" runat="server" Visible="false" Text="Only .jpg, .jpeg, .gif, .bmp and .png files may be uploaded." />
        </p>
        <p>
            <asp:Image ID="imgmember" runat="server" />
            <asp:ImageButton ID="imgbtn1" runat="server" Visible="false" />
            <asp:Label ID="lblfilename" runat="server" />
        </p>
        <p>
            <asp:Button ID="btnedit" runat="server" Text="Edit" OnClick="btnedit_Click" />
            <asp:Button ID="btnsave" runat="server" Text="Save" OnClick="btnsave_Click" />
            <asp:Button ID="btncancel" runat="server" Text="Cancel" OnClick="btncancel_Click" />
        </p>
    </form>
</body>
</html>
