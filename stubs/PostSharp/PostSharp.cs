// Stand-in for the PostSharp library, which no registry here serves: only the members this module calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using log4net;

namespace PostSharp.Aspects
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ModuleInitializerAttribute : Attribute
    {
        /// <summary>
        /// The order argument is ignored here, whereas PostSharp uses it to order module
        /// initializers.
        /// </summary>
        public ModuleInitializerAttribute(int order)
        {
        }
    }
}

namespace PostSharp.Serialization
{
    public class PortableFormatter
    {
        public object Deserialize(Stream stream)
        {
            // Reads profiles as XML with XmlSerializer, unlike PostSharp's binary portable format.
            return new XmlSerializer(typeof(Patterns.Diagnostics.LoggingProfile[])).Deserialize(stream);
        }
    }
}

namespace PostSharp.Patterns.Diagnostics
{
    public class LoggingProfile
    {
    }

    public class LoggingProfileRepository : Dictionary<(string Name, Assembly Assembly), LoggingProfile>
    {
        public void RegisterProfile(string name, Assembly assembly, LoggingProfile profile)
        {
            this[(name, assembly)] = profile;
        }
    }

    public class LoggingBackend
    {
    }

    public class LoggingTypeSource
    {
        public Type SourceType { get; set; }
    }

    public static class LoggingServices
    {
        public static LoggingProfileRepository Profiles { get; } = new LoggingProfileRepository();

        public static LoggingBackend DefaultBackend { get; set; }
    }
}

namespace PostSharp.Patterns.Diagnostics.Backends.Log4Net
{
    public class Log4NetBackend : LoggingBackend
    {
        public Log4NetLoggingBackendOptions Options { get; } = new Log4NetLoggingBackendOptions();
    }

    public class Log4NetLoggingBackendOptions
    {
        public bool IncludeExceptionDetails { get; set; }

        public Func<LoggingTypeSource, ILog> GetLogger { get; set; }
    }
}
