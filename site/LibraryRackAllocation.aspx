<%@ Page Language="C#" Inherits="LibraryRackAllocation" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Rack Details</title></head>
<body>
<form id="form1" runat="server">
    <table>
        <tr>
            <td>Library Rack</td>
            <td><asp:TextBox ID="txtlibraryrack" runat="server" /></td>
            <td>No. Of Shelves</td>
            <td><asp:TextBox ID="txtLibShelf" runat="server" /></td>
        </tr>
        <tr>
            <td>Position</td>
            <td>
                <asp:DropDownList ID="ddlPosition" runat="server">
                    <asp:ListItem Value="Select">Select</asp:ListItem>
                    <asp:ListItem>Ground Floor</asp:ListItem>
                    <asp:ListItem>First Floor</asp:ListItem>
                    <asp:ListItem>Second Floor</asp:ListItem>
                </asp:DropDownList>
            </td>
            <td>Rack Type</td>
            <td>
                <asp:DropDownList ID="ddlRackType" runat="server">
                    <asp:ListItem Value="Select">Select</asp:ListItem>
                    <asp:ListItem>Single Sided</asp:ListItem>
                    <asp:ListItem>Double Sided</asp:ListItem>
                </asp:DropDownList>
            </td>
        </tr>
        <tr>
            <td>Rack Category</td>
            <td>
                <asp:DropDownList ID="ddlRackCategory" runat="server">
                    <asp:ListItem Value="Select">Select</asp:ListItem>
                    <asp:ListItem>Books</asp:ListItem>
                    <asp:ListItem>Journals</asp:ListItem>
                    <asp:ListItem>Reference</asp:ListItem>
                </asp:DropDownList>
            </td>
            <td>Remark</td>
            <td><asp:TextBox ID="txtRemark" runat="server" /></td>
        </tr>
    </table>
    <asp:Button ID="BtnGoAdd" runat="server" Text="Add" OnClick="GoAdd_Click" />
    <asp:Button ID="BtnGoUpdate" runat="server" Text="Update" OnClick="GoUpdate_Click" />
    <asp:Button ID="BtnGoDel" runat="server" Text="Delete" OnClick="GoDel_Click" />
    <asp:Button ID="BtnRefresh" runat="server" Text="Refresh" OnClick="BtnRefresh_Click" />
    <asp:Button ID="BtnGoSaveAdd" runat="server" Text="Save Rack" OnClick="GoSaveAdd_Click" />
    <asp:Button ID="BtnGoShlefSaveAdd" runat="server" Text="Save Shelf" OnClick="GoShlefSaveAdd_Click" />
    <asp:Button ID="BtnPosAdd" runat="server" Text="Add Position" OnClick="PosAdd_Click" />
    <asp:Button ID="BtnGoDelShelf" runat="server" Text="Delete Shelf" OnClick="GoDelShelf_Click" />
    <asp:Button ID="BtnPosDel" runat="server" Text="Delete Position" OnClick="PosDel_Click" />
</form>
</body>
</html>
