// Stand-in for the host client's framework (not to be had here): the Epi controls. A control
// with an EpiBinding "View.Column" is bound by the form at Load.
using System.ComponentModel;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    internal interface IEpiBound
    {
        string EpiBinding { get; }

        /// <summary>The property bound to the column; null for a control that only rules act on.</summary>
        string BoundProperty { get; }
    }

    public class EpiTextBox : Infragistics.Win.UltraWinEditors.UltraTextEditor, IEpiBound
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        string IEpiBound.BoundProperty => "Text";
    }

    public class EpiCheckBox : Infragistics.Win.UltraWinEditors.UltraCheckEditor, IEpiBound
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        string IEpiBound.BoundProperty => "Checked";
    }

    public class EpiUltraCombo : Infragistics.Win.UltraWinGrid.UltraCombo, IEpiBound
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool RetrieveOnActivate { get; set; }
        string IEpiBound.BoundProperty => "Value";

        /// <summary>The columns a typed key is looked up in. The list looks a key up in its display
        /// text, and the form filters on its display member, so nothing more is kept.</summary>
        public void SetColumnFilter(string[] columns)
        {
        }
    }

    /// <summary>A caption that rules show or hide; not value-bound.</summary>
    public class EpiShape : Label, IEpiBound
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiHideControl { get; set; }
        public EpiTransaction EpiTransaction { get; set; }
        public StatusTypes Status { get; set; }
        public string EnabledCaption { get => Text; set => Text = value; }
        string IEpiBound.BoundProperty => null;
    }

    public class EpiLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(null);

        public string EpiSelectedSheet { get; set; }
    }

    public class EpiUltraGrid : Control
    {
        public string EpiBinding { get; set; }
    }
}
