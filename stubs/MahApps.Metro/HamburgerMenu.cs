// Stand-in for MahApps.Metro's HamburgerMenu (not served here): a list of the items' labels beside
// the content; choosing an item raises ItemInvoked, and the content is shown through ContentTemplate.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls;

/// <summary>A menu of items beside the content that the chosen item leads to.</summary>
public class HamburgerMenu : ContentControl
{
    static HamburgerMenu()
    {
        var panel = new FrameworkElementFactory(typeof(DockPanel));
        var list = new FrameworkElementFactory(typeof(ListBox), "PART_Items");
        list.SetValue(DockPanel.DockProperty, Dock.Left);
        list.SetValue(ItemsControl.DisplayMemberPathProperty, nameof(HamburgerMenuItem.Label));
        panel.AppendChild(list);
        panel.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
        TemplateProperty.OverrideMetadata(typeof(HamburgerMenu),
            new FrameworkPropertyMetadata(new ControlTemplate(typeof(HamburgerMenu)) { VisualTree = panel }));
    }

    /// <summary>The menu's items.</summary>
    public Collection<HamburgerMenuItem> Items { get; } = new();

    /// <summary>Occurs when an item is chosen.</summary>
    public event EventHandler<HamburgerMenuItemInvokedEventArgs>? ItemInvoked;

    /// <inheritdoc />
    public override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        if (GetTemplateChild("PART_Items") is ListBox list)
        {
            list.ItemsSource = Items;
            list.SelectionChanged += (_, _) =>
                ItemInvoked?.Invoke(this, new HamburgerMenuItemInvokedEventArgs(list.SelectedItem));
        }
    }
}

/// <summary>An item of a <see cref="HamburgerMenu"/>: its label and what it leads to.</summary>
public class HamburgerMenuItem
{
    /// <summary>The text shown in the menu.</summary>
    public string? Label { get; set; }

    /// <summary>What the item leads to.</summary>
    public object? Tag { get; set; }
}

/// <summary>The item chosen in a <see cref="HamburgerMenu"/>.</summary>
public class HamburgerMenuItemInvokedEventArgs : EventArgs
{
    /// <summary>Creates the arguments for the chosen item.</summary>
    public HamburgerMenuItemInvokedEventArgs(object? invokedItem) => InvokedItem = invokedItem;

    /// <summary>The chosen item.</summary>
    public object? InvokedItem { get; }
}
