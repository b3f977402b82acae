/*
 * Declares an empty Message class with no members.
 */
namespace MVPClassLib.General
{
    public class Message
    {
    }
}
