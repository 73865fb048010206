/*
 * Holds a single LayersClosure, made through its private constructor and reached only through the
 * static Singleton field.
 */
namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private sealed class LayersClosure : XmlNamespaceInfoProvider
        {
            public static readonly LayersClosure Singleton = new();

            private LayersClosure()
            {
            }
        }
    }
}
