using System.Drawing;
using System.Resources;

/// <summary>
/// Strongly typed access to the LocalizedResources pictures and text, read by name from the
/// LocalizedResources resources of this assembly.
/// </summary>
internal static class LocalizedResources
{
	private static ResourceManager resourceMan;

	private static ResourceManager GetResourceManager()
	{
		if (resourceMan == null) resourceMan = new ResourceManager(typeof(LocalizedResources));
		return resourceMan;
	}

	private static Bitmap GetBitmap(string name)
	{
		return (Bitmap)GetResourceManager().GetObject(name);
	}

	internal static string GetString26() { return GetResourceManager().GetString("String26"); }
	internal static Bitmap GetBitmap6() { return GetBitmap("Bitmap6"); }
	internal static Bitmap GetBitmap9() { return GetBitmap("Bitmap9"); }
	internal static Bitmap GetBitmap11() { return GetBitmap("Bitmap11"); }
	internal static Bitmap GetBitmap13() { return GetBitmap("Bitmap13"); }
	internal static Bitmap GetBitmap15() { return GetBitmap("Bitmap15"); }
	internal static Bitmap GetBitmap16() { return GetBitmap("Bitmap16"); }
	internal static Bitmap GetBitmap19() { return GetBitmap("Bitmap19"); }
	internal static Bitmap GetBitmap20() { return GetBitmap("Bitmap20"); }
	internal static Bitmap GetBitmap23() { return GetBitmap("Bitmap23"); }
	internal static Bitmap GetBitmap24() { return GetBitmap("Bitmap24"); }
	internal static Bitmap GetBitmap25() { return GetBitmap("Bitmap25"); }
	internal static Bitmap GetBitmap28() { return GetBitmap("Bitmap28"); }
	internal static Bitmap GetBitmap30() { return GetBitmap("Bitmap30"); }
	internal static Bitmap GetBitmap31() { return GetBitmap("Bitmap31"); }
	internal static Bitmap GetBitmap33() { return GetBitmap("Bitmap33"); }
	internal static Bitmap GetBitmap38() { return GetBitmap("Bitmap38"); }
	internal static Bitmap GetBitmap39() { return GetBitmap("Bitmap39"); }
	internal static Bitmap GetBitmap42() { return GetBitmap("Bitmap42"); }
	internal static Bitmap GetBitmap43() { return GetBitmap("Bitmap43"); }
	internal static Bitmap GetBitmap44() { return GetBitmap("Bitmap44"); }
	internal static Bitmap GetBitmap45() { return GetBitmap("Bitmap45"); }
	internal static Bitmap GetBitmap46() { return GetBitmap("Bitmap46"); }
	internal static Bitmap GetBitmap51() { return GetBitmap("Bitmap51"); }
	internal static Bitmap GetBitmap52() { return GetBitmap("Bitmap52"); }
	internal static Bitmap GetBitmap53() { return GetBitmap("Bitmap53"); }
	internal static Bitmap GetBitmap54() { return GetBitmap("Bitmap54"); }
	internal static Bitmap GetBitmap55() { return GetBitmap("Bitmap55"); }
	internal static Bitmap GetBitmap58() { return GetBitmap("Bitmap58"); }
	internal static Bitmap GetBitmap70() { return GetBitmap("Bitmap70"); }
	internal static Bitmap GetBitmap73() { return GetBitmap("Bitmap73"); }
	internal static Bitmap GetBitmap75() { return GetBitmap("Bitmap75"); }
	internal static Bitmap GetBitmap76() { return GetBitmap("Bitmap76"); }
	internal static Bitmap GetBitmap80() { return GetBitmap("Bitmap80"); }
	internal static Bitmap GetBitmap82() { return GetBitmap("Bitmap82"); }
	internal static Bitmap GetBitmap83() { return GetBitmap("Bitmap83"); }
	internal static Bitmap GetBitmap85() { return GetBitmap("Bitmap85"); }
	internal static Bitmap GetBitmap90() { return GetBitmap("Bitmap90"); }
	internal static Bitmap GetBitmap91() { return GetBitmap("Bitmap91"); }
	internal static Bitmap GetBitmap92() { return GetBitmap("Bitmap92"); }
	internal static Bitmap GetBitmap93() { return GetBitmap("Bitmap93"); }
	internal static Bitmap GetBitmap95() { return GetBitmap("Bitmap95"); }
	internal static Bitmap GetBitmap99() { return GetBitmap("Bitmap99"); }
	internal static Bitmap GetBitmap100() { return GetBitmap("Bitmap100"); }
	internal static Bitmap GetBitmap102() { return GetBitmap("Bitmap102"); }
	internal static Bitmap GetBitmap104() { return GetBitmap("Bitmap104"); }
	internal static Bitmap GetBitmap106() { return GetBitmap("Bitmap106"); }
	internal static Bitmap GetBitmap108() { return GetBitmap("Bitmap108"); }
	internal static Bitmap GetBitmap114() { return GetBitmap("Bitmap114"); }
	internal static Bitmap GetBitmap115() { return GetBitmap("Bitmap115"); }
	internal static Bitmap GetBitmap119() { return GetBitmap("Bitmap119"); }
	internal static Bitmap GetBitmap120() { return GetBitmap("Bitmap120"); }
	internal static Bitmap GetBitmap122() { return GetBitmap("Bitmap122"); }
	internal static Bitmap GetBitmap124() { return GetBitmap("Bitmap124"); }
	internal static Bitmap GetBitmap126() { return GetBitmap("Bitmap126"); }
	internal static Bitmap GetBitmap127() { return GetBitmap("Bitmap127"); }
	internal static Bitmap GetBitmap129() { return GetBitmap("Bitmap129"); }
	internal static Bitmap GetBitmap131() { return GetBitmap("Bitmap131"); }
	internal static Bitmap GetBitmap133() { return GetBitmap("Bitmap133"); }
	internal static Bitmap GetBitmap134() { return GetBitmap("Bitmap134"); }
	internal static Bitmap GetBitmap135() { return GetBitmap("Bitmap135"); }
	internal static Bitmap GetBitmap136() { return GetBitmap("Bitmap136"); }
	internal static Bitmap GetBitmap143() { return GetBitmap("Bitmap143"); }
	internal static Bitmap GetBitmap145() { return GetBitmap("Bitmap145"); }
	internal static Bitmap GetBitmap148() { return GetBitmap("Bitmap148"); }
	internal static Bitmap GetBitmap156() { return GetBitmap("Bitmap156"); }
	internal static Bitmap GetBitmap157() { return GetBitmap("Bitmap157"); }
	internal static Bitmap GetBitmap164() { return GetBitmap("Bitmap164"); }
	internal static Bitmap GetBitmap165() { return GetBitmap("Bitmap165"); }
	internal static Bitmap GetBitmap174() { return GetBitmap("Bitmap174"); }
	internal static Bitmap GetBitmap177() { return GetBitmap("Bitmap177"); }
	internal static Bitmap GetBitmap178() { return GetBitmap("Bitmap178"); }
	internal static Bitmap GetBitmap181() { return GetBitmap("Bitmap181"); }
	internal static Bitmap GetBitmap182() { return GetBitmap("Bitmap182"); }
	internal static Bitmap GetBitmap183() { return GetBitmap("Bitmap183"); }
	internal static Bitmap GetBitmap196() { return GetBitmap("Bitmap196"); }
	internal static Bitmap GetBitmap197() { return GetBitmap("Bitmap197"); }
	internal static Bitmap GetBitmap199() { return GetBitmap("Bitmap199"); }
	internal static Bitmap GetBitmap200() { return GetBitmap("Bitmap200"); }
}
