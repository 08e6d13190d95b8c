#pragma warning disable 1591

/// <summary>
///   Класс ресурсов со строгой типизацией для поиска локализованных строк и пр.
/// </summary>
// Этот класс создан автоматически классом StronglyTypedResourceBuilder
// с помощью такого средства, как ResGen или Visual Studio.
// Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
// с параметром /str или перестройте свой проект VS.
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
public sealed class LocalizedResources2 {
    
    /// <summary>
    /// Filled on the first call to GetResourceManager and reused after that.
    /// </summary>
    private static global::System.Resources.ResourceManager resourceMan;
    /// <summary>
    /// Stays null until SetResourceCulture is called. A null culture makes ResourceManager use the
    /// current thread's UI culture.
    /// </summary>
    private static global::System.Globalization.CultureInfo resourceCulture;

    /// <summary>
    /// Internal constructor: all members are static, so no code outside the assembly needs an
    /// instance.
    /// </summary>
    internal LocalizedResources2() {
    }

    /// <summary>
    ///   Возвращает кэшированный экземпляр ResourceManager для этого класса.
    /// </summary>
    public static global::System.Resources.ResourceManager GetResourceManager() {
        // Lazy creation without a lock. Two threads may each build a manager on first use. Both
        // load the same resources, and the last assignment wins.
        if (object.ReferenceEquals(resourceMan, null)) {
            // The base name is resolved through StringTable, and the resources are read from the
            // assembly that defines this class.
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(StringTable.GetString(-1790047288), typeof(LocalizedResources2).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    /// <summary>
    ///   Возвращает культуру, используемую при обращении к ресурсам.
    /// </summary>
    public static global::System.Globalization.CultureInfo GetResourceCulture() {
        // Returns null unless SetResourceCulture has been called.
        return resourceCulture;
    }

    /// <summary>
    ///   Переопределяет свойство CurrentUICulture текущего потока для всех
    ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
    /// </summary>
    public static void SetResourceCulture(global::System.Globalization.CultureInfo culture) {
        // Affects every getter below, because each passes resourceCulture to the ResourceManager.
        resourceCulture = culture;
    }

    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource01() {
        // GetObject returns null when no resource has this name, and the cast then yields null. A
        // resource of another type throws InvalidCastException at the cast. The same applies to
        // every Bitmap and Icon getter below.
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790316821), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource02() {
        // Same lookup pattern as GetBitmapResource01, with a different resource name.
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790316859), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource03() {
        // Same lookup pattern as GetBitmapResource01.
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317017), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource04() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317038), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource05() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790316950), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource06() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790318163), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.String.
    /// </summary>
    public static string GetStringResource07() {
        // GetString returns null for a missing name. It throws InvalidOperationException if the
        // resource is not a string. The same holds for the other string getters.
        return GetResourceManager().GetString(StringTable.GetString(-1790047442), resourceCulture);
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource08() {
        // Icon getters follow the same rules: a missing name gives null, and a non-Icon object
        // throws at the cast.
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790318130), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource09() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790318303), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource10() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790318216), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource11() {
        // Same lookup pattern as GetBitmapResource01.
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047426), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource12() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790318430), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource13() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790318464), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource14() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790318451), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource15() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790318398), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource16() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047474), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource17() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790318378), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource18() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047387), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource19() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790318489), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource20() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790318526), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource21() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047376), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource22() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790318514), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource23() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047361), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource24() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317793), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource25() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317711), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource26() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317757), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource27() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317734), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource28() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317899), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource29() {
        // Same lookup pattern as the other Icon getters.
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047408), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource30() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790317932), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource31() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790315061), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource32() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047583), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource33() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790315432), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource34() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314574), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource35() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314752), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource36() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047571), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource37() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314724), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource38() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314645), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource39() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047560), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource40() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314670), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource41() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314837), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource42() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314875), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource43() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314860), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource44() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314784), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource45() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314761), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource46() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047600), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource47() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314994), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource48() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314910), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource49() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314900), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource50() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790316134), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource51() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790316051), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource52() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790316036), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource53() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790316088), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource54() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790316283), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.String.
    /// </summary>
    public static string GetStringResource55() {
        // Same rules as GetStringResource07.
        return GetResourceManager().GetString(StringTable.GetString(-1790047585), resourceCulture);
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource56() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790399811), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource57() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790316515), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource58() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047491), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource59() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790316464), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource60() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047537), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource61() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790315614), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource62() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790315533), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource63() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047712), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource64() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790315565), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource65() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790315726), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource66() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790315863), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource67() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047695), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource68() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790315901), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource69() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790315794), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource70() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790316012), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource71() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790315930), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource72() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790315907), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource73() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790315954), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource74() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790313053), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource75() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790313031), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource76() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790313460), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource77() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790313360), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource78() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790312687), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource79() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047683), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource80() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790312611), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource81() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790312803), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource82() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790312943), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.String.
    /// </summary>
    public static string GetStringResource83() {
        // Same rules as GetStringResource07.
        return GetResourceManager().GetString(StringTable.GetString(-1790047732), resourceCulture);
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource84() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790312841), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource85() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047647), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource86() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314074), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource87() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047632), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource88() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314058), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource89() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047677), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource90() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314086), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Icon.
    /// </summary>
    public static System.Drawing.Icon GetIconResource91() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790047662), resourceCulture);
        return ((System.Drawing.Icon)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.Drawing.Bitmap.
    /// </summary>
    public static System.Drawing.Bitmap GetBitmapResource92() {
        object obj = GetResourceManager().GetObject(StringTable.GetString(-1790314007), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
    
    /// <summary>
    ///   Поиск локализованного ресурса типа System.String.
    /// </summary>
    public static string GetStringResource93() {
        // Same rules as GetStringResource07.
        return GetResourceManager().GetString(StringTable.GetString(-1790044768), resourceCulture);
    }
}
