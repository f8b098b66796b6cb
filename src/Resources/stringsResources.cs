/*
 * Provides typed access to localized strings. Each static property reads a fixed key from the
 * "strings" resource set embedded in this assembly, using one lazily created ResourceManager and
 * the culture stored in Culture. Setting Culture before reading a property changes the language
 * returned. Leaving it null makes each lookup use the calling thread's current UI culture.
 */
namespace Alririo.Empowering.ePerformance.Views.Resources {
    public class stringsResources {
        private static System.Resources.ResourceManager _resMgr;
        private static System.Globalization.CultureInfo _resourceCulture;
        /// <summary>
        /// The private constructor stops instances from being created, since every member is
        /// static.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private stringsResources() {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager {
            get {
                // Two threads racing here may each build a manager. That does no harm, because
                // both load the same resource set and the last assignment wins.
                if ((_resMgr == null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Alririo.Empowering.ePerformance.Views.Resources.strings", typeof(stringsResources).Assembly);
                    // The barrier keeps the writes that build the manager ordered before it is
                    // published to _resMgr, so another thread never sees a partly built instance.
                    System.Threading.Thread.MemoryBarrier();
                    _resMgr = temp;
                }
                return _resMgr;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            // The value is static, so it changes the culture for every later lookup in the
            // process, not just for one caller.
            set {
                _resourceCulture = value;
            }
        }

        public static string Record {
            get {
                // GetObject returns null when the key is missing from both the requested culture
                // and the neutral resources, so the cast then yields null. A non-string value
                // would throw InvalidCastException.
                return (string)ResourceManager.GetObject("Record", _resourceCulture);
            }
        }

        public static string NeedMemoryUpgrade {
            get {
                return (string)ResourceManager.GetObject("NeedMemoryUpgrade", _resourceCulture);
            }
        }

        public static string Hide {
            get {
                return (string)ResourceManager.GetObject("Hide", _resourceCulture);
            }
        }

        public static string MemoryIconText {
            get {
                return (string)ResourceManager.GetObject("MemoryIconText", _resourceCulture);
            }
        }

        public static string DiskIconText {
            get {
                return (string)ResourceManager.GetObject("DiskIconText", _resourceCulture);
            }
        }

        public static string ExpressIconText {
            get {
                return (string)ResourceManager.GetObject("ExpressIconText", _resourceCulture);
            }
        }

        public static string SpeedIconText {
            get {
                return (string)ResourceManager.GetObject("SpeedIconText", _resourceCulture);
            }
        }

        public static string OK {
            get {
                return (string)ResourceManager.GetObject("OK", _resourceCulture);
            }
        }

        public static string MemUsageCheckDialogCaption {
            get {
                return (string)ResourceManager.GetObject("MemUsageCheckDialogCaption", _resourceCulture);
            }
        }

        public static string Show {
            get {
                return (string)ResourceManager.GetObject("Show", _resourceCulture);
            }
        }

        /// <summary>
        /// Like the accessors above, the resource key is the same text as the property name.
        /// </summary>
        public static string NoNeedMemoryUpgrade {
            get {
                return (string)ResourceManager.GetObject("NoNeedMemoryUpgrade", _resourceCulture);
            }
        }
    }
}
