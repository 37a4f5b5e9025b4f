/*
 * At module initialization, makes a log4net backend the PostSharp default, with exception details
 * included and one logger per source type.
 */
using log4net;
using PostSharp.Aspects;
using PostSharp.Patterns.Diagnostics;
using PostSharp.Patterns.Diagnostics.Backends.Log4Net;
using System.Reflection;

namespace weltaZo.Logging
{
    public static class PostSharpLogEnvironment
    {
        [ModuleInitializer(0)]
        public static void Initialize()
        {
            var backend = new Log4NetBackend
            {
                Options =
                {
                    IncludeExceptionDetails = true,
                    GetLogger = ts => LogManager.GetLogger(ts.SourceType.Assembly, ts.SourceType)
                }
            };

            LoggingServices.DefaultBackend = backend;

            var log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        }
    }
}
