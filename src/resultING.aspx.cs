/*
 * Logs each load with its referrer, hands any query-string parameters to the shared bank-response
 * processor under the INGHOLD tag, and on any exception logs the message and redirects to
 * Error.aspx.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI;
using System.Web;

public partial class PaymentGateway_ResultING : FT.BasePageUI
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            FT.LogWriter.WriteLog("ResultING.aspx", "Page_Load", Convert.ToString(Request.UrlReferrer), "PG");
            // With no query-string parameters, the load is only logged and nothing is processed.
            if (Request.QueryString.Count > 0)
            {
                FT.iNetNet.CommonMethods.ProcessBankResponse("ResultING.aspx", "INGHOLD", Request.QueryString, Convert.ToString(Request.UrlReferrer));
            }
        }
        catch (Exception ee)
        {
            FT.LogWriter.WriteLog("ResultING.aspx", "Page_Load", ee.Message, "PG");
            Response.Redirect("Error.aspx");
        }
    }
}
