/*
 * Flattens a bank reply's fields into one key=value string, appends it with the referrer to a log
 * file named after the bank code, and returns the string.
 */
using System;
using System.Collections.Specialized;

namespace FT
{
    public class BasePageUI : System.Web.UI.Page
    {
    }

    public class LogWriter
    {
        public static void WriteLog(string page, string method, string message, string category)
        {
            // The log file is named after the category, so each category gets its own file.
            System.IO.File.AppendAllText(category + ".log", string.Join(" ", DateTime.Now, page, method, message) + Environment.NewLine);
        }
    }
}

namespace FT.iNetNet
{
    public class CommonMethods
    {
        public static string ProcessBankResponse(string page, string bankCode, NameValueCollection reply, string referrer)
        {
            // Values are joined unencoded, so a value containing & or = makes the result ambiguous
            // to split.
            string fields = string.Join("&", Array.ConvertAll(reply.AllKeys, key => key + "=" + reply[key]));
            LogWriter.WriteLog(page, "ProcessBankResponse", fields + " " + referrer, bankCode);
            return fields;
        }
    }
}
