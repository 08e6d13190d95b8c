[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[System.Diagnostics.DebuggerNonUserCodeAttribute]
internal sealed class ImageResources {
    private static System.Resources.ResourceManager resourceMan;
    
    private static System.Globalization.CultureInfo resourceCulture;
    
    internal ImageResources() {
    }
    
    internal static System.Resources.ResourceManager GetResourceManager() {
        if (resourceMan == null) {
            System.Resources.ResourceManager temp = new System.Resources.ResourceManager(StringTable.GetString(-1789936687), typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    internal static System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }
    
    internal static void SetResourceCulture(System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }
    
    internal static System.Drawing.Bitmap GetImage01() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317604), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage02() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317793), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage03() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317711), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage04() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317757), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage05() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317734), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage06() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1789936895), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage07() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1789936883), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage08() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1789936866), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage09() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317932), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage10() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314994), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage11() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790399811), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage12() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1789936784), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    internal static System.Drawing.Bitmap GetImage13() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1789936829), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
