using System.Web;

namespace MVPClassLib.General
{
    /// <summary>
    /// Values kept in the session of the current request
    /// </summary>
    public static class StateManager
    {
        public static bool Exist(string key)
        {
            return HttpContext.Current.Session[key] != null;
        }

        public static void SaveState(string key, object value)
        {
            HttpContext.Current.Session[key] = value;
        }

        public static T GetState<T>(string key)
        {
            return (T)HttpContext.Current.Session[key];
        }
    }
}
