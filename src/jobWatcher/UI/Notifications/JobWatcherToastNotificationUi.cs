/*
 * Serves as an XmlDocument whose InnerXml is a ToastGeneric toast layout built from text lines
 * that subclasses supply, followed by an app-logo image. On the first read, the logo embedded in
 * the assembly is copied to a file in the temporary folder, and the image element points at that
 * path. The built string is cached, so later reads neither write the file again nor enumerate Text
 * again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace jobWatcher.UI.Notifications
{
    public abstract class JobWatcherToastNotificationUi : XmlDocument
    {
        protected abstract IEnumerable<string> Text { get; }

        private string _innerXml;
        /// <summary>
        /// Opens the logo's destination file; the default creates or truncates it, and it can be
        /// replaced to send the copy elsewhere.
        /// </summary>
        internal Func<string, Stream> OpenImageStream = p => new FileStream(p, FileMode.Create);

        /// <summary>
        /// The layout, built on the first read; the program's logo is written to the temporary folder then.
        /// </summary>
        public override string InnerXml
        {
            get
            {
                // Text is read only here, so changes it makes after the first read never appear.
                if (_innerXml == null)
                {
                    // This path is the same on every call, so each instance overwrites the same
                    // file.
                    var logo = Path.Combine(Path.GetTempPath(), "jobWatcher.png");
                    using (var image = OpenImageStream(logo))
                    {
                        typeof(JobWatcherToastNotificationUi).Assembly.GetManifestResourceStream("jobWatcher.logo.png").CopyTo(image);
                    }
                    // Each Text entry becomes one text element, in order, placed before the image;
                    // three strings give three text elements.
                    _innerXml = new XElement("toast", new XElement("visual", new XElement("binding",
                        new XAttribute("template", "ToastGeneric"),
                        Text.Select(t => new XElement("text", t)),
                        new XElement("image", new XAttribute("placement", "appLogoOverride"), new XAttribute("src", logo))))).ToString(SaveOptions.DisableFormatting);
                }
                return _innerXml;
            }
        }
    }
}
