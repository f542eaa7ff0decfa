/*
 * Registers this assembly with the WinRT ComWrappers support once, when the module loads.
 */
namespace WinRT
{
    internal static class ProjectionInitializer
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        public static void InitalizeProjection()
        {
            ComWrappersSupport.RegisterProjectionAssembly(typeof(ProjectionInitializer).Assembly);
        }
    }
}
