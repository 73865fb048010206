/*
 * Desktop demo app that shows DrareVel.Core controls in one scrollable window. The app adds the
 * FluentAvalonia theme and the Core theme styles, then builds the main window content once the
 * framework is initialized. CreateContent sets up each control in a fixed state, such as open,
 * opened, loading or loaded. Labeled wraps each control in a captioned Field, and the fields flow
 * through a WrapPanel inside a ScrollViewer, so the 1200 by 820 window can hold them all.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Layout;
using CompiledAvaloniaXaml;
using DrareVel.Core.Controls;
using FluentAvalonia.Styling;
using Markdown.Avalonia;

// The Core controls that no screen of the program shows, each in a state that shows its theme.
AppBuilder.Configure<CoreControlsApp>().UsePlatformDetect().StartWithClassicDesktopLifetime(args);

/// <summary>
/// Minimal Avalonia application that exists only to host the demo window.
/// </summary>
internal class CoreControlsApp : Application
{
    public override void Initialize()
    {
        Styles.Add(new FluentAvaloniaTheme());
        // The Core theme styles are added after the FluentAvalonia theme, on the same application.
        ThemeStyles.ApplyTo(this);
    }

    public override void OnFrameworkInitializationCompleted()
    {
        // Only the classic desktop lifetime gets a window, and any other lifetime shows nothing.
        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
            desktop.MainWindow = new Window { Title = "DrareVel.Core controls", Width = 1200, Height = 820, Content = CreateContent() };
        base.OnFrameworkInitializationCompleted();
    }

    /// <summary>
    /// Every sample gets the same 12 px margin and the given caption through the Core Field
    /// control.
    /// </summary>
    private static Control Labeled(string label, Control control) => new Field { Label = label, Content = control, Margin = new Thickness(12) };

    private static Control CreateContent()
    {
        // The same text goes in both shimmers, so the loaded and loading states can be compared
        // side by side.
        var loaded = new Shimmer { IsContentLoaded = true, Content = new TextBlock { Text = "已加载的内容" }, Width = 200 };
        var loading = new Shimmer { IsContentLoaded = false, Content = new TextBlock { Text = "已加载的内容" }, Width = 200, Height = 40 };

        // The content is 12 single-character lines joined by newlines, which is taller than the
        // 160 px viewer, so the body scrolls under the header.
        var sticky = new StickyScrollViewer
        {
            Header = new TextBlock { Text = "标题", FontSize = 20 },
            Content = new TextBlock { Text = string.Join(Environment.NewLine, new string('行', 12).ToCharArray()) },
            Height = 160, Width = 260
        };

        var drawerHost = new DrawerHost
        {
            IsDrawerOpen = true,
            DrawerContent = new TextBlock { Text = "抽屉内容", Margin = new Thickness(12) },
            Content = new TextBlock { Text = "主内容", HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(12) },
            Width = 320, Height = 160
        };

        // Opened state with a fixed ContainerHeight of 200, which matches the control's own
        // height.
        var verticalDrawer = new VerticalDrawer
        {
            Title = "抽屉",
            DrawerContent = new TextBlock { Text = "打开的抽屉", Margin = new Thickness(12) },
            Content = new TextBlock { Text = "下方内容" },
            State = VerticalDrawerOpenState.Opened, RequestedWidth = 280,
            ContainerHeight = 200, Width = 320, Height = 200
        };

        var markdown = new MarkdownScrollViewer { MarkdownStyle = new Avalonia.Styling.Styles(), Markdown = "# 富文本\n\n**粗体**、*斜体* 和 `代码`。\n\n> 引用\n\n- 列表项", Width = 320, Height = 200 };

        var panel = new WrapPanel();
        panel.Children.Add(Labeled("VerticalDrawer (Opened)", verticalDrawer));
        panel.Children.Add(Labeled("AnimatedIconButton", new AnimatedIconButton { Glyph = "\uE00D", Text = "添加", TargetWidth = 20, FullWidth = 96 }));
        panel.Children.Add(Labeled("Field", new TextBox { Text = "带标签的字段" }));
        panel.Children.Add(Labeled("Shimmer (loading)", loading));
        panel.Children.Add(Labeled("Shimmer (loaded)", loaded));
        panel.Children.Add(Labeled("StickyScrollViewer", sticky));
        panel.Children.Add(Labeled("DrawerHost (open)", drawerHost));
        panel.Children.Add(Labeled("MarkdownScrollViewer", markdown));
        // The outer ScrollViewer keeps wrapped rows reachable when they run past the window
        // height.
        return new ScrollViewer { Content = panel };
    }
}
