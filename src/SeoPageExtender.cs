/*
 * Adds the SEO toolkit's Extender.ascx control to a page, but only for a logged-in client user or
 * administrator in page editor mode, with sc_analyze set to "1", outside SEO toolkit paths and
 * with a license. The control goes into the placeholder named by the SEO.Placeholder setting, or
 * through the base class's InsertControl when that setting is empty.
 */
using System.Web;
using System.Web.UI;
using Sitecore.Configuration;
using Sitecore.Layouts;
using Sitecore.Layouts.PageExtenders;
using Sitecore.SeoToolkit;
using Sitecore.Web;

namespace Sitecore.Support.SeoToolkit
{
    public class SeoPageExtender : PageExtender
    {
        public static readonly string seoKey = "SEO.Placeholder";
        private string SeoPlaceholder
        {
            // The setting is read again on each access.
            get { return Settings.GetSetting(seoKey); }
        }
        public override void Insert()
        {
            if (!Context.IsLoggedIn)
                return;

            if (!Context.PageMode.IsPageEditor)
                return;

            // A value of "1" in either the query string or the cookie is enough.
            if (Context.Request.GetQueryString("sc_analyze") != "1" && WebUtil.GetCookieValue("sc_analyze") != "1")
                return;

            if (!Context.User.IsInRole(@"sitecore\Sitecore Client Users") && !Context.User.IsAdministrator)
            {
                return;
            }

            // The match ignores case, so the toolkit's own pages never get the extender.
            if (string.IsNullOrEmpty(Context.Request.FilePath) || Context.Request.FilePath.ToLowerInvariant().Contains("/seotoolkit"))
                return;


            SeoController.DemandLicense();
            if (!SeoController.HasLicense())
            {
                return;
            }

            var control = Context.Page.Page.LoadControl("/SeoToolkit/UI/Extender.ascx");

            if (!string.IsNullOrEmpty(SeoPlaceholder))
            {
                var renderingReference = new RenderingReference(control) { Placeholder = SeoPlaceholder, AddToFormIfUnused = true };
                Context.Page.AddRendering(renderingReference);
            }
            else
            {
                InsertControl(control);
            }
        }
    }
}
