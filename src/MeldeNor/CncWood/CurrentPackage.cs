using System.Reflection;

namespace MeldeNor.CncWood
{
    /// <summary>
    /// The running package, read from this library's assembly.
    /// </summary>
    public static class CurrentPackage
    {
        public static class Component
        {
            private static readonly AssemblyName Name = typeof(CurrentPackage).Assembly.GetName();

            public static string DisplayName => Name.Name;

            public static string DisplayVersion => Name.Version.ToString();
        }
    }
}
