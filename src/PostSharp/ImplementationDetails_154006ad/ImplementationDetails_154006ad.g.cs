namespace PostSharp.ImplementationDetails_154006ad
{
    internal static class LoggingProfileRegistry
    {
        static LoggingProfileRegistry()
        {
            var profiles = (global::PostSharp.Patterns.Diagnostics.LoggingProfile[])new global::PostSharp.Serialization.PortableFormatter().Deserialize(typeof(global::PostSharp.ImplementationDetails_154006ad.LoggingProfileRegistry).Assembly.GetManifestResourceStream("PostSharp.ImplementationDetails_154006ad.LoggingProfiles"));
            Default = profiles[0];
            global::PostSharp.Patterns.Diagnostics.LoggingServices.Profiles.RegisterProfile("Default", typeof(global::PostSharp.ImplementationDetails_154006ad.LoggingProfileRegistry).Assembly, Default);
            Exceptions = profiles[1];
            global::PostSharp.Patterns.Diagnostics.LoggingServices.Profiles.RegisterProfile("Exceptions", typeof(global::PostSharp.ImplementationDetails_154006ad.LoggingProfileRegistry).Assembly, Exceptions);
            Audit = profiles[2];
            global::PostSharp.Patterns.Diagnostics.LoggingServices.Profiles.RegisterProfile("Audit", typeof(global::PostSharp.ImplementationDetails_154006ad.LoggingProfileRegistry).Assembly, Audit);
        }
        public static readonly global::PostSharp.Patterns.Diagnostics.LoggingProfile Default;

        public static readonly global::PostSharp.Patterns.Diagnostics.LoggingProfile Exceptions;

        public static readonly global::PostSharp.Patterns.Diagnostics.LoggingProfile Audit;

        internal static void Initialize()
        {
        }
    }
}
