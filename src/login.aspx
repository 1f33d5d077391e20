<%@ Page Language="C#" %>
<script runat="server">
    protected void Button_login_Click(object sender, EventArgs e)
    {
        System.Data.DataTable dt = new DataSetTableAdapters.TeacherTableAdapter().GetDatabyTeid(TextBox_user.Text);
        string pwd = FormsAuthentication.HashPasswordForStoringInConfigFile(TextBox_password.Text, "MD5").ToLower();
        if (dt.Rows.Count > 0 && dt.Rows[0]["Password"].Equals(pwd))
        {
            Session["type"] = "admin";
            Response.Redirect("/teachermanage.aspx");
        }
        Response.Write("登录失败！");
    }
</script>
<meta charset="utf-8" />
<form runat="server">
用户名 <asp:TextBox ID="TextBox_user" runat="server" />
密码 <asp:TextBox ID="TextBox_password" runat="server" TextMode="Password" />
<asp:Button ID="Button_login" runat="server" Text="登录" OnClick="Button_login_Click" />
</form>
