namespace MiriZa.Properties {
    
    /// <summary>
    /// Strongly typed access to the program's images (Resources.resx). The art itself is not in
    /// the sources: each image is a blank placeholder of the right type.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new global::System.Resources.ResourceManager("MiriZa.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Question24x24 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Question24x24", resourceCulture); }
        }

        internal static System.Drawing.Bitmap add {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap apply {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("apply", resourceCulture); }
        }

        internal static System.Drawing.Bitmap bg1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calendar {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calendar", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cancel {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cancel24 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cancel24", resourceCulture); }
        }

        internal static System.Drawing.Bitmap delete {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("delete", resourceCulture); }
        }

        internal static System.Drawing.Bitmap down {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("down", resourceCulture); }
        }

        internal static System.Drawing.Bitmap file_edit {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("file_edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap find {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("find", resourceCulture); }
        }

        internal static System.Drawing.Bitmap hh3 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("hh3", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pencil24 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pencil24", resourceCulture); }
        }

        internal static System.Drawing.Bitmap plus24 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("plus24", resourceCulture); }
        }

        internal static System.Drawing.Bitmap print {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("print", resourceCulture); }
        }

        internal static System.Drawing.Bitmap printer24 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("printer24", resourceCulture); }
        }

        internal static System.Drawing.Bitmap remove24 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("remove24", resourceCulture); }
        }

        internal static System.Drawing.Bitmap save {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save", resourceCulture); }
        }

        internal static System.Drawing.Bitmap save24 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("save24", resourceCulture); }
        }

        internal static System.Drawing.Bitmap search24 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("search24", resourceCulture); }
        }

        internal static System.Drawing.Bitmap show24 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("show24", resourceCulture); }
        }

        internal static System.Drawing.Bitmap undo {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("undo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap up {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("up", resourceCulture); }
        }
    }
}
