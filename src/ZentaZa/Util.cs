/*
 * Holds global static fields shared across the program: API credentials, the Taobao gateway
 * address and mutable session state, with no locking.
 */
namespace ZentaZa
{
    class Util
    {
        public static string System_App_Key = "YOUR_APP_KEY";
        public static bool System_Flag = true;
        public static string System_App_Secret = "YOUR_APP_SECRET";
        public static string TaoBao_InterFace_Path = "http://gw.api.taobao.com/router/rest";
        /// <summary>
        /// The session and user fields start empty, and nothing in this class sets them.
        /// </summary>
        public static string Session_Key = "";
        public static string Nick = "";
        public static string Error_Message = "";
        public static string refresh_token = "";
        public static int Lines = 0;
        public static string LineText = "";
    }
}
