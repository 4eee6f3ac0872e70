/*
 * A Razor view engine that searches a theme folder before the standard view locations. The
 * location formats contain a "%1" placeholder, which is replaced by the theme name whenever a file
 * is checked or a view or partial is created. The theme is chosen once, in the constructor, from a
 * system-table setting: "1" selects Agid and any other value selects Legacy. A change to that
 * setting therefore takes effect only when a new engine instance is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using iscrizioniNetMvc.DB;

namespace iscrizioniNetMvc.Common
{
    public class ThemeViewEngine : RazorViewEngine
    {
        private static readonly string themeAgid = "Agid";
        private static readonly string themeLegacy = "Legacy";
        /// <summary>
        /// The field starts as Legacy, but the constructor always overwrites it through SetTheme.
        /// </summary>
        private string theme = themeLegacy;

        /// <summary>
        /// {1} is the controller and {0} is the view name, while %1 is not a Razor token and is
        /// substituted in the overrides. For example, theme Agid, controller Survey and view Elenco
        /// resolve to ~/Views/Agid/Survey/Elenco.cshtml.
        /// </summary>
        private string[] themeLocations = new string[] {
                "~/Views/%1/{1}/{0}.cshtml",
                "~/Views/%1/Shared/{0}.cshtml"
        };

        public ThemeViewEngine() : base()
        {
            // Theme paths are placed first, so a themed view wins over a default one with the same
            // name. Area formats receive the same non-area theme paths.
            this.AreaViewLocationFormats = AppendLocationFormats(themeLocations, this.AreaViewLocationFormats);
            this.AreaMasterLocationFormats = AppendLocationFormats(themeLocations, this.AreaMasterLocationFormats);
            this.AreaPartialViewLocationFormats = AppendLocationFormats(themeLocations, this.AreaPartialViewLocationFormats);

            this.ViewLocationFormats = AppendLocationFormats(themeLocations, this.ViewLocationFormats);
            this.MasterLocationFormats = AppendLocationFormats(themeLocations, this.MasterLocationFormats);
            this.PartialViewLocationFormats = AppendLocationFormats(themeLocations, this.PartialViewLocationFormats);

            SetTheme();
        }

        private void SetTheme()
        {
            if (DBTabellaSistema.getDatoByClasse("ABILITA_TEMA_AGID_ISCRIZIONI").ToString() == "1"){
                this.theme = themeAgid;
            }
            else
            {
                this.theme = themeLegacy;
            }
        }

        private string[] AppendLocationFormats(string[] newLocations, string[] defaultLocations)
        {
            var locations = new List<string>();
            locations.AddRange(newLocations);
            locations.AddRange(defaultLocations);
            return locations.ToArray();
        }

        /// <summary>
        /// Each override below swaps %1 for the theme before delegating. FileExists must do the
        /// same, or lookups would probe the literal %1 path and never find a themed view.
        /// </summary>
        protected override IView CreatePartialView(ControllerContext controllerContext, string partialPath)
        {
            return base.CreatePartialView(controllerContext, partialPath.Replace("%1", this.theme));
        }

        protected override IView CreateView(ControllerContext controllerContext, string viewPath, string masterPath)
        {
            return base.CreateView(controllerContext, viewPath.Replace("%1", this.theme), masterPath.Replace("%1", this.theme));
        }

        protected override bool FileExists(ControllerContext controllerContext, string virtualPath)
        {
            return base.FileExists(controllerContext, virtualPath.Replace("%1", this.theme));
        }
    }
}
