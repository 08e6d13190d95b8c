using System.Windows.Forms;

[global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCode]
internal sealed class LocalizedStrings
{
    private static global::System.Resources.ResourceManager resourceMan;
    private static global::System.Globalization.CultureInfo resourceCulture;
    internal LocalizedStrings()
    {
    }
    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(LocalizedStrings.resourceMan, null))
        {
            global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager(StringTable.GetString(-1789950504), typeof(LocalizedStrings).Assembly);
            LocalizedStrings.resourceMan = resourceManager;
        }
        return LocalizedStrings.resourceMan;
    }
    internal static global::System.Globalization.CultureInfo GetResourceCulture()
    {
        return LocalizedStrings.resourceCulture;
    }
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture)
    {
        LocalizedStrings.resourceCulture = culture;
    }
}
