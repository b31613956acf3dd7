//------------------------------------------------------------------------------
// Strongly typed access to Resources.resx: the toolbar and button images and the four fonts
// (MKV2, monos, monosb, CODE39) that Hauptfenster loads into its font collections.
//------------------------------------------------------------------------------

namespace MidaFen.Properties {
    using System;

    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MidaFen.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap Aquablau {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Aquablau", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap CalveVikLogo {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("CalveVikLogo", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Drucken {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Drucken", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap excel_icon {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("excel_icon", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap IconRohr {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("IconRohr", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Flag_Deutsch {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Flag_Deutsch", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap Flag_Englisch {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Flag_Englisch", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap terminplan {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("terminplan", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap statistik {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("statistik", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap refresh {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("refresh", resourceCulture))); }
        }

        internal static global::System.Drawing.Bitmap LA_ICON2 {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("LA_ICON2", resourceCulture))); }
        }

        internal static byte[] MKV2 {
            get { return ((byte[])(ResourceManager.GetObject("MKV2", resourceCulture))); }
        }

        internal static byte[] monos {
            get { return ((byte[])(ResourceManager.GetObject("monos", resourceCulture))); }
        }

        internal static byte[] monosb {
            get { return ((byte[])(ResourceManager.GetObject("monosb", resourceCulture))); }
        }

        internal static byte[] CODE39 {
            get { return ((byte[])(ResourceManager.GetObject("CODE39", resourceCulture))); }
        }
    }
}
