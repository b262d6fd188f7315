namespace QuabeTec.Properties {
    /// <summary>
    ///   Třída prostředků se silnými typy pro vyhledávání lokalizovaných řetězců atd.
    /// </summary>
    // Tato třída byla automaticky generována ze třídy StronglyTypedResourceBuilder
    // pomocí nástroje, například ResGen nebo Visual Studio.
    // Chcete-li přidat nebo odebrat člen, upravte soubor .ResX a znovu spusťte ResGen
    // se zadanou možností /str nebo znovu sestavte projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {}
        
        /// <summary>
        ///   Vrátí ukládanou instanci ResourceManager používanou touto třídou.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuabeTec.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Přepíše vlastnost CurrentUICulture aktuálního vlákna pro všechna
        ///   vyhledání prostředků pomocí této třídy prostředků se silnými typy.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap barTopZatkyNon {
            get {
                object obj = ResourceManager.GetObject("barTopZatkyNon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap barTopZatkySel {
            get {
                object obj = ResourceManager.GetObject("barTopZatkySel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CatalogIcon {
            get {
                object obj = ResourceManager.GetObject("CatalogIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CrossOrange {
            get {
                object obj = ResourceManager.GetObject("CrossOrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap CrossWhite {
            get {
                object obj = ResourceManager.GetObject("CrossWhite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap DotsOrange {
            get {
                object obj = ResourceManager.GetObject("DotsOrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap DotsWhite {
            get {
                object obj = ResourceManager.GetObject("DotsWhite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap enologieNon {
            get {
                object obj = ResourceManager.GetObject("enologieNon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap enologieSel {
            get {
                object obj = ResourceManager.GetObject("enologieSel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GreenADIS {
            get {
                object obj = ResourceManager.GetObject("GreenADIS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GreenADIS1 {
            get {
                object obj = ResourceManager.GetObject("GreenADIS1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GreenARES {
            get {
                object obj = ResourceManager.GetObject("GreenARES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap GreenARES1 {
            get {
                object obj = ResourceManager.GetObject("GreenARES1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Highlight {
            get {
                object obj = ResourceManager.GetObject("Highlight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap kapsleNon {
            get {
                object obj = ResourceManager.GetObject("kapsleNon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap kapsleSel {
            get {
                object obj = ResourceManager.GetObject("kapsleSel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap konZatNon {
            get {
                object obj = ResourceManager.GetObject("konZatNon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap konZatSel {
            get {
                object obj = ResourceManager.GetObject("konZatSel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap MainImage {
            get {
                object obj = ResourceManager.GetObject("MainImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap nonHighlight {
            get {
                object obj = ResourceManager.GetObject("nonHighlight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ostatniNon {
            get {
                object obj = ResourceManager.GetObject("ostatniNon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ostatniSel {
            get {
                object obj = ResourceManager.GetObject("ostatniSel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PlusOrange {
            get {
                object obj = ResourceManager.GetObject("PlusOrange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap PlusWhite {
            get {
                object obj = ResourceManager.GetObject("PlusWhite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap RedADIS {
            get {
                object obj = ResourceManager.GetObject("RedADIS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap RedADIS1 {
            get {
                object obj = ResourceManager.GetObject("RedADIS1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap RedARES {
            get {
                object obj = ResourceManager.GetObject("RedARES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap RedARES1 {
            get {
                object obj = ResourceManager.GetObject("RedARES1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap RefreshActive {
            get {
                object obj = ResourceManager.GetObject("RefreshActive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap RefreshWhite {
            get {
                object obj = ResourceManager.GetObject("RefreshWhite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap sroubUzaveryNon {
            get {
                object obj = ResourceManager.GetObject("sroubUzaveryNon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap sroubUzaverySel {
            get {
                object obj = ResourceManager.GetObject("sroubUzaverySel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap UltraHighlight {
            get {
                object obj = ResourceManager.GetObject("UltraHighlight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap UserIcon {
            get {
                object obj = ResourceManager.GetObject("UserIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap vyvrtkyNon {
            get {
                object obj = ResourceManager.GetObject("vyvrtkyNon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap vyvrtkySel {
            get {
                object obj = ResourceManager.GetObject("vyvrtkySel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap WarehouseIcon {
            get {
                object obj = ResourceManager.GetObject("WarehouseIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap zatkyNon {
            get {
                object obj = ResourceManager.GetObject("zatkyNon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Vyhledá prostředek typu System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap zatkySel {
            get {
                object obj = ResourceManager.GetObject("zatkySel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
