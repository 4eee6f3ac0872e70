/*
 * Action filter that, unless the TEST_DB system setting is "1", moves plain-HTTP requests to HTTPS
 * and maps a set of known hosts and IP addresses onto canonical hostnames, then replaces the
 * action's result with a redirect. The PROPIETA setting picks which family of target hostnames is
 * used. The host checks run in sequence and each match overwrites url, so the last matching check
 * decides the target. No redirect is issued when no rule matched, or when the final URL points at
 * localhost, a demo host or one fixed LAN address.
 */
using School.Net.DB;
using System;
using System.Web.Mvc;

namespace iscrizioniNetMvc.App_Start;

public class RedirectHttpsAttribute : ActionFilterAttribute
{
    public override void OnActionExecuting(ActionExecutingContext filterContext)
    {
        // Both system settings are read on every action. A TEST_DB value of "1" (case and
        // surrounding spaces ignored) skips all rewriting, so the request proceeds untouched.
        if (DBTabellaSistema.GetDatoByClasse("TEST_DB").ToString().ToLower().Trim() != "1")
        {
            var redirect = false;
            // Lowercased so the Contains checks below ignore case. The full URL keeps the query
            // string, but urlRelative holds only the path, so any host rewrite drops the query.
            var url = filterContext.HttpContext.Request.Url.ToString().ToLower();
            var urlRelative = filterContext.HttpContext.Request.FilePath.ToString();

            if (!filterContext.HttpContext.Request.IsSecureConnection)
            {
                url = url.Replace("http:", "https:");
                redirect = true;
            }

            // When PROPIETA is belrefen, hosts map to the hosted-apps domains, and otherwise to
            // the portal domains. This branch also maps www2.portal.example itself onto
            // hosted-apps.
            if (DBTabellaSistema.GetDatoByClasse("PROPIETA").ToString().ToLower().Trim() == "belrefen")
            {
                if (url.Contains("203.0.113.33"))
                {
                    url = "https://www4.hosted-apps.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("www4.legacy-four.example"))
                {
                    url = "https://www4.hosted-apps.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("203.0.113.32"))
                {
                    url = "https://www3.hosted-apps.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("legacy-four.example"))
                {
                    url = "https://www3.hosted-apps.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("203.0.113.31"))
                {
                    url = "https://www2.hosted-apps.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("legacy-web.example"))
                {
                    redirect = true;
                    url = "https://www2.hosted-apps.example" + urlRelative;
                }
                if (url.Contains("www2.portal.example"))
                {
                    url = "https://www2.hosted-apps.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("203.0.113.30"))
                {
                    url = "https://www1.hosted-apps.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("classic-site.example"))
                {
                    url = "https://www1.hosted-apps.example" + urlRelative;
                    redirect = true;
                }
            }
            else
            {
                if (url.Contains("203.0.113.33"))
                {
                    url = "https://www4.portal.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("www4.legacy-four.example"))
                {
                    url = "https://www4.portal.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("203.0.113.32"))
                {
                    url = "https://www3.portal.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("legacy-four.example"))
                {
                    url = "https://www3.portal.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("203.0.113.31"))
                {
                    url = "https://www2.portal.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("legacy-web.example"))
                {
                    url = "https://www2.portal.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("203.0.113.30"))
                {
                    url = "https://www1.portal.example" + urlRelative;
                    redirect = true;
                }
                if (url.Contains("classic-site.example"))
                {
                    url = "https://www1.portal.example" + urlRelative;
                    redirect = true;
                }
            }

            // This rule sits outside the branch. The address keeps its own host and only gains
            // HTTPS, and only on an insecure request.
            if (url.Contains("203.0.113.189") && !filterContext.HttpContext.Request.IsSecureConnection)
            {
                url = "https://203.0.113.189" + urlRelative;
                redirect = true;
            }

            // The exclusions are tested against the rewritten URL, not the incoming one, and
            // redirect must also have been set by some rule above.
            if (redirect && !url.ToLower().Contains("localhost") && !url.ToLower().Contains("demo") && !url.ToLower().Contains("192.168.1.13"))
            {
                // Setting Result in OnActionExecuting stops the action from running. MVC sends
                // this temporary (302) redirect instead.
                filterContext.Result = new RedirectResult(url);
            }
        }
    }
}
