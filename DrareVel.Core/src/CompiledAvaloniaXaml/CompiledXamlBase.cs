/*
 * Supplies the runtime pieces that the hand-written template and style builders rely on, all
 * reached by ThemeStyles through inheritance: a per-document service provider, a shared
 * ContentPresenter factory, prefix tables, two property descriptors and typed property setters.
 * Context answers a lookup from itself first (name scope, root object, provide-value target,
 * parent stack, type resolver). After that it tries the static providers it was given, then the
 * outer provider. Its parent stack is ordered: each PushParent needs a matching PopParent, and the
 * object pushed last is both the TargetObject and the first of Parents.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Controls.Shapes;
using Avalonia.Data;
using Avalonia.Data.Core;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Markup.Xaml.XamlIl.Runtime;
using Avalonia.Styling;

namespace CompiledAvaloniaXaml
{
    /// <summary>
    /// The compiled-XAML support that the hand-written builders call. Avalonia's XAML compiler emits
    /// top-level types named XamlIlContext and XamlIlHelpers into every assembly with .axaml files,
    /// so these are nested here and reach the builders through inheritance.
    /// </summary>
    public partial class CompiledXamlBase
    {
        public static partial class XamlIlContext
        {
            /// <summary>
            /// The service provider of one compiled XAML document: parent stack for StaticResource,
            /// root object, name scope, provide-value target and the document's namespace prefixes.
            /// </summary>
            public class Context<TTarget> : IServiceProvider, IUriContext, IRootObjectProvider, IProvideValueTarget,
                IAvaloniaXamlIlEagerParentStackProvider, IXamlTypeResolver
            {
                /// <summary>
                /// The outer provider. The name scope, the parent stack, type resolution and any
                /// service this context lacks fall back to it, and null means there is nothing to
                /// fall back to.
                /// </summary>
                private readonly IServiceProvider? _parent;
                /// <summary>
                /// Searched in array order, by GetService for any service and by Resolve for prefix
                /// tables. The constructor turns null into an empty array, so neither of them needs
                /// a null check.
                /// </summary>
                private readonly object[] _staticProviders;
                /// <summary>
                /// The local parent stack, with the oldest entry at index 0 and the newest at the
                /// end.
                /// </summary>
                private readonly List<object> _parents = new();
                /// <summary>
                /// Caches ParentProvider once it is found. While the lookup yields null, each read
                /// asks the outer provider again.
                /// </summary>
                private IAvaloniaXamlIlEagerParentStackProvider? _parentStack;

                public Context(IServiceProvider? parent, object[]? staticProviders, string? baseUri)
                {
                    _parent = parent;
                    _staticProviders = staticProviders ?? Array.Empty<object>();
                    // With no base URI, BaseUri stays null.
                    if (baseUri != null)
                        BaseUri = new Uri(baseUri);
                    // Reuses the outer provider's name scope when it has one, so names registered
                    // here land in that scope; otherwise this document gets a fresh one.
                    AvaloniaNameScope = parent?.GetService(typeof(INameScope)) as INameScope ?? new NameScope();
                }

                /// <summary>
                /// A public field so that WithRootObject can set it in an object initializer.
                /// </summary>
                public TTarget RootObject = default!;
                /// <summary>
                /// When left null, IntermediateRootObject reports RootObject instead.
                /// </summary>
                public object? IntermediateRoot;
                public object? ProvideTargetProperty { get; set; }
                public INameScope AvaloniaNameScope { get; set; }
                public Uri BaseUri { get; set; } = null!;

                public void PushParent(object parent) => _parents.Add(parent);

                /// <summary>
                /// Removes the newest entry. On an empty stack, List.RemoveAt(-1) throws
                /// ArgumentOutOfRangeException.
                /// </summary>
                public void PopParent() => _parents.RemoveAt(_parents.Count - 1);

                object IRootObjectProvider.RootObject => RootObject!;
                object IRootObjectProvider.IntermediateRootObject => IntermediateRoot ?? RootObject!;
                /// <summary>
                /// With nothing pushed, TargetObject is null.
                /// </summary>
                object IProvideValueTarget.TargetObject => _parents.Count > 0 ? _parents[^1] : null!;
                object IProvideValueTarget.TargetProperty => ProvideTargetProperty!;

                /// <summary>
                /// In push order, oldest first, which is the reverse of what Parents yields.
                /// </summary>
                public IReadOnlyList<object> DirectParentsStack => _parents;

                /// <summary>
                /// Wraps the outer provider's parent stack in its eager form, so Parents can walk
                /// it after the local stack.
                /// </summary>
                public IAvaloniaXamlIlEagerParentStackProvider? ParentProvider =>
                    _parentStack ??= _parent?.GetService(typeof(IAvaloniaXamlIlParentStackProvider)) is IAvaloniaXamlIlParentStackProvider p
                        ? XamlIlRuntimeHelpers.AsEagerParentStackProvider(p)
                        : null;

                public IEnumerable<object> Parents
                {
                    get
                    {
                        // Yields the newest local parent first, then the outer document's parents.
                        // As an iterator, it reads both stacks when enumerated, not when the
                        // property is read.
                        for (var i = _parents.Count - 1; i >= 0; i--)
                            yield return _parents[i];
                        if (ParentProvider != null)
                            foreach (var parent in ParentProvider.Parents)
                                yield return parent;
                    }
                }

                /// <summary>
                /// Maps a prefixed XAML type name to a CLR type through this document's prefix
                /// tables before asking the outer resolver.
                /// </summary>
                public Type Resolve(string qualifiedTypeName)
                {
                    // Splits at the first colon only: "local:Foo" gives prefix "local" and name
                    // "Foo", "a:b:c" gives "a" and "b:c", and a bare "Foo" gets the empty prefix.
                    var split = qualifiedTypeName.Split(':', 2);
                    var (prefix, name) = split.Length == 2 ? (split[0], split[1]) : ("", split[0]);
                    // For each prefix table that maps the prefix, tries every listed namespace as
                    // an assembly-qualified name, e.g. "Ns.Foo, Asm". The first type found wins.
                    foreach (var provider in _staticProviders.OfType<IAvaloniaXamlIlXmlNamespaceInfoProvider>())
                    {
                        if (!provider.XmlNamespaces.TryGetValue(prefix, out var infos))
                            continue;
                        foreach (var info in infos)
                        {
                            var type = Type.GetType($"{info.ClrNamespace}.{name}, {info.ClrAssemblyName}");
                            if (type != null)
                                return type;
                        }
                    }
                    // Only when no local table resolves the name does the outer resolver get the
                    // full qualified name. When neither resolves it, KeyNotFoundException is
                    // thrown.
                    return (_parent?.GetService(typeof(IXamlTypeResolver)) as IXamlTypeResolver)?.Resolve(qualifiedTypeName)
                           ?? throw new KeyNotFoundException($"Could not resolve type '{qualifiedTypeName}'.");
                }

                /// <summary>
                /// The order decides which of several matches wins. The name scope comes first.
                /// Next is this context, for the parent stack service or any type it implements
                /// (IServiceProvider and IProvideValueTarget included). Then the first static
                /// provider of a matching type, then the outer provider.
                /// </summary>
                public object? GetService(Type serviceType)
                {
                    if (serviceType == typeof(INameScope))
                        return AvaloniaNameScope;
                    if (serviceType == typeof(IAvaloniaXamlIlParentStackProvider) || serviceType.IsInstanceOfType(this))
                        return this;
                    foreach (var provider in _staticProviders)
                        if (serviceType.IsInstanceOfType(provider))
                            return provider;
                    return _parent?.GetService(serviceType);
                }
            }
        }

        /// <summary>
        /// The document context that compiled XAML builds at the start of a Populate method: its
        /// deferred entries and templates need a provider that serves the root object.
        /// </summary>
        protected static IServiceProvider WithRootObject<T>(IServiceProvider param, T root) =>
            new XamlIlContext.Context<T>(param, null, null) { RootObject = root };

        /// <summary>
        /// A template's presenter of the templated ContentControl's content, with its content
        /// template, padding and content alignment.
        /// </summary>
        protected static ContentPresenter CreateContentPresenter(string name)
        {
            var presenter = new ContentPresenter { Name = name };
            // TemplateBinding reads from the control whose template holds this presenter, so each
            // property follows that control's value. Padding comes from TemplatedControl and the
            // rest from ContentControl.
            presenter.Bind(ContentPresenter.ContentProperty, new TemplateBinding(ContentControl.ContentProperty));
            presenter.Bind(ContentPresenter.ContentTemplateProperty, new TemplateBinding(ContentControl.ContentTemplateProperty));
            presenter.Bind(ContentPresenter.PaddingProperty, new TemplateBinding(TemplatedControl.PaddingProperty));
            presenter.Bind(ContentPresenter.HorizontalContentAlignmentProperty, new TemplateBinding(ContentControl.HorizontalContentAlignmentProperty));
            presenter.Bind(ContentPresenter.VerticalContentAlignmentProperty, new TemplateBinding(ContentControl.VerticalContentAlignmentProperty));
            return presenter;
        }

        /// <summary>Namespace prefixes of one compiled XAML document.</summary>
        public class XmlNamespaceInfoProvider : IAvaloniaXamlIlXmlNamespaceInfoProvider
        {
            protected XmlNamespaceInfoProvider(params (string Prefix, string ClrNamespace, string Assembly)[] namespaces)
            {
                // Each prefix maps to a one-entry list, and a duplicate prefix makes ToDictionary
                // throw ArgumentException. Subclasses that call the parameterless form get an
                // empty table, which Resolve skips.
                XmlNamespaces = namespaces.ToDictionary(n => n.Prefix, n => (IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>)new[]
                {
                    new AvaloniaXamlIlXmlNamespaceInfo { ClrNamespace = n.ClrNamespace, ClrAssemblyName = n.Assembly }
                });
            }

            public IReadOnlyDictionary<string, IReadOnlyList<AvaloniaXamlIlXmlNamespaceInfo>> XmlNamespaces { get; }
        }

        public static partial class XamlIlHelpers
        {
            /// <summary>
            /// Hand-built property descriptors whose getter and setter cast the target, so using
            /// one on another type throws InvalidCastException.
            /// </summary>
            private static readonly ClrPropertyInfo SetterValue = new("Value",
                o => ((Setter)o).Value, (o, v) => ((Setter)o).Value = v, typeof(object));

            private static readonly ClrPropertyInfo RelativeSource = new("RelativeSource",
                o => ((ReflectionBindingExtension)o).RelativeSource, (o, v) => ((ReflectionBindingExtension)o).RelativeSource = (RelativeSource?)v, typeof(RelativeSource));

            /// <summary>
            /// Each call returns the same shared instance.
            /// </summary>
            public static object SetterValueProperty() => SetterValue;

            public static object ReflectionRelativeSourceProperty() => RelativeSource;
        }

        /// <summary>Sets a value on a property, or binds it where the value is a binding.</summary>
        public static partial class XamlDynamicSetters
        {
            /// <summary>
            /// A binding is attached with Bind, and the priority argument goes unused. UnsetValue
            /// leaves the property untouched. Anything else, null included, is stored at the given
            /// priority.
            /// </summary>
            private static void Apply(AvaloniaObject target, AvaloniaProperty property, BindingPriority priority, object? value)
            {
                if (value is BindingBase binding)
                    target.Bind(property, binding);
                else if (value != AvaloniaProperty.UnsetValue)
                    target.SetValue(property, value, priority);
            }

            /// <summary>
            /// Each of these wrappers only fixes which property Apply targets, so a binding passed
            /// to any of them binds and a plain value sets.
            /// </summary>
            public static void ApplyLayoutableMargin(Layoutable target, BindingPriority priority, object? value) =>
                Apply(target, Layoutable.MarginProperty, priority, value);

            public static void ApplyContentPresenterContentBinding(ContentPresenter target, BindingPriority priority, BindingBase value) =>
                Apply(target, ContentPresenter.ContentProperty, priority, value);

            public static void ApplyContentPresenterContentWithPriority(ContentPresenter target, BindingPriority priority, object? value) =>
                Apply(target, ContentPresenter.ContentProperty, priority, value);

            public static void ApplyButtonCommandParameterWithPriority(Button target, BindingPriority priority, object? value) =>
                Apply(target, Button.CommandParameterProperty, priority, value);

            public static void ApplyStyledElementThemeWithPriority(StyledElement target, BindingPriority priority, object? value) =>
                Apply(target, StyledElement.ThemeProperty, priority, value);

            public static void ApplyShapeStrokeThickness(Shape target, BindingPriority priority, object? value) =>
                Apply(target, Shape.StrokeThicknessProperty, priority, value);

            public static void ApplyColumnDefinitionWidth(ColumnDefinition target, BindingPriority priority, object? value) =>
                Apply(target, ColumnDefinition.WidthProperty, priority, value);

            public static void ApplyRowDefinitionHeight(RowDefinition target, BindingPriority priority, object? value) =>
                Apply(target, RowDefinition.HeightProperty, priority, value);
        }
    }

    public partial class ThemeStyles : CompiledXamlBase
    {
    }
}
