/*
 * Moves one team member's fields between an IAddMemberDetailsView and the TeamMembers table
 * through DataAccess. The constructor can fill the view from the row matching the TeamID the view
 * already holds, so TeamID must be set before construction. Save later writes the view back,
 * inserting when TeamID is 0 and updating that row otherwise.
 */
using System;
using System.Data;
using AlravanMVP.View;
using MVPClassLib;

namespace AlravanMVP.Presenters
{
    public class AddMembersDetailsPresenter
    {
        IAddMemberDetailsView view;
        DataAccess dataAccess;

        public AddMembersDetailsPresenter(IAddMemberDetailsView view, DataAccess dataAccess, bool loadMember)
        {
            this.view = view;
            this.dataAccess = dataAccess;
            if (loadMember)
            {
                // Rows[0] throws IndexOutOfRangeException when no row has this TeamID, so
                // loadMember must only be true for an existing member.
                DataRow row = dataAccess.GetDataTable("SELECT * FROM TeamMembers WHERE TeamID = @p0", view.TeamID).Rows[0];
                view.MemberName = row["MemberName"].ToString();
                view.Designation = row["Designation"].ToString();
                view.Description = row["Description"].ToString();
                view.Photograph = row["Photograph"].ToString();
                view.Activate = Convert.ToBoolean(row["Activate"]);
            }
        }

        public void Save()
        {
            if (view.TeamID == 0)
            {
                // The new row's TeamID comes from the database and is not read back, so
                // view.TeamID stays 0 after an insert.
                dataAccess.ExecuteNonQuery("INSERT INTO TeamMembers (MemberName, Designation, Description, Photograph, Activate) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    view.MemberName, view.Designation, view.Description, view.Photograph, view.Activate);
            }
            else
            {
                // TeamID goes last as @p5, matching its position in the WHERE clause.
                dataAccess.ExecuteNonQuery("UPDATE TeamMembers SET MemberName = @p0, Designation = @p1, Description = @p2, Photograph = @p3, Activate = @p4 WHERE TeamID = @p5",
                    view.MemberName, view.Designation, view.Description, view.Photograph, view.Activate, view.TeamID);
            }
        }
    }
}
