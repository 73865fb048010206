/*
 * Builds the theme's resources and control styles for the DrareVel.Core controls as partial
 * members of ThemeStyles, in Create/Populate pairs where each Create method makes an empty Styles
 * or ResourceDictionary, fills it through its Populate twin and returns it. Every Populate method
 * first rebinds the service provider to the container being filled, then registers plain values at
 * once and heavier objects (converters, icon sets, templates) as deferred factories that point at
 * static Build methods on closure classes. PopulateThemeBase merges five included dictionaries,
 * two of them produced by methods in this class, and adds its own keys on top. The three style
 * methods give the Field, Emptiable and Empty controls a control template plus nested styles that
 * switch template parts on or off from pseudo-classes.
 */
namespace CompiledAvaloniaXaml {
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial class ThemeStyles {
        /// <summary>
        /// Only the Styles instance is made here; all its content comes from PopulateStyles, so the
        /// caller gets a filled collection bound to the given provider.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateDefaultStyles(global::System.IServiceProvider serviceProvider) {
            global::Avalonia.Styling.Styles styles = new global::Avalonia.Styling.Styles();
            ThemeStyles.PopulateStyles(serviceProvider, styles);
            return styles;
        }
        /// <summary>
        /// Adds a single deferred entry; the template object is not built until the key
        /// NotificationTwoIconsMaskTemplate is first looked up.
        /// </summary>
        public static unsafe void PopulateTwoIconsMaskTemplate(global::System.IServiceProvider serviceProvider, global::Avalonia.Controls.ResourceDictionary dictionary) {
            // Rebinds the provider so that code running inside the deferred factory sees this
            // dictionary as its root object; the factory below captures this rebound provider, not
            // the caller's.
            serviceProvider = WithRootObject(serviceProvider, dictionary);
            // The address of the static Build_1 method is taken as an unmanaged function pointer
            // and cast to nint, which is why the method is marked unsafe; the factory later calls
            // that pointer with the captured provider to produce the value.
            dictionary.AddDeferred("NotificationTwoIconsMaskTemplate", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&TwoIconsMaskTemplateClosure.Build_1, serviceProvider));
        }
        /// <summary>
        /// Returns a fresh dictionary holding only the NotificationTwoIconsMaskTemplate entry;
        /// PopulateThemeBase uses this to supply one of its merged dictionaries.
        /// </summary>
        public static global::Avalonia.Controls.ResourceDictionary CreateTwoIconsMaskTemplate(global::System.IServiceProvider serviceProvider) {
            global::Avalonia.Controls.ResourceDictionary dictionary = new global::Avalonia.Controls.ResourceDictionary();
            ThemeStyles.PopulateTwoIconsMaskTemplate(serviceProvider, dictionary);
            return dictionary;
        }
        /// <summary>
        /// Same pattern as the two-icons template: one deferred entry, keyed
        /// NotificationSimpleTextOverlayTemplate, built on first lookup by
        /// SimpleTextOverlayTemplateClosure.Build_1.
        /// </summary>
        public static unsafe void PopulateSimpleTextOverlayTemplate(global::System.IServiceProvider serviceProvider, global::Avalonia.Controls.ResourceDictionary dictionary) {
            serviceProvider = WithRootObject(serviceProvider, dictionary);
            dictionary.AddDeferred("NotificationSimpleTextOverlayTemplate", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&SimpleTextOverlayTemplateClosure.Build_1, serviceProvider));
        }
        /// <summary>
        /// Wraps PopulateSimpleTextOverlayTemplate in a new dictionary so it can be merged as a
        /// separate include.
        /// </summary>
        public static global::Avalonia.Controls.ResourceDictionary CreateSimpleTextOverlayTemplate(global::System.IServiceProvider serviceProvider) {
            global::Avalonia.Controls.ResourceDictionary dictionary = new global::Avalonia.Controls.ResourceDictionary();
            ThemeStyles.PopulateSimpleTextOverlayTemplate(serviceProvider, dictionary);
            return dictionary;
        }
        /// <summary>
        /// Fills the base theme dictionary: five merged includes first, then nineteen keys of its
        /// own, some stored as ready values and some as deferred factories.
        /// </summary>
        public static unsafe void PopulateThemeBase(global::System.IServiceProvider serviceProvider, global::Avalonia.Controls.ResourceDictionary dictionary) {
            serviceProvider = WithRootObject(serviceProvider, dictionary);
            // The 19 matches the direct entries added below: one string, six converters, nine
            // plain values and three deferred resources (1 + 6 + 9 + 3 = 19); the merged
            // dictionaries do not count, since they live in MergedDictionaries, so adding or
            // removing a key here should change this number too.
            dictionary.EnsureCapacity(dictionary.Count + 19);
            // Merged dictionaries are searched only after this dictionary's own keys, so a key
            // defined here wins over the same key in any of these five includes. Each include gets
            // its own root service provider built from serviceProvider.
            dictionary.MergedDictionaries.Add(ThemeStyles.CreateImageMaskTemplateInclude(global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.CreateRootServiceProviderV3(serviceProvider)));
            dictionary.MergedDictionaries.Add(ThemeStyles.CreateSpecialImageTemplateInclude(global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.CreateRootServiceProviderV3(serviceProvider)));
            // This include and the next are built by the Create methods in this class, so their
            // keys come from the deferred notification template entries above.
            dictionary.MergedDictionaries.Add(ThemeStyles.CreateTwoIconsMaskTemplate(global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.CreateRootServiceProviderV3(serviceProvider)));
            dictionary.MergedDictionaries.Add(ThemeStyles.CreateSimpleTextOverlayTemplate(global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.CreateRootServiceProviderV3(serviceProvider)));
            dictionary.MergedDictionaries.Add(ThemeStyles.CreateHyperlinkPermTemplateInclude(global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.CreateRootServiceProviderV3(serviceProvider)));
            // Plain IDictionary.Add stores the value at once instead of deferring it; an existing
            // key makes this throw rather than overwrite.
            // The leading and trailing newline and indentation are part of the value, so anything
            // measuring or trimming this text sees them.
            dictionary.Add(key: "TestStringLong", value: "\n        某一日，祂从天坠落。人们抬头仰望，于是看见了星空。星月送来神的女儿，她愿成为人的伴侣。长风化作她的轺车，四海落成她的园圃。鸟雀衔来善的种子，百花编织爱的颂歌。她便是这样降生于世，行于大地，与人类一同长大，与世界一起发芽。而今，终焉之时将至。而今，归去之时已至。就此告别吧，美丽的世界。此后，将有群星闪耀，因为我如今来过。此后，将有百花绽放，因为我从未离去。请将我的箭、我的花、与我的爱，织成新生的种子，带向那枯萎的大地。然后，便让它开出永恒而无瑕的…人性之华吧。我名为爱莉希雅……最初的律者，人之律者。\n    ");
            // The six converters are registered as deferred factories, so each one is only made
            // when a binding or lookup first asks for its key; until then only the factory and the
            // captured provider are held.
            dictionary.AddDeferred("BooleanToBooleanReConverter", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ThemeBaseClosure.Build_1, serviceProvider));
            dictionary.AddDeferred("InvertBooleanConverter", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ThemeBaseClosure.Build_2, serviceProvider));
            dictionary.AddDeferred("IntToFontWeightConverter", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ThemeBaseClosure.Build_3, serviceProvider));
            dictionary.AddDeferred("BooleanAndExpressionMultiConverter", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ThemeBaseClosure.Build_4, serviceProvider));
            dictionary.AddDeferred("IntToStringConverter", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ThemeBaseClosure.Build_5, serviceProvider));
            dictionary.AddDeferred("WeekIndexToWeekStringConverter", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ThemeBaseClosure.Build_6, serviceProvider));
            // The d suffix stores these as double rather than int, the numeric type that font size
            // and width properties use, so a lookup can be assigned to them directly.
            dictionary.Add(key: "MainWindowSecondaryFontSize", value: 14d);
            dictionary.Add(key: "MainWindowBodyFontSize", value: 16d);
            dictionary.Add(key: "MainWindowEmphasizedFontSize", value: 18d);
            dictionary.Add(key: "MainWindowLargeFontSize", value: 20d);
            // Like the font sizes, this width is a double; it sits between the font sizes and the
            // boolean values with no link to them beyond sharing this dictionary.
            dictionary.Add(key: "SettingsContainerWidth", value: 960d);
            // Boxed true and false stored under keys so that markup can refer to a boolean object
            // by resource name.
            dictionary.Add(key: "TrueValue", value: true);
            dictionary.Add(key: "FalseValue", value: false);
            dictionary.Add(key: "NavigationViewItemOnLeftIconBoxHeight", value: 20d);
            // Thickness takes left, top, right, bottom, so this padding is 11 on both sides, 5
            // above and 6 below.
            dictionary.Add(key: "MenuFlyoutItemThemePaddingNarrow", value: new global::Avalonia.Thickness(11d, 5d, 11d, 6d));
            // The two icon sets and the switcher template are deferred like the converters; an
            // icon set is only built when something first resolves FluentIcons or LucideIcons.
            dictionary.AddDeferred("FluentIcons", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ThemeBaseClosure.Build_7, serviceProvider));
            dictionary.AddDeferred("LucideIcons", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ThemeBaseClosure.Build_8, serviceProvider));
            dictionary.AddDeferred("SwitcherTemplate", global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<object>((nint)(delegate*<global::System.IServiceProvider, object>)&ThemeBaseClosure.Build_9, serviceProvider));
        }
        /// <summary>
        /// Gives callers a complete base theme dictionary, including its five merged includes,
        /// bound to the given provider.
        /// </summary>
        public static global::Avalonia.Controls.ResourceDictionary CreateThemeBase(global::System.IServiceProvider serviceProvider) {
            global::Avalonia.Controls.ResourceDictionary dictionary = new global::Avalonia.Controls.ResourceDictionary();
            ThemeStyles.PopulateThemeBase(serviceProvider, dictionary);
            return dictionary;
        }
        /// <summary>
        /// Adds one style for the Field control; its nested styles hide the label, prefix and
        /// suffix parts by default and show each one only when the matching pseudo-class is set.
        /// </summary>
        public static unsafe void PopulateFieldStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles) {
            serviceProvider = WithRootObject(serviceProvider, styles);
            styles.Add(new global::Avalonia.Styling.Style() {
                // OfType matches the Field type exactly, so a class derived from Field does not
                // pick up this style through this selector.
                Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.Field)),
                Setters = {
                    new global::Avalonia.Styling.Setter() {
                        // Cursor is bound by a reflection binding to the cursor of the Field's
                        // Content, so hovering the field shows whatever cursor its content
                        // declares.
                        Property = global::Avalonia.Input.InputElement.CursorProperty,
                        Value = new global::Avalonia.Markup.Xaml.MarkupExtensions.ReflectionBindingExtension("$self.Content.Cursor").ProvideValue(serviceProvider),
                    },
                    new global::Avalonia.Styling.Setter() {
                        Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                        Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() {
                            // The template content is a deferred factory rather than a built tree,
                            // so each Field that applies the template gets its own tree from
                            // FieldStylesClosure.Build_1.
                            Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)&FieldStylesClosure.Build_1, serviceProvider),
                        },
                    },
                },
                Children = { new global::Avalonia.Styling.Style() {
                        // Any one of the three named template parts matches this Or selector, and
                        // all three start hidden; the styles that follow turn each one back on.
                        Selector = global::Avalonia.Styling.Selectors.Or(new global::System.Collections.Generic.List<global::Avalonia.Styling.Selector>() { global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Label)), "LabelControl")
, global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.TextBlock)), "PrefixTextBlock")
, global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.TextBlock)), "SuffixTextBlock")
}),
                        Setters = { new global::Avalonia.Styling.Setter() {
                                Property = global::Avalonia.Visual.IsVisibleProperty,
                                Value = false,
                            } },
                    }, new global::Avalonia.Styling.Style() {
                        // The show-styles come after the hide-style in the same Children list, and
                        // with both matching the later one takes precedence; for example a Field
                        // with :has-label but not :has-prefix shows LabelControl while
                        // PrefixTextBlock stays hidden.
                        Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":has-label")), typeof(global::Avalonia.Controls.Label)), "LabelControl"),
                        Setters = { new global::Avalonia.Styling.Setter() {
                                Property = global::Avalonia.Visual.IsVisibleProperty,
                                Value = true,
                            } },
                    }, new global::Avalonia.Styling.Style() {
                        Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":has-prefix")), typeof(global::Avalonia.Controls.TextBlock)), "PrefixTextBlock"),
                        Setters = { new global::Avalonia.Styling.Setter() {
                                Property = global::Avalonia.Visual.IsVisibleProperty,
                                Value = true,
                            } },
                    }, new global::Avalonia.Styling.Style() {
                        Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":has-suffix")), typeof(global::Avalonia.Controls.TextBlock)), "SuffixTextBlock"),
                        Setters = { new global::Avalonia.Styling.Setter() {
                                Property = global::Avalonia.Visual.IsVisibleProperty,
                                Value = true,
                            } },
                    }, new global::Avalonia.Styling.Style() {
                        // Child selects only direct children of the MainContent presenter, and Is
                        // admits Control or any subclass, so whatever control sits in that
                        // presenter is stretched horizontally while deeper descendants keep their
                        // own alignment.
                        Selector = global::Avalonia.Styling.Selectors.Is(global::Avalonia.Styling.Selectors.Child(global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Nesting(null)), typeof(global::Avalonia.Controls.Presenters.ContentPresenter)), "MainContent")), typeof(global::Avalonia.Controls.Control)),
                        Setters = { new global::Avalonia.Styling.Setter() {
                                Property = global::Avalonia.Layout.Layoutable.HorizontalAlignmentProperty,
                                Value = global::Avalonia.Layout.HorizontalAlignment.Stretch,
                            } },
                    } },
            });
        }
        public static global::Avalonia.Styling.Styles CreateFieldStyles(global::System.IServiceProvider serviceProvider) {
            global::Avalonia.Styling.Styles styles = new global::Avalonia.Styling.Styles();
            ThemeStyles.PopulateFieldStyles(serviceProvider, styles);
            return styles;
        }
        /// <summary>
        /// Gives the Emptiable control its template and swaps which presenter is visible when the
        /// control carries the :empty pseudo-class.
        /// </summary>
        public static unsafe void PopulateEmptiableStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles) {
            serviceProvider = WithRootObject(serviceProvider, styles);
            styles.Add(new global::Avalonia.Styling.Style() {
                Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.Emptiable)),
                Setters = { new global::Avalonia.Styling.Setter() {
                        Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                        Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() {
                            // As with Field, the template tree is built per control from
                            // EmptiableStylesClosure.Build_1 when the template is applied, not
                            // when this style is created.
                            Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)&EmptiableStylesClosure.Build_1, serviceProvider),
                        },
                    } },
                Children = { new global::Avalonia.Styling.Style() {
                        // With :empty set, the main content presenter is hidden and the next style
                        // shows the empty-content presenter in its place; without :empty neither
                        // style applies and both presenters keep whatever visibility the template
                        // gives them.
                        Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":empty")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter)), "MainContentPresenter"),
                        Setters = { new global::Avalonia.Styling.Setter() {
                                Property = global::Avalonia.Visual.IsVisibleProperty,
                                Value = false,
                            } },
                    }, new global::Avalonia.Styling.Style() {
                        Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Template(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":empty")), typeof(global::Avalonia.Controls.Presenters.ContentPresenter)), "EmptyContentPresenter"),
                        Setters = { new global::Avalonia.Styling.Setter() {
                                Property = global::Avalonia.Visual.IsVisibleProperty,
                                Value = true,
                            } },
                    }, new global::Avalonia.Styling.Style() {
                        // Needs both :empty and :default-empty-content on the Emptiable, and
                        // Descendant reaches an Empty control named DefaultEmpty at any depth
                        // below it, not only inside the template.
                        Selector = global::Avalonia.Styling.Selectors.Name(global::Avalonia.Styling.Selectors.OfType(global::Avalonia.Styling.Selectors.Descendant(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Class(global::Avalonia.Styling.Selectors.Nesting(null), ":empty"), ":default-empty-content")), typeof(global::DrareVel.Core.Controls.Empty)), "DefaultEmpty"),
                        Setters = { new global::Avalonia.Styling.Setter() {
                                Property = global::Avalonia.Visual.IsVisibleProperty,
                                Value = true,
                            } },
                    } },
            });
        }
        public static global::Avalonia.Styling.Styles CreateEmptiableStyles(global::System.IServiceProvider serviceProvider) {
            global::Avalonia.Styling.Styles styles = new global::Avalonia.Styling.Styles();
            ThemeStyles.PopulateEmptiableStyles(serviceProvider, styles);
            return styles;
        }
        /// <summary>
        /// The Empty control only receives a template here; it has no nested styles, so its look
        /// comes entirely from EmptyStylesClosure.Build_1.
        /// </summary>
        public static unsafe void PopulateEmptyStyles(global::System.IServiceProvider serviceProvider, global::Avalonia.Styling.Styles styles) {
            serviceProvider = WithRootObject(serviceProvider, styles);
            styles.Add(new global::Avalonia.Styling.Style() {
                Selector = global::Avalonia.Styling.Selectors.OfType(null, typeof(global::DrareVel.Core.Controls.Empty)),
                Setters = { new global::Avalonia.Styling.Setter() {
                        Property = global::Avalonia.Controls.Primitives.TemplatedControl.TemplateProperty,
                        Value = new global::Avalonia.Markup.Xaml.Templates.ControlTemplate() {
                            Content = global::Avalonia.Markup.Xaml.XamlIl.Runtime.XamlIlRuntimeHelpers.DeferredTransformationFactoryV3<global::Avalonia.Controls.Control>((nint)(delegate*<global::System.IServiceProvider, object>)&EmptyStylesClosure.Build_1, serviceProvider),
                        },
                    } },
            });
        }
        /// <summary>
        /// Returns a new Styles holding just the Empty style, bound to the given provider through
        /// PopulateEmptyStyles.
        /// </summary>
        public static global::Avalonia.Styling.Styles CreateEmptyStyles(global::System.IServiceProvider serviceProvider) {
            global::Avalonia.Styling.Styles styles = new global::Avalonia.Styling.Styles();
            ThemeStyles.PopulateEmptyStyles(serviceProvider, styles);
            return styles;
        }
    }
}
