using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Presenters;
using Avalonia.Controls.Primitives;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using DrareVel.Core.Controls;

namespace CompiledAvaloniaXaml
{
    public partial class ThemeStyles
    {
        private sealed class DrawerHostInstanceProvider : XmlNamespaceInfoProvider
        {
            public static readonly DrawerHostInstanceProvider Singleton = new();

            private DrawerHostInstanceProvider()
            {
            }
        }

        private static class DrawerHostTemplateClosure
        {
            /// <summary>
            /// Builds the DrawerHost template: the content at the bottom, the ignore layer over it
            /// and the canvas that holds the drawer on top. The styles place the drawer through
            /// Canvas.Left/Right and show the layer and the drawer through Opacity.
            /// </summary>
            public static object Build_1(IServiceProvider serviceProvider)
            {
                var nameScope = (INameScope)serviceProvider.GetService(typeof(INameScope))!;
                var root = new Panel();
                // A closed drawer lies just outside the host's edge; clipping keeps it out of sight.
                root.SetValue(Visual.ClipToBoundsProperty, true, BindingPriority.Template);

                var contentPresenter = CreateContentPresenter("PART_ContentPresenter");
                nameScope.Register("PART_ContentPresenter", contentPresenter);
                root.Children.Add(contentPresenter);

                // The layer takes pointer input only while the drawer is open; pressing it closes
                // the drawer.
                var ignoreLayer = new Border { Name = "PART_IgnoreLayer" };
                nameScope.Register("PART_IgnoreLayer", ignoreLayer);
                root.Children.Add(ignoreLayer);
                ignoreLayer.Bind(Border.BackgroundProperty, new DynamicResourceExtension("SmokeFillColorDefaultBrush"));
                ignoreLayer.SetValue(Visual.OpacityProperty, 0.0, BindingPriority.Template);
                ignoreLayer.Bind(InputElement.IsHitTestVisibleProperty, new TemplateBinding(DrawerHost.IsDrawerOpenProperty));

                var canvas = new Canvas { Name = "DrawerCanvas" };
                nameScope.Register("DrawerCanvas", canvas);
                root.Children.Add(canvas);

                var drawerBorder = new Border { Name = "PART_DrawerContentBorder" };
                nameScope.Register("PART_DrawerContentBorder", drawerBorder);
                canvas.Children.Add(drawerBorder);
                // Children of a Canvas get no height from it, so the drawer takes the canvas's.
                drawerBorder.Bind(Layoutable.HeightProperty, new Binding("Bounds.Height") { Source = canvas });
                drawerBorder.SetValue(Visual.OpacityProperty, 0.0, BindingPriority.Template);
                drawerBorder.Bind(Border.BackgroundProperty, new DynamicResourceExtension("SolidBackgroundFillColorBaseBrush"));
                drawerBorder.SetValue(Border.BoxShadowProperty, BoxShadows.Parse("0 8 32 0 #66000000"), BindingPriority.Template);

                var drawerPresenter = new ContentPresenter { Name = "PART_DrawerContentPresenter" };
                nameScope.Register("PART_DrawerContentPresenter", drawerPresenter);
                drawerBorder.Child = drawerPresenter;
                drawerPresenter.Bind(ContentPresenter.ContentProperty, new TemplateBinding(DrawerHost.DrawerContentProperty));

                return root;
            }
        }
    }
}
