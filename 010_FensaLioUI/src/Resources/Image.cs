/*
 * Wraps an embedded-resource name and the assembly that holds it, and decodes the picture only
 * when Get is called.
 */
using System;
using System.Drawing;
using System.Reflection;

namespace FensaLio.UI.Resources
{
    public class Image
    {
        public Image(string name, Assembly sourceAssembly)
        {
            Name = name;
            SourceAssembly = sourceAssembly;
        }

        public string Name { get; private set; }
        public Assembly SourceAssembly { get; private set;  }

        /// <summary>
        /// Each call opens the manifest stream again and builds a new System.Drawing.Image, so
        /// callers get a separate object every time.
        /// </summary>
        public System.Drawing.Image Get()
        {
            return FromEmbeddedResource(Name);
        }

        System.Drawing.Image FromEmbeddedResource(string resourcename)
        {
            // A missing resource gives a null stream, which FromStream rejects; that failure and
            // any decode failure both become a null result.
            try
            {
                return System.Drawing.Image.FromStream(SourceAssembly.GetManifestResourceStream(resourcename));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
