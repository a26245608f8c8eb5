using System;

namespace ZenroVex
{
    public static class EFunctions
    {
        /// <summary>
        /// Text výjimky pro log: typ, zpráva a místo vzniku, i vnořené výjimky.
        /// </summary>
        public static string FormatException(Exception ex)
        {
            string text = "";
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                text += e.GetType().Name + ": " + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine;
            }
            return text;
        }
    }
}
