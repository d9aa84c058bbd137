/*
 * Exposes one static Image per embedded artwork file, plus a lookup by field name through
 * reflection. Each field stores only a resource name and assembly, so creating them decodes
 * nothing. A missing or broken file therefore shows up later, as a null picture from Image.Get,
 * not when Images loads.
 */
using System.Reflection;

namespace FensaLio.UI.Resources
{
    public class Images
    {

        /// <summary>
        /// The resource name is the namespace of Image plus ".Artwork." plus the file name, for
        /// example "FensaLio.UI.Resources.Artwork.flag_en.png". The images must be embedded in that
        /// folder.
        /// </summary>
        static string ns = typeof(Image).Namespace + ".Artwork.";
        /// <summary>
        /// typeof(Image) here is the Image class in this namespace, so the artwork must be embedded
        /// in the assembly that defines it. Static initializers run in textual order, so ns and asm
        /// must stay above the image fields or GetImage would capture null values.
        /// </summary>
        static Assembly asm = Assembly.GetAssembly(typeof(Image));

        /// <summary>
        /// The field name is the key GetByName matches, so renaming a field changes which name
        /// finds it.
        /// </summary>
        public static readonly Image spinner = GetImage("spinner.gif");
        public static readonly Image spinner_32x32 = GetImage("spinner_32x32.gif");
        public static readonly Image icon_help = GetImage("icon_help.png");
        public static readonly Image icon_ok = GetImage("icon_ok.gif");
        public static readonly Image icon_cancel = GetImage("icon_cancel.gif");
        public static readonly Image btn_updates = GetImage("btn_updates.png");
        public static readonly Image btn_update = GetImage("btn_update.png");
        public static readonly Image btn_home = GetImage("btn_home.png");
        public static readonly Image flag_bg = GetImage("flag_bg.png");
        public static readonly Image flag_cs = GetImage("flag_cs.png");
        public static readonly Image flag_da = GetImage("flag_da.png");
        public static readonly Image flag_de = GetImage("flag_de.png");
        public static readonly Image flag_ee = GetImage("flag_ee.png");
        public static readonly Image flag_en = GetImage("flag_en.png");
        public static readonly Image flag_es = GetImage("flag_es.png");
        public static readonly Image flag_fi = GetImage("flag_fi.png");
        public static readonly Image flag_fr = GetImage("flag_fr.png");
        public static readonly Image flag_hu = GetImage("flag_hu.png");
        public static readonly Image flag_it = GetImage("flag_it.png");
        public static readonly Image flag_jp = GetImage("flag_jp.png");
        public static readonly Image flag_lt = GetImage("flag_lt.png");
        public static readonly Image flag_lv = GetImage("flag_lv.png");
        public static readonly Image flag_mx = GetImage("flag_mx.png");
        public static readonly Image flag_nl = GetImage("flag_nl.png");
        public static readonly Image flag_nn = GetImage("flag_nn.png");
        public static readonly Image flag_pl = GetImage("flag_pl.png");
        public static readonly Image flag_pt = GetImage("flag_pt.png");
        public static readonly Image flag_ro = GetImage("flag_ro.png");
        public static readonly Image flag_ru = GetImage("flag_ru.png");
        public static readonly Image flag_sv = GetImage("flag_sv.png");
        public static readonly Image flag_tr = GetImage("flag_tr.png");
        public static readonly Image flag_zh = GetImage("flag_zh.png");
        public static readonly Image flag_ko = GetImage("flag_ko.png");
        public static readonly Image flag_tw = GetImage("flag_tw.png");


        /// <summary>
        /// Joins the prefix and file name, so "spinner.gif" becomes
        /// "FensaLio.UI.Resources.Artwork.spinner.gif".
        /// </summary>
        static Image GetImage(string name) { return new Image(ns + name, asm); }
        
        /// <summary>
        /// Only public static fields are searched, so the private ns and asm cannot be returned,
        /// and the match is case-sensitive: "flag_de" finds a field but "Flag_DE" returns null.
        /// </summary>
        public static Image GetByName(string imageName)
        {
            // Use reflection to get the field value
            FieldInfo field = typeof(Images).GetField(imageName, BindingFlags.Public | BindingFlags.Static);

            // Every public static field of Images is an Image, so the cast holds for any name that
            // is found.
            if (field != null)
            {
                // Field Name matches passed parameter name even with case sensitivity
                return (Image)field.GetValue(null);
            }
            // No matching field found
            return null;
        }
    }
}
