//========================================
// Fungsi-Fungsi Lain
//========================================
public static class IconUtil
{
    // Fungsi membandingkan byte icon
    public static bool IconsEqual(System.Drawing.Icon icon1, System.Drawing.Icon icon2)
    {
        // Two null icons count as equal; exactly one null makes them unequal.
        if (icon1==null && icon2==null) return true;
        if (icon1==null && icon2!=null) return false;
        else if (icon2==null && icon1!=null) return false;
        else 
        {
            // Icons are compared by their saved bytes, so identical images stored in different
            // encodings compare unequal.
            System.IO.MemoryStream st1=new System.IO.MemoryStream();
            icon1.Save(st1);
            byte[] bt1 = st1.ToArray();

            System.IO.MemoryStream st2=new System.IO.MemoryStream();
            icon2.Save(st2);
            byte[] bt2 = st2.ToArray();

            if (bt1.Length!=bt2.Length) return false;
            else
            {
                for (int i=0;i<bt1.Length;i++)
                    if (bt1[i]!=bt2[i]) return false;

                return true;
            }    
        }
    }

    // Fungsi mendeteksi dan memuat gambar terkandung dalam resource manager
    public static System.Windows.Forms.ImageList CreateImageList(System.Resources.ResourceManager resources)
    {
        System.Windows.Forms.ImageList imgList = new System.Windows.Forms.ImageList();
        imgList.ColorDepth=System.Windows.Forms.ColorDepth.Depth32Bit;

        // The current culture's resource set is loaded if needed, falling back to parent cultures
        // when it has no resources of its own.
        System.Collections.IDictionaryEnumerator renum=resources.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture,true,true).GetEnumerator();
        while (renum.MoveNext())
            if (renum.Value is System.Drawing.Image)
                imgList.Images.Add(renum.Key.ToString(),(System.Drawing.Image)renum.Value);

        return imgList;
    }
}
