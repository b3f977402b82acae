/*
 * Declares the fields a team-member form exposes to its presenter; a TeamID of 0 means a new
 * member.
 */
namespace AlravanMVP.View
{
    public interface IAddMemberDetailsView
    {
        string Photograph { get; set; }
        string MemberName { get; set; }
        string Designation { get; set; }
        string Description { get; set; }
        bool Activate { get; set; }
        int TeamID { get; set; }
    }
}
