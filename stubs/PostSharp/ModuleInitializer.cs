// Stand-in for PostSharp's weaver: runs the module's initializers when the assembly loads.
namespace PostSharp.ImplementationDetails_154006ad
{
    internal static class ModuleInitializer
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Initialize()
        {
            global::weltaZo.Logging.PostSharpLogEnvironment.Initialize();
            LoggingProfileRegistry.Initialize();
        }
    }
}
