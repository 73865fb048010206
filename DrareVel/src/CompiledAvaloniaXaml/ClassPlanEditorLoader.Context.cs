using System;

namespace CompiledAvaloniaXaml
{
    /// <summary>
    /// The class plan editor's compiled XAML shares the compiled-XAML support of the Core theme
    /// styles; this part holds the document context that its builders create.
    /// </summary>
    public partial class ClassPlanEditorLoader : CompiledXamlBase
    {
        private sealed class NamespaceInfoProvider : XmlNamespaceInfoProvider
        {
            public static readonly NamespaceInfoProvider Singleton = new();

            private NamespaceInfoProvider() : base(
                ("ci", "DrareVel.Core.Assists", "DrareVel.Core"),
                ("controls", "DrareVel.Controls.ScheduleDataGrid", "DrareVel"),
                ("controls1", "DrareVel.Controls.EditMode", "DrareVel"),
                ("scheduleDataGrid", "DrareVel.Controls.ScheduleDataGrid", "DrareVel"))
            {
            }
        }

        private static XamlIlContext.Context<object> CreateContext(IServiceProvider serviceProvider) =>
            new(serviceProvider, new object[] { NamespaceInfoProvider.Singleton }, "avares://DrareVel/");

        /// <summary>The property accessors that the builders' compiled bindings read.</summary>
        private static new partial class XamlIlHelpers
        {
        }
    }
}
