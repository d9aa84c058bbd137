/*
 * Describes each emulated terminal platform as a fixed, numbered instance holding its startup
 * script name, Enabled and Visible flags and its screen resolution in pixels. The static instances
 * are built with the private constructor and object initializers, which is the only place
 * StartScript is set. TerminalProperties uses these instances as dictionary keys to find a
 * platform's zoom levels. ThumbNail picks an image resource from the display name and the Enabled
 * flag.
 */
using System.Drawing;
using FensaLio.Common;
using FensaLio.UI.Terminals.Resources;

namespace FensaLio.UI.Terminals.Models
{
    /// <summary>
    /// Class used for displaying emulated platforms
    /// </summary>
    public class TerminalPlatform : Enumeration<int>
    {

        private TerminalPlatform(int value, string name)
            : base(value, name)
        {
        }
        /// <summary>
        /// Sets only the screen size, so StartScript stays null and Enabled and Visible stay false,
        /// unlike the static instances.
        /// </summary>
        public TerminalPlatform(int value, string name, int width, int height)
            : base(value, name)
        {
            ScreenSize = new Size(width, height);
        }
        /// <summary>
        /// Shares value 0 with None but uses the lowercase name "none" and sets no screen size,
        /// script or flags.
        /// </summary>
        public TerminalPlatform()
            : base(0, "none")
        {
        }
        public string StartScript { get; private set; }

        public bool Enabled { get; set; }

        public bool Visible { get; set; }

        public Size ScreenSize { get; private set; }

        /// <summary>
        /// Each read calls Helper.GetImage again with a key built from the display name; for
        /// example, IMT2 gives "IMT2_Thumb.png" when enabled and "IMT2_Disabled_Thumb.png"
        /// otherwise.
        /// </summary>
        public Image ThumbNail { get {
            if (Enabled)
            {
                return Helper.GetImage(string.Format("{0}_Thumb.png", base.DisplayName));
            }
            return Helper.GetImage(string.Format("{0}_Disabled_Thumb.png", base.DisplayName));
        } }
        public override string ToString()
        {
            return base.DisplayName;
        }

        /// <summary>
        /// Empty TerminalPlatform
        /// </summary>
        public static readonly TerminalPlatform None = new TerminalPlatform(0, "None") { StartScript = "", Visible = false};

        /// <summary>
        /// Across the enabled platforms, each value from 1 to 10 is used exactly once. ScreenSize
        /// is width by height, so the portrait platforms are 768 wide and 1024 tall.
        /// </summary>
        public static readonly TerminalPlatform IMT2 = new TerminalPlatform(1, "IMT2") { StartScript = "startup-tellus2", Enabled = true, Visible = true, ScreenSize = new Size(768, 1024) };

        public static readonly TerminalPlatform IMTGo = new TerminalPlatform(2, "IMTGo") { StartScript = "startup-tellus-go", Enabled = true, Visible = true, ScreenSize = new Size(800, 480) };

        public static readonly TerminalPlatform IMT2K2 = new TerminalPlatform(5, "IMT2K2") { StartScript = "startup-tellus2-k2", Enabled = true,Visible = true, ScreenSize = new Size(768, 1024) };
        
        public static readonly TerminalPlatform IMTGoK2 = new TerminalPlatform(6, "IMTGoK2") { StartScript = "startup-tellus-go-k2", Enabled = true, Visible = true, ScreenSize = new Size(800, 480) };

        public static readonly TerminalPlatform KTTwelveInchPowerShift = new TerminalPlatform(3, "KTTwelveInchPowerShift") { StartScript = "startup-f37-12-powershift", Enabled = true, Visible = true, ScreenSize = new Size(1024, 768) };
        public static readonly TerminalPlatform KTSevenInchPowerShift = new TerminalPlatform(4, "KTSevenInchPowerShift") { StartScript = "startup-f37-7-powershift", Enabled = true, Visible = true, ScreenSize = new Size(800, 480) };
        public static readonly TerminalPlatform KTTwelveInchCVT = new TerminalPlatform(7, "KTTwelveInchCVT") { StartScript = "startup-f37-12-cvt", Enabled = true, Visible = true, ScreenSize = new Size(1024, 768) };
        public static readonly TerminalPlatform KTSevenInchCVT = new TerminalPlatform(8, "KTSevenInchCVT") { StartScript = "startup-f37-7-cvt", Enabled = true, Visible = true, ScreenSize = new Size(800, 480) };

        public static readonly TerminalPlatform IMTPro = new TerminalPlatform(9, "IMTPro") { StartScript = "startup-tellus-pro", Enabled = true, Visible = true, ScreenSize = new Size(768, 1024) };
        public static readonly TerminalPlatform IMTProK2 = new TerminalPlatform(10, "IMTProK2") { StartScript = "startup-tellus-pro-k2", Enabled = true, Visible = true, ScreenSize = new Size(768, 1024) };
    }
}
