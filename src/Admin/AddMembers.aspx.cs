/*
 * Code-behind for an admin page that shows a team member's photo, name, designation, description
 * and active flag, lets an admin upload a photo, and saves the details. Page_Load builds an
 * AddMembersDetailsPresenter with this page as its view. On a first load with a nonzero MID query
 * value, it first builds one with true and locks the inputs. On every request it then builds one
 * with false. The view properties read and write the page controls directly, and saving calls the
 * presenter, locks the inputs and redirects to AdminMembers.aspx.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using AlravanMVP.View;
using AlravanMVP.General;
using MVPClassLib;
using MVPClassLib.Views;
using AlravanMVP.Presenters;

public partial class Admin_AddMember : System.Web.UI.Page, IAddMemberDetailsView, IButtonEvents
{
    string filename1 = "";
    MVPClassLib.General.Message ErrMsg = new MVPClassLib.General.Message();
    AdminCommonFunctions objACF = new AdminCommonFunctions(new DataAccess("DBServer", "DBCredential"));
    protected void Page_Load(object sender, EventArgs e)
    {
        // IsPostBack is checked first, so MID is parsed here only on the first load, and there it
        // must be present and numeric.
        if (!IsPostBack && Convert.ToInt32(Request.QueryString["MID"].ToString()) != 0)
        {
            ADDP = new AddMembersDetailsPresenter(this, new DataAccess("DBServer", "DBCredential"), true);
            EnableDisableControl(false);
        }
        // This runs on every request, including the first, and replaces any presenter built above;
        // ADDP is the one that SaveButtonClicked uses.
        ADDP = new AddMembersDetailsPresenter(this, new DataAccess("DBServer", "DBCredential"), false);
    }
    /// <summary>
    /// Toggles all six input controls together: false after a record loads and after saving, true
    /// when Edit is clicked.
    /// </summary>
    public void EnableDisableControl(Boolean Bval)
    {
        FileUpload1.Enabled = Bval;
        btnupload.Enabled = Bval;
        txtmembername.Enabled = Bval;
        txtcompdesg.Enabled = Bval;
        txtDesc.Enabled = Bval;
        ckact.Enabled = Bval;
      }
    private  void uploadfile()
    {
        if (FileUpload1.HasFile)
        {
            // The extension is lowercased first, so "photo.JPG" yields ".jpg" and passes the check
            // below.
            string extension = System.IO.Path.GetExtension(FileUpload1.FileName).ToLower();
            if (extension == ".jpg" || extension == ".gif" || extension == ".bmp" || extension == ".jpeg" || extension == ".png")
            {
                // A GUID in "N" format is 32 hex digits without hyphens, so two uploads of the
                // same file name get different stored names.
                filename1 = Guid.NewGuid().ToString("N") + extension;
                // The name and the relative path are kept in session for later requests;
                // Photograph itself reads the image control's URL.
                Session["filename"] = filename1;
                lblfilename.Text = filename1;
                FileUpload1.SaveAs(Server.MapPath("~/Upload/TeamMembers/") + filename1);
                imgmember.ImageUrl = "../Upload/TeamMembers/" + filename1;
                Session["FilePath"] = "../Upload/TeamMembers/" + filename1;
                imgbtn1.Visible = true;
            }
            else
            {
                // A rejected extension only reveals the error label; nothing is saved and the
                // image stays unchanged.
                lblerror.Visible = true;
            }
        }

    }

    protected void btnupload_Click(object sender, EventArgs e)
    {
        uploadfile();
    }
    public bool AddButtonClicked()
    {
        return true;
    }

    public bool EditButtonClicked()
    {
       //Setting all control to enable for edit
        EnableDisableControl(true);
        
        return true;
    }

    public bool DeleteButtonClicked()
    {
        return true;
    }

    public bool SaveButtonClicked()
    {
            // The presenter saves before the redirect, because Response.Redirect ends the response
            // and the return below is not reached.
            ADDP.Save();
            EnableDisableControl(false);
            Response.Redirect("AdminMembers.aspx");
        
        return true;

      }

    public bool CancelButtonClicked()
    {
        Response.Redirect("AdminMembers.aspx");
        return true;
    }

    #region IAddMembersDetailsView Member
    public string Photograph
    {
        get
        {
            return imgmember.ImageUrl;
        }
        set
        {
            imgmember.ImageUrl = value;

        }
    }

    public string MemberName
    {
        get
        {
            return txtmembername.Text;
        }
        set
        {
            txtmembername.Text = value;

        }
    }

    public string Designation
    {
        get
        {
            return txtcompdesg.Text;
        }
        set
        {
            txtcompdesg.Text = value;

        }
    }

    public string Description
    {
        get
        {
            return txtDesc.Text;
        }
        set
        {
            txtDesc.Text = value;

        }
    }

    public void ClearVariables()
    {
        throw new NotImplementedException();
    }

    public int KeyId
    {
        get { throw new NotImplementedException(); }
    }

    /// <summary>
    /// Always the logged-in user's id; assignments are ignored.
    /// </summary>
    public int UserId
    {
        get
        {
            return MVPClassLib.General.CurrentUser.LoggedInUserId;
        }
        set
        {

        }
    }

    public MVPClassLib.General.Message errorMessage
    {
        get
        {
            return this.ErrMsg;
        }
        set
        {
            ErrMsg = value;

        }
    }

    /// <summary>
    /// Accepts every input; no page-level checks are made.
    /// </summary>
    public bool validateUI()
    {
        return true;
    }

    #endregion
    public bool Activate
    {

        get
        {
            return ckact.Checked;

        }
        set
        {
            ckact.Checked = value;

        }
    }

    #region IAddMembersDetailsView Member


    /// <summary>
    /// Parsed from the MID query value on each read; assignments are ignored.
    /// </summary>
    public int TeamID
    {
        get
        {
            return Convert.ToInt32(Request.QueryString["MID"].ToString());
        }
        set
        {

        }
    }

    #endregion

    protected void btnsave_Click(object sender, EventArgs e)
    {
        SaveButtonClicked();
    }
    protected void btncancel_Click(object sender, EventArgs e)
    {
        CancelButtonClicked();
    }
    protected void btnedit_Click(object sender, EventArgs e)
    {
        EditButtonClicked();
    }
}
