// Stand-in for the Infragistics control library (not to be had here): the status bar, a
// StatusStrip docked at the bottom that shows its panels' Text.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Default, Spring, Automatic }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Dock = DockStyle.Bottom;
            Panels = new UltraStatusPanelsCollection(this);
        }

        public UltraStatusPanelsCollection Panels { get; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraStatusPanelsCollection : KeyedCollection<string, UltraStatusPanel>
    {
        private readonly UltraStatusBar bar;

        internal UltraStatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }

        protected override string GetKeyForItem(UltraStatusPanel item) => item.Key;

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                Add(panel);
                bar.Items.Add(panel.Label);
            }
        }
    }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public string Key { get; set; }
        /// <summary>
        /// Style is only held in this stub, so a Date or Time panel shows just its Text, while
        /// Infragistics fills such a panel with the current date or time.
        /// </summary>
        public PanelStyle Style { get; set; }
        public PanelSizingMode SizingMode { get => Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; set => Label.Spring = value == PanelSizingMode.Spring; }
        public string Text { get => Label.Text; set => Label.Text = value; }
    }
}
