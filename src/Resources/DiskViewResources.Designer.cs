namespace Alririo.Empowering.ePerformance.Views.Resources
{
    using System.Drawing;
    using System.Reflection;
    using System.Resources;
    using System.Globalization;
    using System.Threading;
    using System.ComponentModel;
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal sealed class DiskViewResources 
    {
        
        private static global::System.Resources.ResourceManager _resMgr;
        
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private DiskViewResources() 
        {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager 
        {
            get 
            {
                if (object.ReferenceEquals(_resMgr, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Alririo.Empowering.ePerformance.Views.Resources.DiskView", typeof(global::Alririo.Empowering.ePerformance.Views.Resources.DiskViewResources).Assembly);
                    global::System.Threading.Thread.MemoryBarrier();
                    _resMgr = temp;
                }
                return _resMgr;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture 
        {
            get 
            {
                return _resourceCulture;
            }
            set 
            {
                _resourceCulture = value;
            }
        }
        
        public static global::System.Drawing.Bitmap ExpressSetDisabled 
        {
            get 
            {
                object obj = ResourceManager.GetObject("ExpressSetDisabled", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap ExpressSetHovered 
        {
            get 
            {
                object obj = ResourceManager.GetObject("ExpressSetHovered", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap ExpressSetNormal 
        {
            get 
            {
                object obj = ResourceManager.GetObject("ExpressSetNormal", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap ExpressSetPressed 
        {
            get 
            {
                object obj = ResourceManager.GetObject("ExpressSetPressed", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap ExpressSetChosen 
        {
            get 
            {
                object obj = ResourceManager.GetObject("ExpressSetChosen", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
