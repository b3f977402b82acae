/*
 * Wraps a DataAccess instance, handed in through the constructor and kept in a private field.
 */
using MVPClassLib;

namespace AlravanMVP.General
{
    public class AdminCommonFunctions
    {
        DataAccess dataAccess;

        public AdminCommonFunctions(DataAccess dataAccess)
        {
            this.dataAccess = dataAccess;
        }
    }
}
