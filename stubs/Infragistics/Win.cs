// Stand-in for the Infragistics control library (not to be had here): the shared types and the
// editor bases, on System.Windows.Forms. The settings objects only hold what is set.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Shared
{
    public class SubObjectBase
    {
        public string ForceApplyResources { get; set; }
    }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum AutoCompleteMode { None, Append }
    public enum UIElementBorderStyle { Default, None, Etched }

    public class Appearance
    {
        public object Image { get; set; }
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Excel }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public System.Drawing.Color BackColorInternal { get => BackColor; set => BackColor = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
