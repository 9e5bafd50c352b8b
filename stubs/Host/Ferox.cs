// Stand-in for the ERP host's ferox assembly: the signed-in user, which the host sets at start.
namespace ferox
{
    public static class PubClass
    {
        public static string PUserName = "";
    }
}
