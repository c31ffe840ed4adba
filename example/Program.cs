/*
 * Runs the SEO page extender once against a faked page-editor request for a logged-in user and
 * prints how many controls the page ends up with.
 */
using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using Sitecore;
using Sitecore.Layouts;
using Sitecore.Support.SeoToolkit;

namespace Example
{
    static class Program
    {
        public static void Main(string[] args)
        {
            Context.Page = new PageContext { Page = new Page() };
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost" + args[0], args[1]), new HttpResponse(TextWriter.Null));
            Context.IsLoggedIn = true;
            Context.PageMode.IsPageEditor = true;
            // Every argument after the second becomes a role of the user, so with two arguments
            // the user has no roles.
            Context.User = new User { Roles = args.Skip(2).ToArray() };
            new SeoPageExtender().Insert();
            Console.WriteLine("Controls inserted: " + Context.Page.Page.Controls.Count);
        }
    }
}
