// Stand-in for the host and its SEO Toolkit, which can't be had here; it holds no licence.
using System;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;

namespace Sitecore
{
    public static class Context
    {
        public static bool IsLoggedIn;
        public static User User;
        public static Layouts.PageContext Page;

        public static class PageMode
        {
            public static bool IsPageEditor;
        }

        public static class Request
        {
            public static string FilePath => HttpContext.Current.Request.Path;
            public static string GetQueryString(string key) => HttpContext.Current.Request.QueryString[key];
        }
    }

    public class User
    {
        public string[] Roles = new string[0];
        public bool IsAdministrator;
        public bool IsInRole(string role) => Array.IndexOf(Roles, role) >= 0;
    }
}

namespace Sitecore.Configuration
{
    public static class Settings
    {
        public static string GetSetting(string name) => WebConfigurationManager.AppSettings[name];
    }
}

namespace Sitecore.Layouts
{
    public class PageContext
    {
        public Page Page;
        public void AddRendering(RenderingReference rendering) => Page.Controls.Add(rendering.Control);
    }

    public class RenderingReference
    {
        public readonly Control Control;
        public RenderingReference(Control control) => Control = control;
        public string Placeholder;
        public bool AddToFormIfUnused;
    }
}

namespace Sitecore.Layouts.PageExtenders
{
    public abstract class PageExtender
    {
        public abstract void Insert();
        protected void InsertControl(Control control) => Context.Page.Page.Controls.Add(control);
    }
}

namespace Sitecore.SeoToolkit
{
    public static class SeoController
    {
        public static void DemandLicense() => Console.WriteLine("SEO Toolkit licence demanded: none is installed");
        public static bool HasLicense() => false;
    }
}

namespace Sitecore.Web
{
    public static class WebUtil
    {
        public static string GetCookieValue(string key) => HttpContext.Current.Request.Cookies[key]?.Value;
    }
}
