<%-- Sign-in stand-in: the college's sign-in service is not part of this project. It takes a user
     name that exists in acc_Users (no password), sets the session values the screens expect and
     opens the rack allocation screen. --%>
<%@ Page Language="C#" %>
<%@ Import Namespace="System.Data" %>
<script runat="server">
    protected void BtnLogin_Click(object sender, EventArgs e)
    {
        DataTable Users = new DBHandlerDLL.DAL().FillDataSet("select username, college_code from acc_users where username = @user",
            new[] { "user" }, new object[] { TxtUserName.Text.Trim() }).Tables[0];
        if (Users.Rows.Count == 0)
        {
            LblMessage.Text = "Unknown user";
            return;
        }
        Session["UserName"] = Users.Rows[0]["username"].ToString();
        Session["Branch_Code"] = Users.Rows[0]["college_code"].ToString();
        Session["MasterPage"] = "~/LibraryMod/LibraryMaster.master";
        Response.Redirect("~/LibraryMod/LibraryRackAllocation.aspx");
    }
</script>
<!DOCTYPE html>
<html>
<head><title>Login</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblUser" runat="server" Text="User Name" AssociatedControlID="TxtUserName" />
        <asp:TextBox ID="TxtUserName" runat="server" />
        <asp:Button ID="BtnLogin" runat="server" Text="Login" OnClick="BtnLogin_Click" />
        <asp:Label ID="LblMessage" runat="server" ForeColor="Red" />
    </form>
</body>
</html>
