/*
 * Holds the display geometry of every terminal at every zoom level: bezel image size, the
 * rectangle where the emulated screen is drawn, and optional keypad and rotary hit regions.
 * Maximized entries are built from literal pixel values or copied at scale 1 from another
 * Maximized entry. Normal and Minimized entries come from the copy constructor, which multiplies
 * every template rectangle by a scale factor and keeps the template, so bezel and splash images
 * are scaled from it on demand. The Platforms table orders each platform's entries Minimized,
 * Normal, Maximized, and the zoom-selection methods walk that order to find an entry whose bezel
 * height fits the screen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FensaLio.Common;
using FensaLio.UI.Terminals.Resources;

namespace FensaLio.UI.Terminals.Models
{
    /// <summary>
    /// Class for handling terminal properties that are needed for displaying appreciate emulator
    /// </summary>
    public class TerminalProperties : Enumeration<int>, IEquatable<TerminalProperties>
    {

        /// <summary>
        /// None - no terminal selected
        /// </summary>
        public static readonly TerminalProperties
            None = new TerminalProperties(-1, "None") { Platform = TerminalPlatform.None };

        /// <summary>
        /// Template entry: the bezel is 1188 by 1258 pixels, and the 768 by 1024 screen is drawn
        /// with its top-left corner at 117, 128 inside it; there is no keypad.
        /// </summary>
        public static readonly TerminalProperties IMT2Maximized = new TerminalProperties(0, "IMT2Maximized")
                                                                      {
                                                                          Platform = TerminalPlatform.IMT2,
                                                                          Zoom = FormSize.Maximized,
                                                                          TerminalBezelSize = new Size(1188, 1258),
                                                                          VMCanvasBounds =
                                                                              new Rectangle(117, 128, 768, 1024),
                                                                          BezelResourceKey =
                                                                              "IsoMatchTellusBackground_Maximized.png",
                                                                          SplashResourceKey =
                                                                              "IsoMatchTellusSplashscreen_Maximized.png",
                                                                          KeyPad = null
                                                                      };

        /// <summary>
        /// Scaled copy of IMT2Maximized. Its bezel height is (int)(1258 * .6818181818181818) = 857,
        /// and the canvas becomes 79, 87, 523, 698 because each value is truncated separately.
        /// </summary>
        public static readonly TerminalProperties IMT2Normal = new TerminalProperties(1, "IMT2Normal", IMT2Maximized, .6818181818181818) { Zoom = FormSize.Normal };


        /// <summary>
        /// Minimized bezel height is (int)(1258 * 0.49915824915824913) = 627.
        /// </summary>
        public static readonly TerminalProperties IMT2Minimized = new TerminalProperties(2, "IMT2Minimized", IMT2Maximized, 0.49915824915824913) { Zoom = FormSize.Minimized };


        /// <summary>
        /// Uses the same canvas rectangle as IMT2 but has its own 1164 by 1217 bezel.
        /// </summary>
        public static readonly TerminalProperties IMTProMaximized = new TerminalProperties(17, "IMTproMaximized")
        {
            Platform = TerminalPlatform.IMTPro,
            Zoom = FormSize.Maximized,
            TerminalBezelSize = new Size(1164, 1217),
            VMCanvasBounds = new Rectangle(117, 128, 768, 1024),
            BezelResourceKey = "IsoMatchTellusPROBackground_Maximized.png",
            SplashResourceKey = "IsoMatchTellusProSplashscreen_Maximized.png",
            KeyPad = null
        };

        public static readonly TerminalProperties IMTProNormal = new TerminalProperties(18, "IMTProNormal", IMTProMaximized, .6818181818181818) { Zoom = FormSize.Normal };


        public static readonly TerminalProperties IMTProMinimized = new TerminalProperties(19, "IMTProMinimized", IMTProMaximized, 0.49915824915824913) { Zoom = FormSize.Minimized };

        

        /// <summary>
        /// Among the entries built from literals, only this one defines a keypad and a rotary. Its
        /// Normal and Minimized copies, the IMTGoK2 entries and the KTSevenInch entries inherit
        /// scaled copies of both through the copy constructor. The keys are 67 by 67 regions in two
        /// columns at x 1036 and 1118, and the rotary strip is 252 by 83 at 1077, 7.
        /// </summary>
        public static readonly TerminalProperties IMTGoMaximized = new TerminalProperties(3, "IMTGoMaximized")
        {
            Platform = TerminalPlatform.IMTGo,
            Zoom = FormSize.Maximized,
            TerminalBezelSize = new Size(1335, 841),
            VMCanvasBounds = new Rectangle(126, 161, 800, 480),
            BezelResourceKey = "IsoMatchTellusGOBackground_Maximized.png",
            SplashResourceKey = "IsoMatchTellusGoSplashscreen_Maximized.png",
            KeyPad = new TerminalKeyPad
                         {
                             new TerminalKey(1036, 181, 67, 67, Keys.NumPad1),
                             new TerminalKey(1118, 181, 67, 67, Keys.NumPad2),
                             new TerminalKey(1036, 274, 67, 67, Keys.NumPad3),
                             new TerminalKey(1118, 274, 67, 67, Keys.NumPad4),
                             new TerminalKey(1036, 372, 67, 67, Keys.NumPad5),
                             new TerminalKey(1118, 372, 67, 67, Keys.NumPad6),
                             new TerminalKey(1036, 467, 67, 67, Keys.NumPad7),
                             new TerminalKey(1118, 467, 67, 67, Keys.NumPad8),
                             new TerminalKey(1036, 563, 67, 67, Keys.NumPad9),
                             new TerminalKey(1118, 563, 67, 67, Keys.NumPad0)
                         },
            HorizontalRotary = new TerminalRotary(1077, 7, 252, 83, Keys.F12, Keys.F11)
        };

        /// <summary>
        /// Bezel height becomes (int)(841 * .6794520547945205) = 571.
        /// </summary>
        public static readonly TerminalProperties IMTGoNormal = new TerminalProperties(4, "IMTGoNormal", IMTGoMaximized, .6794520547945205) { Zoom = FormSize.Normal };

        public static readonly TerminalProperties IMTGoMinimized = new TerminalProperties(5, "IMTGoMinimized", IMTGoMaximized, .502283105022831) { Zoom = FormSize.Minimized };

        /// <summary>
        /// The copy constructor first takes geometry, platform, keypad and rotary from
        /// IMT2Maximized at scale 1. The initializer then runs, clearing Template so GetBezel loads
        /// this entry's own resource, and setting the platform and zoom.
        /// </summary>
        public static readonly TerminalProperties IMT2K2Maximized = new TerminalProperties(11, "IMT2K2Maximized", IMT2Maximized, 1) {
            Template = null,
            BezelResourceKey = "IsoMatchTellusK2Background_Maximized.png",
            SplashResourceKey = "IsoMatchTellusK2Splashscreen_Maximized.png",
            Platform = TerminalPlatform.IMT2K2, Zoom = FormSize.Maximized };

        public static readonly TerminalProperties IMT2K2Normal = new TerminalProperties(12, "IMT2K2Normal", IMT2K2Maximized, .6818181818181818) { Zoom = FormSize.Normal };

        public static readonly TerminalProperties IMT2K2Minimized = new TerminalProperties(13, "IMT2K2Minimized", IMT2K2Maximized, 0.49915824915824913) { Zoom = FormSize.Minimized };

        /// <summary>
        /// Follows the IMT2K2Maximized pattern but copies the IMTGo geometry, including the keypad
        /// and rotary.
        /// </summary>
        public static readonly TerminalProperties IMTGoK2Maximized = new TerminalProperties(8, "IMTGoK2Maximized", IMTGoMaximized, 1) {
            Template = null,
            BezelResourceKey = "IsoMatchTellusGOK2Background_Maximized.png",
            SplashResourceKey = "IsoMatchTellusGoK2Splashscreen_Maximized.png",
            Platform = TerminalPlatform.IMTGoK2,
            Zoom = FormSize.Maximized };

        public static readonly TerminalProperties IMTGoK2Normal = new TerminalProperties(9, "IMTGoK2Normal", IMTGoK2Maximized, .6794520547945205) { Zoom = FormSize.Normal };

        public static readonly TerminalProperties IMTGoK2Minimized = new TerminalProperties(10, "IMTGoK2Minimized", IMTGoK2Maximized, .502283105022831) { Zoom = FormSize.Minimized };


        /// <summary>
        /// Built from literals like IMTProMaximized rather than copied from it, and it names the
        /// same bezel and splash resources.
        /// </summary>
        public static readonly TerminalProperties IMTProK2Maximized = new TerminalProperties(17, "IMTproK2Maximized")
        {
            Platform = TerminalPlatform.IMTProK2,
            Zoom = FormSize.Maximized,
            TerminalBezelSize = new Size(1164, 1217),
            VMCanvasBounds = new Rectangle(117, 128, 768, 1024),
            BezelResourceKey = "IsoMatchTellusPROBackground_Maximized.png",
            SplashResourceKey = "IsoMatchTellusProSplashscreen_Maximized.png",
            KeyPad = null
        };

        public static readonly TerminalProperties IMTProK2Normal = new TerminalProperties(18, "IMTProK2Normal", IMTProK2Maximized, .6818181818181818) { Zoom = FormSize.Normal };


        public static readonly TerminalProperties IMTProK2Minimized = new TerminalProperties(19, "IMTProK2Minimized", IMTProK2Maximized, 0.49915824915824913) { Zoom = FormSize.Minimized };

        

        /// <summary>
        /// Landscape template: the 1024 by 768 canvas sits at 128, 301 inside a 1258 by 1188 bezel.
        /// </summary>
        public static readonly TerminalProperties KTTwelveInchPowerShiftMaximized =
            new TerminalProperties(6, "KTTwelveInchPowerShiftMaximized") {
                Platform = TerminalPlatform.KTTwelveInchPowerShift,
                Zoom = FormSize.Maximized,
                TerminalBezelSize = new Size(1258, 1188),
                VMCanvasBounds = new Rectangle(128, 301, 1024, 768),
                BezelResourceKey = "KTTwelveInchBackground_Maximized.png",
                SplashResourceKey = "KTTwelveInchSplashscreen_Maximized.png",
                KeyPad = null
            };
        
        public static readonly TerminalProperties KTTwelveInchPowerShiftNormal = new TerminalProperties(7, "KTTwelveInchPowerShiftNormal", KTTwelveInchPowerShiftMaximized, 0.6788553259141494) { Zoom = FormSize.Normal };

        public static readonly TerminalProperties KTTwelveInchPowerShiftMinimized = new TerminalProperties(8, "KTTwelveInchPowerShiftMinimized", KTTwelveInchPowerShiftMaximized, 0.4968203497615262) { Zoom = FormSize.Minimized };

        /// <summary>
        /// Copies the PowerShift geometry at scale 1 and keeps Template set, so GetBezel returns a
        /// same-size Bitmap copy of the PowerShift bezel. SplashResourceKey is not copied, so
        /// GetSplash also falls back to the PowerShift splash.
        /// </summary>
        public static readonly TerminalProperties KTTwelveInchCVTMaximized =
            new TerminalProperties(14, "KTTwelveInchCVTMaximized", KTTwelveInchPowerShiftMaximized, 1)
            {
                Platform = TerminalPlatform.KTTwelveInchCVT,
                Zoom = FormSize.Maximized
            };

        public static readonly TerminalProperties KTTwelveInchCVTNormal = new TerminalProperties(15, "KTTwelveInchCVTNormal", KTTwelveInchCVTMaximized, 0.6788553259141494) { Zoom = FormSize.Normal };

        public static readonly TerminalProperties KTTwelveInchCVTMinimized = new TerminalProperties(16, "KTTwelveInchCVTMinimized", KTTwelveInchCVTMaximized, 0.4968203497615262) { Zoom = FormSize.Minimized };
        
        /// <summary>
        /// Reuses the IMTGo geometry, keypad and rotary at scale 1, with its own bezel and splash
        /// resources.
        /// </summary>
        public static readonly TerminalProperties KTSevenInchPowerShiftMaximized = new TerminalProperties(8, "KTSevenInchPowerShiftMaximized", IMTGoMaximized, 1) {
            Template = null,
            BezelResourceKey = "KTSevenInchBackground_Maximized.png",
            SplashResourceKey = "KTSevenInchSplashscreen_Maximized.png",
            Platform = TerminalPlatform.KTSevenInchPowerShift,
            Zoom = FormSize.Maximized
        };

        public static readonly TerminalProperties KTSevenInchPowerShiftNormal = new TerminalProperties(9, "KTSevenInchPowerShiftNormal", KTSevenInchPowerShiftMaximized, .6794520547945205) { Zoom = FormSize.Normal };

        public static readonly TerminalProperties KTSevenInchPowerShiftMinimized = new TerminalProperties(10, "KTSevenInchPowerShiftMinimized", KTSevenInchPowerShiftMaximized, .502283105022831) { Zoom = FormSize.Minimized };

        /// <summary>
        /// Keeps KTSevenInchPowerShiftMaximized as Template, so its bezel and splash are derived
        /// from that entry.
        /// </summary>
        public static readonly TerminalProperties KTSevenInchCVTMaximized = new TerminalProperties(11, "KTSevenInchCVTMaximized", KTSevenInchPowerShiftMaximized, 1)
        {
            Platform = TerminalPlatform.KTSevenInchCVT,
            Zoom = FormSize.Maximized
        };

        public static readonly TerminalProperties KTSevenInchCVTNormal = new TerminalProperties(12, "KTSevenInchCVTNormal", KTSevenInchCVTMaximized, .6794520547945205) { Zoom = FormSize.Normal };

        public static readonly TerminalProperties KTSevenInchCVTMinimized = new TerminalProperties(13, "KTSevenInchCVTMinimized", KTSevenInchCVTMaximized, .502283105022831) { Zoom = FormSize.Minimized };

        /// <summary>
        /// Each list must stay ordered Minimized, Normal, Maximized: GetMostAppropriate(platform)
        /// takes the second node as Normal, and the fitting search wraps from Maximized back to
        /// Minimized. The table is declared after all entries because static initializers run in
        /// text order; placed earlier, it would store nulls.
        /// </summary>
        private static Dictionary<TerminalPlatform, LinkedList<TerminalProperties>> Platforms =
            new Dictionary<TerminalPlatform, LinkedList<TerminalProperties>>
                {
                    {TerminalPlatform.IMT2, new LinkedList<TerminalProperties>(new List<TerminalProperties> {IMT2Minimized, IMT2Normal, IMT2Maximized})},
                    {TerminalPlatform.IMTPro, new LinkedList<TerminalProperties>(new List<TerminalProperties> {IMTProMinimized, IMTProNormal, IMTProMaximized})},
                    {TerminalPlatform.IMTGo, new LinkedList<TerminalProperties>(new List<TerminalProperties> {IMTGoMinimized, IMTGoNormal, IMTGoMaximized})},
                    {TerminalPlatform.IMT2K2, new LinkedList<TerminalProperties>(new List<TerminalProperties> {IMT2K2Minimized, IMT2K2Normal, IMT2K2Maximized})},
                    {TerminalPlatform.IMTGoK2, new LinkedList<TerminalProperties>(new List<TerminalProperties> {IMTGoK2Minimized, IMTGoK2Normal, IMTGoK2Maximized})},
                    {TerminalPlatform.IMTProK2, new LinkedList<TerminalProperties>(new List<TerminalProperties> {IMTProK2Minimized, IMTProK2Normal, IMTProK2Maximized})},
                    {TerminalPlatform.KTTwelveInchPowerShift, new LinkedList<TerminalProperties>(new List<TerminalProperties> {KTTwelveInchPowerShiftMinimized, KTTwelveInchPowerShiftNormal, KTTwelveInchPowerShiftMaximized})},
                    {TerminalPlatform.KTSevenInchPowerShift, new LinkedList<TerminalProperties>(new List<TerminalProperties> {KTSevenInchPowerShiftMinimized, KTSevenInchPowerShiftNormal, KTSevenInchPowerShiftMaximized})},
                    {TerminalPlatform.KTTwelveInchCVT, new LinkedList<TerminalProperties>(new List<TerminalProperties> {KTTwelveInchCVTMinimized, KTTwelveInchCVTNormal, KTTwelveInchCVTMaximized})},
                    {TerminalPlatform.KTSevenInchCVT, new LinkedList<TerminalProperties>(new List<TerminalProperties> {KTSevenInchCVTMinimized, KTSevenInchCVTNormal, KTSevenInchCVTMaximized})}
                };

        /// <summary>
        /// The entry this one was scaled from. It is null for literal entries and for entries whose
        /// initializer clears it. GetBezel and GetSplash scale images from it by
        /// _templateScaleFactor.
        /// </summary>
        internal TerminalProperties Template = null;

        /// <summary>
        /// Used for the literal entries, whose geometry and resource keys all come from the object
        /// initializer.
        /// </summary>
        private TerminalProperties(int value , string name)
                : base(value , name)
        {
        }

        /// <summary>
        /// The template must already be initialized: a derived entry declared above its template
        /// would receive null here and throw on template.TerminalBezelSize. Resource keys are not
        /// copied, so images are scaled from the template when requested.
        /// </summary>
        private TerminalProperties(int value , string name , TerminalProperties template , double scaleFactor)
            : base(value , name)
        {
            ScaleFactor = scaleFactor;
            TerminalBezelSize = new Size((int) (template.TerminalBezelSize.Width*scaleFactor), (int)(template.TerminalBezelSize.Height * scaleFactor));

            VMCanvasBounds = GetResizedRectangle(template.VMCanvasBounds , scaleFactor);
            

            Platform = template.Platform;

            if(template.KeyPad != null)
            {
                KeyPad = new TerminalKeyPad();
                // Each key becomes a new TerminalKey with rescaled bounds and the same key and
                // scan codes, so a scaled entry never shares key objects with its template.
                foreach (var keyObj in template.KeyPad)
                {
                    KeyPad.Add(new TerminalKey(GetResizedRectangle(keyObj.Bounds, scaleFactor), keyObj.KeyCode, keyObj.ScanCode));
                }
            }

            if(template.HorizontalRotary != null)
            {
                // Creates a new rotary with scaled bounds and the default pixels per click, so
                // every zoom entry owns its own timer and event subscriptions.
                HorizontalRotary = new TerminalRotary(GetResizedRectangle(template.HorizontalRotary.Bounds, scaleFactor));
            }
            
            Template = template;
            // Stays NaN on entries built without a template; it is read only while Template is
            // set.
            _templateScaleFactor = scaleFactor;
        }

        /// <summary>
        /// Subscribes the handler before starting the rotary, so clicks and wheel turns after
        /// activation reach it; entries without a rotary do nothing. Pair each call with DeActivate
        /// using the same parent and delegate, or the rotary timer keeps running and the handlers
        /// stay attached.
        /// </summary>
        public void Activate(IMTDialog parent, TerminalRotary.KeyPress rotaryEventDelegate)
        {
            if (HorizontalRotary != null)
            {
                HorizontalRotary.RotaryEvent += rotaryEventDelegate;
                HorizontalRotary.Activate(parent);
            }
        }

        /// <summary>
        /// Removes the same delegate, then stops the rotary timer and detaches it from the parent's
        /// events.
        /// </summary>
        public void DeActivate(IMTDialog parent, TerminalRotary.KeyPress rotaryEventDelegate)
        {
            if (HorizontalRotary != null)
            {
                HorizontalRotary.RotaryEvent -= rotaryEventDelegate;
                HorizontalRotary.DeActivate(parent);
            }
        }

        public FormSize Zoom { get; private set; }

        public TerminalPlatform Platform { get; private set; }

        public double ScaleFactor { get; private set; }
        
        public Size TerminalBezelSize { get; private set; }

        public Rectangle VMCanvasBounds { get; private set; }

        public TerminalRotary HorizontalRotary { get; private set; }

        protected string BezelResourceKey { get; private set; }

        protected string SplashResourceKey { get; private set; }

        public TerminalKeyPad KeyPad { get; private set; }

        /// <summary>
        /// This is the canvas on which the terminal image frame needs to draw
        /// </summary>
        public Size VMCanvasSize { get { return new Size(VMCanvasBounds.Width, VMCanvasBounds.Height); } }

        /// <summary>
        /// A derived entry scales its template's bezel, which may recurse: IMT2K2Normal loads
        /// IMT2K2Maximized's own resource and scales it by .68. Each call on a derived entry
        /// allocates a new Bitmap.
        /// </summary>
        public Image GetBezel()
        {
            if (Template == null)
            {
                return Helper.GetImage(BezelResourceKey);
            }
            else
            {
               return GetResizedImage(Template.GetBezel(), _templateScaleFactor);
            }
        }

        /// <summary>
        /// Unlike GetBezel, an entry's own splash key takes precedence over its template; an entry
        /// with neither returns null.
        /// </summary>
        public Image GetSplash()
        {
            if (!string.IsNullOrWhiteSpace(SplashResourceKey))
            {
                return Helper.GetImage(SplashResourceKey);
                
            }
            else if (Template != null)
            {
                return GetResizedImage(Template.GetSplash(), _templateScaleFactor);
            }
            return null;
        }

        /// <summary>
        /// The Bitmap(Image, int, int) constructor draws the source resized to the truncated target
        /// size; a null source yields null instead of throwing.
        /// </summary>
        private Image GetResizedImage(Image template, double zoomfactor)
        {
            if (template == null)
            {
                return null;
            }

            return new Bitmap(template, (int) (template.Size.Width*zoomfactor), (int) (template.Size.Height*zoomfactor));
        }

        /// <summary>
        /// Empty stays Empty; otherwise each component is scaled and truncated on its own, so a key
        /// at x 1036 and width 67 at .6794520547945205 moves to x 703 with width 45.
        /// </summary>
        private Rectangle GetResizedRectangle(Rectangle template , double scaleFactor)
        {
            if(template != Rectangle.Empty)
            {
                return new Rectangle((int)(template.X * scaleFactor),
                                     (int)(template.Y * scaleFactor),
                                     (int)(template.Width * scaleFactor),
                                     (int)(template.Height * scaleFactor));
            }
            return Rectangle.Empty;
        }

        /// <summary>
        /// Starts at the entry after this one and wraps from last to first. The first entry that
        /// fits the screen is returned. The loop runs Count + 1 times, so this entry itself is
        /// tested last. When none fits, the smallest zoom is returned.
        /// </summary>
        public TerminalProperties GetNextFittingTerminalProperties(Size screenSize)
        {
            // Throws KeyNotFoundException for a platform with no list, such as
            // TerminalPlatform.None. Find matches through the IEquatable implementation, which
            // compares display names.
            LinkedList<TerminalProperties> zooms = Platforms[Platform];
            LinkedListNode<TerminalProperties> curZoom = zooms.Find(this);

            // Example on IMT2Minimized with a screen height of 900: the first step lands on
            // IMT2Normal, whose bezel height 857 is below 912, so Normal is returned.
            for (int i = 0; i <= zooms.Count(); i++)
            {
                curZoom = ((curZoom != zooms.Last) ? curZoom.Next : zooms.First);
                if (curZoom.Value.FitsWindow(screenSize)) return curZoom.Value;
            }

            return zooms.ElementAt(0);
        }

        /// <summary>
        /// Steps back one node, wrapping from Minimized to Maximized, before calling
        /// GetNextFittingTerminalProperties, so the proposed entry is tested first. Example:
        /// proposing IMT2Maximized on a 1400-pixel-high screen starts from IMT2Normal, tests
        /// Maximized, and keeps it because 1412 &gt; 1258.
        /// </summary>
        public static TerminalProperties GetMostAppropriate(TerminalProperties proposed, Size screenSize)
        {
            LinkedList<TerminalProperties> zooms = Platforms[proposed.Platform];
            LinkedListNode<TerminalProperties> curZoom = zooms.Find(proposed);
            curZoom = ((curZoom != zooms.First) ? curZoom.Previous : zooms.Last);
            return curZoom.Value.GetNextFittingTerminalProperties(screenSize);
        }

        /// <summary>
        /// Returns the second list entry, which is the Normal zoom given the list order; the
        /// platform must have a list in Platforms.
        /// </summary>
        public static TerminalProperties GetMostAppropriate(TerminalPlatform platform, Size screenSize)
        {
            LinkedList<TerminalProperties> zooms = Platforms[platform];
            return zooms.First.Next.Value;
        }

        /// <summary>
        /// FirstOrDefault returns null if the platform's list holds no entry with that zoom; a
        /// platform with no list throws instead.
        /// </summary>
        public static TerminalProperties GetTerminalProperties(TerminalPlatform platform, FormSize zoom)
        {
            return Platforms[platform].Where(p => p.Zoom == zoom).FirstOrDefault();
        }

        private const int WINDOWS_MAX_EXTRA_PIXELS_WIDTH = 12;
        private const int WINDOWS_MAX_EXTRA_PIXELS_HEIGHT = 12;
        
        /// <summary>
        /// Only the height is compared, with 12 pixels of slack: on an 850-pixel-high screen 862
        /// &gt; 857, so IMT2Normal counts as fitting.
        /// </summary>
        private bool FitsWindow(Size screenSize)
        {
            return screenSize.Height + WINDOWS_MAX_EXTRA_PIXELS_HEIGHT > this.TerminalBezelSize.Height;
        }

        private double _templateScaleFactor = double.NaN;

        /// <summary>
        /// LinkedList.Find uses this method through the default equality comparer, so display names
        /// must stay distinct within each platform's list.
        /// </summary>
        bool IEquatable<TerminalProperties>.Equals(TerminalProperties other)
        {
            return base.DisplayName == other.DisplayName;
        }
    }
}
