// Stand-in for the Infragistics control library (not to be had here): the toolbars manager. Each
// UltraToolbar is shown as a strip in the top dock area, a PopupMenuTool as a drop-down of its
// root tool's tools; a tool takes its caption and visibility from the root tool of its key, and a
// click raises ToolClick with that root tool. Images and the remaining settings are only held.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Top, Left, Right, Bottom }
    public enum DropDownArrowStyle { Default, Standard, Segmented }
    public enum StateButtonMenuDisplayStyle { Default, DisplayToolImage }
    public enum ToolDisplayStyle { Default, ImageOnlyOnToolbars }

    public class ToolsCollection : KeyedCollection<string, ToolBase>
    {
        internal Action Changed;

        protected override string GetKeyForItem(ToolBase item) => item.Key;

        protected override void InsertItem(int index, ToolBase item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke();
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
                Add(tool);
        }
    }

    public class AppearancesHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        internal Action Changed;
        private bool visible = true;

        public string Caption { get; set; }
        /// <summary>
        /// Shortcut is only held in this stub and Item sets no shortcut keys on the menu item, so
        /// the key does not click the tool, as it does in Infragistics.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();

        public bool Visible
        {
            get => visible;
            set { visible = value; Changed?.Invoke(); }
        }
    }

    public class InstanceProps
    {
        /// <summary>
        /// IsFirstInGroup is only held in this stub, so no separator is drawn before the tool,
        /// unlike Infragistics, which starts a new group with one.
        /// </summary>
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase : Infragistics.Shared.SubObjectBase
    {
        protected ToolBase(string key) { Key = key; }

        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public SharedProps SharedPropsInternal => SharedProps;
        public InstanceProps InstanceProps { get; } = new InstanceProps();
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// optionSetKey is dropped and Item makes a plain button for this tool, so this stub keeps
        /// no checked state, while Infragistics toggles a state button and keeps one checked within
        /// its option set.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }

        public string Key { get; }
        /// <summary>
        /// DockedColumn is only held in this stub: Build orders toolbars by DockedRow alone and
        /// gives each its own strip docked at the top, so two toolbars with the same DockedRow
        /// stack one above the other instead of sitting side by side as in Infragistics.
        /// </summary>
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
    }

    public class UltraToolbarsCollection : KeyedCollection<string, UltraToolbar>
    {
        internal Action<UltraToolbar> Added;

        protected override string GetKeyForItem(UltraToolbar item) => item.Key;

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar toolbar in toolbars)
            {
                Add(toolbar);
                Added(toolbar);
            }
        }
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private readonly List<UltraToolbarsDockArea> dockAreas = new List<UltraToolbarsDockArea>();
        private bool initializing;

        public UltraToolbarsManager(IContainer container)
        {
            container?.Add(this);
            Tools.Changed = ToolsChanged;
            Toolbars.Added = toolbar => toolbar.NonInheritedTools.Changed = Build;
        }

        public event ToolClickEventHandler ToolClick;

        public ToolsCollection Tools { get; } = new ToolsCollection();
        public UltraToolbarsCollection Toolbars { get; } = new UltraToolbarsCollection();
        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }

        internal void AddDockArea(UltraToolbarsDockArea area)
        {
            dockAreas.Add(area);
            Build();
        }

        void ISupportInitialize.BeginInit() { initializing = true; }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            Build();
        }

        private void ToolsChanged()
        {
            foreach (ToolBase tool in Tools)
            {
                tool.SharedProps.Changed = Build;
                if (tool is PopupMenuTool popup)
                    popup.Tools.Changed = Build;
            }
            Build();
        }

        private void Build()
        {
            UltraToolbarsDockArea top = dockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (initializing || top == null)
                return;

            foreach (Control old in top.Controls.Cast<Control>().ToList())
                old.Dispose();

            // A docked control added last is laid out first, so the lowest row is added first.
            foreach (UltraToolbar toolbar in Toolbars.Where(t => t.NonInheritedTools.Count > 0).OrderByDescending(t => t.DockedRow))
            {
                bool menuBar = toolbar.NonInheritedTools.All(t => t is PopupMenuTool);
                ToolStrip strip = menuBar ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Name = toolbar.Key;
                foreach (ToolBase tool in toolbar.NonInheritedTools)
                    strip.Items.Add(Item(tool, menuBar));
                top.Controls.Add(strip);
            }
        }

        private ToolStripItem Item(ToolBase instance, bool inMenu)
        {
            ToolBase root = Tools.Contains(instance.Key) ? Tools[instance.Key] : instance;
            ToolStripItem item;
            if (root is PopupMenuTool popup)
            {
                ToolStripMenuItem menu = new ToolStripMenuItem();
                foreach (ToolBase tool in popup.Tools)
                    menu.DropDownItems.Add(Item(tool, true));
                item = menu;
            }
            else
            {
                item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
                item.Click += (sender, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(root));
            }
            item.Name = root.Key;
            item.Text = root.SharedProps.Caption ?? root.Key;
            item.Available = root.SharedProps.Visible;
            return item;
        }
    }

    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get => dockedPosition;
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get => toolbarsManager;
            set { toolbarsManager = value; value.AddDockArea(this); }
        }
    }
}
