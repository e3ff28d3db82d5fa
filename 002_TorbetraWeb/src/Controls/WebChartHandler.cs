/*
 * Serves a chart image kept in application state under "C#H#R#" plus the id query value. The
 * WebChart renders into a memory stream, which is copied to the response. The entry is then
 * removed, so each id is served once.
 */
namespace Torbetra.Web.Controls
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.SessionState;
    using Microsoft.VisualBasic.CompilerServices;

    public class WebChartHandler :  IHttpHandler, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {   
            // A missing or already-served id yields null and an empty response.
            WebChart rc =(WebChart)context.Application["C#H#R#" + context.Request.QueryString["id"]];
            if(rc != null)
            {
                try
                {
                    
                    MemoryStream imgStream = rc.RenderWebChartImage();
                    imgStream.WriteTo(context.Response.OutputStream);
                    rc.Dispose();
                    imgStream.Close();
                    context.ClearError();
                    context.Response.ContentType = rc.HtmlContentType;
                    context.Response.StatusCode = 200;
                    context.Application.Remove("C#H#R#" + context.Request.QueryString["id"]);
                    // In classic ASP.NET, Response.End raises ThreadAbortException, which the
                    // catch below also receives.
                    context.Response.End();
		        }
                catch(Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
