<%@ Page Language="C#" CodeFile="teachermanage.aspx.cs" Inherits="Admin_TeacherManager" %>
<html>
<meta charset="utf-8" />
<script>
function pageload() { }
function msg(text) { alert(text); }
function showEdit(id, name, sex, age, nation, tel, psName, idNumber) {
    var fields = { Textbox_teacherid2: id, Textbox_teachername2: name, Textbox_teacherSex2: sex, Textbox_teacherage2: age,
        Textbox_teachernation2: nation, TextBox_tel2: tel, TextBox_ID2: idNumber };
    for (var f in fields) $get(f).value = fields[f];
    var ps = $get("DropDownList_ps2").options;
    for (var i = 0; i < ps.length; i++) ps[i].selected = ps[i].text == psName;
    $get("edit").style.display = "";
}
</script>
<form runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:SqlDataSource ID="SqlDataSource_college" runat="server" ProviderName="Mono.Data.Sqlite"
    ConnectionString="<%$ ConnectionStrings:Database %>" SelectCommand="SELECT * FROM College" />
<asp:ObjectDataSource ID="ObjectDataSource_TeacherG" runat="server" TypeName="DataSetTableAdapters.TeacherTableAdapter" SelectMethod="GetDataByCollege_id">
    <SelectParameters><asp:ControlParameter Name="College_id" ControlID="DropDownList_newcollege" /></SelectParameters>
</asp:ObjectDataSource>
学院 <asp:DropDownList ID="DropDownList_newcollege" runat="server" DataSourceID="SqlDataSource_college" DataTextField="College_name" DataValueField="College_id"
    AutoPostBack="true" OnDataBound="DropDownList_college_DataBound" OnSelectedIndexChanged="DropDownList_college_SelectedIndexChanged" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server">
<ContentTemplate>
<select name="classid"><option>学工号</option><option>姓名</option></select>
<input name="keyboard" />
<asp:Button ID="Button1" runat="server" Text="查询" OnClick="Button1_Click" />
<asp:GridView ID="GridView_show" runat="server" AutoGenerateColumns="false">
<Columns>
<asp:BoundField DataField="Te_id" HeaderText="学工号" />
<asp:BoundField DataField="Te_name" HeaderText="姓名" />
<asp:BoundField DataField="College_name" HeaderText="学院" />
<asp:BoundField DataField="Title_name" HeaderText="职称" />
<asp:TemplateField>
<ItemTemplate>
<asp:Button ID="Button_edit" runat="server" Text="修改" CommandArgument='<%# Eval("Te_id") %>' OnCommand="Button_edit_Command" />
<asp:Button ID="Button_delete" runat="server" Text="删除" CommandArgument='<%# Eval("Te_id") %>' OnCommand="Button_delete_Command" />
</ItemTemplate>
</asp:TemplateField>
</Columns>
</asp:GridView>
学工号 <asp:TextBox ID="txtteacherID" runat="server" />
密码 <asp:TextBox ID="TextBox_password" runat="server" TextMode="Password" />
姓名 <asp:TextBox ID="txtteacherName" runat="server" />
性别 <asp:TextBox ID="txtteacherSex" runat="server" />
年龄 <asp:TextBox ID="txtage" runat="server" />
民族 <asp:TextBox ID="txt_nation" runat="server" />
学院 <asp:DropDownList ID="DropDownList_college" runat="server" DataSourceID="SqlDataSource_college" DataTextField="College_name" DataValueField="College_id" />
职称 <asp:DropDownList ID="DropDownList_title" runat="server">
    <asp:ListItem Value="1" Text="教授" /><asp:ListItem Value="2" Text="副教授" /><asp:ListItem Value="3" Text="讲师" /></asp:DropDownList>
电话 <asp:TextBox ID="txtNum" runat="server" />
政治面貌 <asp:DropDownList ID="DropDownList_ps" runat="server">
    <asp:ListItem Value="1" Text="中共党员" /><asp:ListItem Value="2" Text="共青团员" /><asp:ListItem Value="3" Text="群众" /></asp:DropDownList>
身份证号 <asp:TextBox ID="txtID" runat="server" />
<asp:Button ID="Button_hdadd" runat="server" Text="添加" OnClick="Button_hdadd_Click" />
<div id="edit" style="display:none">
<asp:HiddenField ID="HiddenField_Teid" runat="server" />
学工号 <asp:TextBox ID="Textbox_teacherid2" runat="server" />
姓名 <asp:TextBox ID="Textbox_teachername2" runat="server" />
性别 <asp:TextBox ID="Textbox_teacherSex2" runat="server" />
年龄 <asp:TextBox ID="Textbox_teacherage2" runat="server" />
民族 <asp:TextBox ID="Textbox_teachernation2" runat="server" />
学院 <asp:DropDownList ID="DropDownList_college2" runat="server" DataSourceID="SqlDataSource_college" DataTextField="College_name" DataValueField="College_id" />
职称 <asp:DropDownList ID="DropDownList_title2" runat="server">
    <asp:ListItem Value="1" Text="教授" /><asp:ListItem Value="2" Text="副教授" /><asp:ListItem Value="3" Text="讲师" /></asp:DropDownList>
电话 <asp:TextBox ID="TextBox_tel2" runat="server" />
政治面貌 <asp:DropDownList ID="DropDownList_ps2" runat="server">
    <asp:ListItem Value="1" Text="中共党员" /><asp:ListItem Value="2" Text="共青团员" /><asp:ListItem Value="3" Text="群众" /></asp:DropDownList>
身份证号 <asp:TextBox ID="TextBox_ID2" runat="server" />
<asp:Button ID="Button_hdedit" runat="server" Text="保存" OnCommand="Button_hdedit_Command" />
</div>
</ContentTemplate>
</asp:UpdatePanel>
</form>
</html>
