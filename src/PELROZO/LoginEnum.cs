/*
 * Login sources, where None and PASSPORT share -2 and Visitor is -1, plus login screen modes and
 * account states.
 */
namespace PELROZO
{
    public enum LoginType
    {
        None = -2,
        PASSPORT = None,
        Visitor = -1,
        Platform = 0,
        Google=1,
        FacebookAndroid=2
    }

    public enum LoginAccountUIEnum
    {
        Login,
        ChangeAccount,
        Test,
    }

    public enum LoginAccountState
    {
        Normal,
        ChangeAccount,
    }
}
