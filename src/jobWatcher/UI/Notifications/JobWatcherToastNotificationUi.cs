using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml;

namespace jobWatcher.UI.Notifications
{
    /// <summary>
    /// Base for toast layouts; it is itself the XML document handed to the message factory.
    /// </summary>
    public abstract class JobWatcherToastNotificationUi : XmlDocument
    {
        protected abstract IEnumerable<string> Text { get; }

        private string _innerXml;
        /// <summary>
        /// Default opener creates or truncates the file at the given path; tests can replace it to
        /// avoid touching disk.
        /// </summary>
        internal Func<string, Stream> OpenImageStream = p => new FileStream(p, FileMode.Create);
    }
}
