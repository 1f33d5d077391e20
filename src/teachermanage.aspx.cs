/*
 * Manages teacher records through a TeacherTableAdapter: it adds, edits, deletes and searches
 * rows, and reports each result by registering browser script calls. Page_Load sends visitors with
 * no session "type" to the login page. Editing takes two postbacks: Button_edit_Command loads a
 * row, stores its id in HiddenField_Teid and calls showEdit to fill the form;
 * Button_hdedit_Command then reads that id and saves the form. GridView_show is rebound from
 * ObjectDataSource_TeacherG after deletes and college changes, or from a DataTable after a search.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class Admin_TeacherManager : System.Web.UI.Page
{
    
    protected void Page_Load(object sender, EventArgs e)
    {
        // This is registered on every request, async postbacks included, so the client pageload
        // function runs each time.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "pageload", "pageload()", true);
        // Response.Redirect with only a URL ends the response, so the rest of the page does not
        // run for such visitors.
        if (Session["type"] == null)
        {
            Response.Redirect("/login.aspx");
        }
        // This lets a change in DropDownList_newcollege start a partial postback through
        // ScriptManager1.
        ScriptManager1.RegisterAsyncPostBackControl(DropDownList_newcollege);
    }
    protected void Button_edit_Click(object sender, EventArgs e)
    {
        

    }
    protected void Button_hdadd_Click1(object sender, EventArgs e)
    {
        
    }
    protected void Button_hdadd_Click(object sender, EventArgs e)
    {
        DataSetTableAdapters.TeacherTableAdapter ta = new DataSetTableAdapters.TeacherTableAdapter();
        try
        {
            // The password is stored as the lowercase hex MD5 digest of the typed text, not as the
            // text itself.
            string pwd = FormsAuthentication.HashPasswordForStoringInConfigFile(TextBox_password.Text, "MD5").ToLower();
            // Each dropdown sends both its value and its display text. Empty or non-numeric age
            // text makes Convert.ToInt32 throw, which goes to the catch below.
            ta.Insert(txtteacherID.Text, pwd, txtteacherName.Text, txtteacherSex.Text, Convert.ToInt32(txtage.Text),
                txt_nation.Text, DropDownList_college.SelectedValue, DropDownList_college.SelectedItem.Text, DropDownList_title.SelectedItem.Value, DropDownList_title.SelectedItem.Text, txtNum.Text, DropDownList_ps.SelectedItem.Value
                , DropDownList_ps.SelectedItem.Text, txtID.Text, null, null, null);


        }
        catch (Exception eX)
        {
             // Any exception from parsing or from the insert ends here. The success message below
             // is registered only when Insert returned normally.
             ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('添加失败！')", true);
            return;
        }
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('添加成功！')", true);
    }

    protected void Button_delete_Click(object sender, EventArgs e)
    {
        DataSetTableAdapters.TeacherTableAdapter ta = new DataSetTableAdapters.TeacherTableAdapter();
    }

    protected void Button_delete_Command(object sender, CommandEventArgs e)
    {
        // CommandArgument holds the teacher id bound to the clicked grid row.
        string teacherid = e.CommandArgument.ToString();
        DataSetTableAdapters.TeacherTableAdapter ta = new DataSetTableAdapters.TeacherTableAdapter();
        ta.DeleteByTe_id(teacherid);
        // Rebinding after the delete reloads the grid so the removed row no longer shows.
        GridView_show.DataSource = ObjectDataSource_TeacherG;
        GridView_show.DataBind();
        
    }

    protected void Button_edit_Command(object sender, CommandEventArgs e)
    {
        string te = e.CommandArgument.ToString();
        
        DataSetTableAdapters.TeacherTableAdapter ta = new DataSetTableAdapters.TeacherTableAdapter();
        DataTable dt = ta.GetDatabyTeid(te);
        // Only the first row is used. An id with no matching row makes Rows[0] throw, because this
        // handler has no catch.
        DataRow dr = dt.Rows[0];
        // The hidden field carries the original id to the save postback, so the update can target
        // that row even if the id text box is changed.
        HiddenField_Teid.Value = dr["Te_id"].ToString();

        // Every value is JavaScript-string-encoded before it is placed in single quotes, so quotes
        // or line breaks in the data cannot split the call. The argument order must match
        // showEdit's parameters.
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "showEdit", "showEdit('" + HttpUtility.JavaScriptStringEncode(dr["Te_id"].ToString()) + "' ,'" + HttpUtility.JavaScriptStringEncode(dr["Te_name"].ToString()) + "' , '" + HttpUtility.JavaScriptStringEncode(dr["Te_sex"].ToString()) + "' , '" + HttpUtility.JavaScriptStringEncode(dr["Te_age"].ToString()) + "' , '" + HttpUtility.JavaScriptStringEncode(dr["Nation"].ToString()) +"' , '" + HttpUtility.JavaScriptStringEncode(dr["Tel_number"].ToString())+"' , '" + HttpUtility.JavaScriptStringEncode(dr["Ps_name"].ToString()) + "', '"+HttpUtility.JavaScriptStringEncode(dr["ID_number"].ToString()) + "')", true);

      }

   

   
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The "keyboard" field holds the search text, and "classid" names the field to search by.
        string TID = Request.Form["keyboard"].ToString();
        string selText = Request.Form["classid"].ToString();
        // Only these two exact values run a search. Any other value leaves the grid as it was.
        if (selText.Equals("学工号"))
        {
            DataSetTableAdapters.TeacherTableAdapter ta = new DataSetTableAdapters.TeacherTableAdapter();
            DataTable dt = ta.GetDatabyTeid(TID);
            GridView_show.DataSource = dt;
            GridView_show.DataBind();

        }
        else if (selText.Equals("姓名"))
        {
            DataSetTableAdapters.TeacherTableAdapter ta = new DataSetTableAdapters.TeacherTableAdapter();
            DataTable dt = ta.GetDataByTe_name(TID);
            GridView_show.DataSource = dt;
            GridView_show.DataBind();

        }
    }

    protected void DropDownList_college_SelectedIndexChanged(object sender, EventArgs e)
    {
        GridView_show.DataSource = ObjectDataSource_TeacherG;
        GridView_show.DataBind();
    }

    protected void DropDownList_college_DataBound(object sender, EventArgs e)
    {
        // This runs after the college list has bound its items, so the grid is filled once those
        // items exist.
        GridView_show.DataSource = ObjectDataSource_TeacherG;
        GridView_show.DataBind();
    }
    protected void Textbox2_TextChanged(object sender, EventArgs e)
    {

    }
    protected void Button_edit_Command1(object sender, CommandEventArgs e)
    {

    }
    protected void Button_hdedit_Command(object sender, CommandEventArgs e)
    {
       
        // The original id is passed last, as the row key. Textbox_teacherid2 supplies the id value
        // that is written to the row.
        string teacherid = HiddenField_Teid.Value;
        DataSetTableAdapters.TeacherTableAdapter ta = new DataSetTableAdapters.TeacherTableAdapter();
        try
        {

                ta.UpdateByid(Textbox_teacherid2.Text, Textbox_teachername2.Text, Textbox_teacherSex2.Text, Convert.ToInt32(Textbox_teacherage2.Text),
                 Textbox_teachernation2.Text, DropDownList_college2.SelectedItem.Value, DropDownList_college2.SelectedItem.Text, DropDownList_title2.SelectedItem.Value, DropDownList_title2.SelectedItem.Text
                 , TextBox_tel2.Text, DropDownList_ps2.SelectedItem.Value, DropDownList_ps2.SelectedItem.Text, TextBox_ID2.Text, teacherid);
            
        }
        catch (Exception eX)
        {
             // As with the add, a bad age or a failing update only shows this message and returns.
             ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('修改失败！')", true);
            return;
        }
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "msg", "msg('修改成功！')", true);

    }
}
